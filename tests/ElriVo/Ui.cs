using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Tests.ElriVo
{
    /// <summary>
    /// Runs a window on its own STA thread under Xvfb: the steps run one per timer tick once it is
    /// shown, then it closes; the first failure is rethrown on the test's thread.
    /// </summary>
    static class Ui
    {
        public static void Run(Control content, params Action[] steps)
        {
            Exception failure = null;
            Thread ui = new Thread(() =>
            {
                using (Form form = new Form { Width = 900, Height = 600 })
                {
                    content.Dock = DockStyle.Fill;
                    form.Controls.Add(content);
                    Queue<Action> queue = new Queue<Action>(steps);
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 };
                    timer.Tick += (s, e) =>
                    {
                        try
                        {
                            if (queue.Count > 0 && failure == null)
                                queue.Dequeue()();
                            else
                                form.Close();
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                        }
                    };
                    System.Threading.ThreadExceptionEventHandler onError = (s, e) => failure = failure ?? e.Exception;
                    Application.ThreadException += onError;
                    form.Shown += (s, e) => timer.Start();
                    try
                    {
                        Application.Run(form);
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                    }
                    Application.ThreadException -= onError;
                    timer.Dispose();
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            if (!ui.Join(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("the window did not close");
            if (failure != null)
                throw new Exception("UI step failed", failure);
        }

        /// <summary>
        /// A click of the mouse's left button at a point of the control (its middle by default), made
        /// through the X server as a user makes it; it reaches whatever window is in front there.
        /// </summary>
        public static void Click(Control control, Point? at = null)
        {
            Point point = control.PointToScreen(at ?? new Point(control.Width / 2, control.Height / 2));
            XDoTool("mousemove --sync " + point.X + " " + point.Y + " click 1");
        }

        /// <summary>
        /// Keys typed through the X server (xdotool's names: "Return", "Tab", "ctrl+a").
        /// </summary>
        public static void Keys(params string[] keys)
        {
            XDoTool("key " + string.Join(" ", keys));
        }

        /// <summary>
        /// The control whose window is in front at a point of the screen: the mouse is moved there and
        /// the X server names the innermost window under it.
        /// </summary>
        public static Control ControlAt(Point screen)
        {
            XDoTool("mousemove --sync " + screen.X + " " + screen.Y);
            if (display == IntPtr.Zero)
                display = XOpenDisplay(IntPtr.Zero);
            IntPtr window = XDefaultRootWindow(display), root, child;
            int rootX, rootY, x, y;
            uint mask;
            while (XQueryPointer(display, window, out root, out child, out rootX, out rootY, out x, out y, out mask) && child != IntPtr.Zero)
                window = child;
            return Control.FromHandle(window);
        }

        static IntPtr display;

        static void XDoTool(string arguments)
        {
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
                xdotool.WaitForExit();
        }

        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        static extern IntPtr XDefaultRootWindow(IntPtr display);

        [DllImport("libX11.so.6")]
        static extern bool XQueryPointer(IntPtr display, IntPtr window, out IntPtr root, out IntPtr child, out int rootX, out int rootY, out int x, out int y, out uint mask);

        /// <summary>
        /// Runs posted callbacks on the control's own thread.
        /// </summary>
        public class ControlContext : SynchronizationContext
        {
            readonly Control control;

            public ControlContext(Control control)
            {
                this.control = control;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                control.BeginInvoke(d, state);
            }
        }

        /// <summary>
        /// Calls a non-public instance method the way WinForms would (a click, a key).
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                    return method.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        /// <summary>
        /// A private field of the control (its inner list, its popup).
        /// </summary>
        public static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }
    }
}
