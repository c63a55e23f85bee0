using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
                    Application.Run(form);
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
