/*
 * Draws a colored border, square or with rounded corners, over a standard combo box by painting
 * straight onto its window device context. The border is redrawn after every WM_PAINT the base
 * control handles, and again when the mouse enters or leaves. _IsMouseOver is shared by the mouse
 * handlers and the paint path, so a repaint keeps whichever color, hot or normal, was last chosen.
 * Every drawing path builds its outline with BorderPath and pairs GetWindowDC with ReleaseDC.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// ComboBox控件.
    /// </summary>
    [ToolboxItem(true)]
    public class BGComboBox : ComboBox
    {
        #region ========属性变量========

        /// <summary>
        /// _IsMouseOver is set on the first mouse move and cleared on leave; WndProc reads it to
        /// pick the pen color, so a repaint while hovering keeps the hot border.
        /// </summary>
        private bool _HotTrack = true, _IsMouseOver;
        /// <summary>
        /// These initial colors match the DefaultValue attributes on BorderColor and HotColor, so
        /// the designer treats them as unchanged.
        /// </summary>
        private Color _BorderColor = ColorTranslator.FromHtml("#A7A6AA"), _HotColor = ColorTranslator.FromHtml("#335EA8");

        /// <summary>
        /// GetWindowDC returns a context for the whole window rather than just its client area;
        /// each handle obtained here is handed back through ReleaseDC once drawing ends.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetWindowDC")]
        static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("User32.dll", EntryPoint = "ReleaseDC")]
        static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// Radius is the width and height of each corner arc's bounding box; zero or less gives a
        /// plain rectangle in BorderPath.
        /// </summary>
        int radius = 0;

        #endregion

        #region ========外观========

        /// <summary>
        /// 获取或设置组合框的圆角.
        /// </summary>
        [Category("自定义-外观"), Description("边框圆角"), DefaultValue(typeof(int), "0")]
        public int Radius { get => radius; set => radius = value; }

        /// <summary>
        /// The value is passed straight to the Pen width, and the pen is centered on the outline,
        /// so half the stroke falls outside the path.
        /// </summary>
        private int _BorderWidth = 0;
        /// <summary>
        /// 获取或设置组合框边框大小.
        /// </summary>
        [DefaultValue(typeof(int), "0"), Description("边框线宽度"), Category("自定义-外观")]
        public int BorderWidth { get => _BorderWidth; set=>_BorderWidth = value; }

        /// <summary>
        /// 获取或设置一个值，该值指示当鼠标指针在控件上移动时控件是否改变其边框颜色。
        /// </summary>
        [Description("获得或设置一个值，指示当鼠标经过控件时控件边框是否发生变化。只在控件的BorderStyle为FixedSingle时有效"),
       DefaultValue(true), Category("行为")]
        public bool HotTrack { get => _HotTrack; set => _HotTrack = value; }

        /// <summary>
        /// 获取或设置控件的边框颜色。
        /// </summary>
        [Category("自定义-外观")]
        [Description("获得或设置控件的边框颜色")]
        [DefaultValue(typeof(Color), "#A7A6AA")]
        public Color BorderColor { get => _BorderColor; set => _BorderColor = value; }

        /// <summary>
        /// 获取或设置鼠标经过控件时的边框颜色。
        /// </summary>
        [Category("自定义-外观")]
        [Description("获得或设置当鼠标经过控件时控件的边框颜色。只在控件的BorderStyle为FixedSingle时有效")]
        [DefaultValue(typeof(Color), "#335EA8")]
        public Color HotColor { get => _HotColor; set => _HotColor = value; }

        #endregion

        #region ========构造函数========

        /// <summary>
        /// 构造函数.
        /// </summary>
        public BGComboBox() => DoubleBuffered = true;

        #endregion

        #region ========事件处理========

        /// <summary>
        /// 鼠标移动.
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // With HotTrack off, moving the mouse never changes the border; WM_PAINT still draws
            // it using _BorderColor, because _IsMouseOver stays false.
            if (_HotTrack)
            {
                // Only the first move after entering repaints, in the hot color; later moves
                // inside the control fall through to the bounds check below.
                if (!_IsMouseOver)
                {
                    _IsMouseOver = true;
                    IntPtr hDC = GetWindowDC(Handle);
                    using (Graphics g = hDC == IntPtr.Zero ? Graphics.FromHwnd(Handle) : Graphics.FromHdc(hDC))
                    {
                        GraphicsPath path = BorderPath();
                        Pen p = new Pen(_HotColor, _BorderWidth) { Alignment = PenAlignment.Center };
                        g.DrawPath(p, path);
                    }
                    _ = ReleaseDC(Handle, hDC);
                }
                else if (!new Rectangle(Parent.PointToScreen(Location), Size).Contains(MousePosition))
                {
                    _IsMouseOver = false;

                    IntPtr hDC = GetWindowDC(Handle);
                    using (Graphics g = hDC == IntPtr.Zero ? Graphics.FromHwnd(Handle) : Graphics.FromHdc(hDC))
                    {
                        GraphicsPath path = BorderPath();
                        Pen p = new Pen(_BorderColor, _BorderWidth) { Alignment = PenAlignment.Center };
                        g.DrawPath(p, path);
                    }
                    _ = ReleaseDC(Handle, hDC);
                }
            }
        }

        /// <summary>
        /// 鼠标离开.
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // Redraws only if the hot border was actually drawn, so leaving with HotTrack off or
            // without a prior move does nothing.
            if (_IsMouseOver && _HotTrack)
            {
                _IsMouseOver = false;

                IntPtr hDC = GetWindowDC(Handle);
                using (Graphics g = hDC == IntPtr.Zero ? Graphics.FromHwnd(Handle) : Graphics.FromHdc(hDC))
                {
                    GraphicsPath path = BorderPath();
                    Pen p = new Pen(_BorderColor, _BorderWidth) { Alignment = PenAlignment.Center };
                    g.DrawPath(p, path);
                }
                _ = ReleaseDC(Handle, hDC);
            }
        }

        /// <summary>
        /// 边框路径，鼠标进出和重绘共用.
        /// </summary>
        private GraphicsPath BorderPath()
        {
            // The width and height are used as the far x and y of the outline.
            int width = Width;
            int height = Height;
            GraphicsPath path = new GraphicsPath();
            // The outline is four quarter arcs joined by straight edges, traced
            // clockwise from the top-left corner; without a radius it is a plain
            // rectangle, as GDI+ refuses zero-size arcs. The right and bottom edges
            // sit at Width - 1 and Height - 1 so the line stays inside the window.
            if (radius <= 0)
                path.AddRectangle(new Rectangle(0, 0, width - 1, height - 1));
            else
            {
                // Example with Width 100, Height 24, radius 8: the arcs sit at (0,0), (91,0),
                // (91,15) and (0,15), each 8 by 8; the top edge runs x 8 to 92 at y 0, the right
                // edge y 8 to 15 at x 99, the bottom edge at y 23 and the left edge at x 0.
                path.AddArc(0, 0, radius, radius, 180, 90);
                path.AddLine(radius, 0, width - radius, 0);
                path.AddArc(width - radius - 1, 0, radius, radius, 270, 90);
                path.AddLine(width - 1, radius, width - 1, height - radius - 1);
                path.AddArc(width - radius - 1, height - radius - 1, radius, radius, 0, 90);
                path.AddLine(width - radius, height - 1, radius, height - 1);
                path.AddArc(0, height - radius - 1, radius, radius, 90, 90);
                path.AddLine(0, height - radius - 1, 0, radius);
            }
            return path;
        }

        /// <summary>
        /// 重绘消息. Where there is no window DC (GetWindowDC returns NULL, as under X11), the
        /// border is drawn through the control's own window.
        /// </summary>
        /// <param name="m">参数</param>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // The border is drawn after base.WndProc so it lands on top of what the native combo
            // box just painted.
            if (m.Msg == 0xF) //WM_PAINT
            {
                // A zero-size control is skipped, since BorderPath would build an outline with
                // negative extents.
                if (Width != 0 && Height != 0)
                {
                    IntPtr hDC = GetWindowDC(Handle);

                    using (Graphics g = hDC == IntPtr.Zero ? Graphics.FromHwnd(Handle) : Graphics.FromHdc(hDC))
                    {
                        GraphicsPath path = BorderPath();
                        Pen p = new Pen(_IsMouseOver ? _HotColor : _BorderColor, _BorderWidth) { Alignment = PenAlignment.Center };
                        g.DrawPath(p, path);
                    }

                    _ = ReleaseDC(Handle, hDC);
                }
            }
        }

        #endregion
    }
}
