/*
 * Lets a form be dragged by any of the given controls: pressing the mouse records the grab point,
 * moving shifts the form by the offset from that point, and releasing ends the drag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AutoUpdate
{
    public class DragWindow
    {
        /// <summary>
        /// All bound controls share one state, and BindEvent must run before any handler fires,
        /// since the handlers use sForm.
        /// </summary>
        private Form sForm = null;
        bool isMouseDownHeader = false;
        Point preMousePosition;
        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="from">主窗口</param>
        /// <param name="controls">拖动窗口区域</param>
        public void BindEvent(Form from, params Control[] controls)
        {
            sForm = from;
            foreach (var item in controls)
            {
                item.MouseDown += Item_MouseDown;
                item.MouseMove += Item_MouseMove;
                item.MouseUp += Item_MouseUp;
            }
        }

        private void Item_MouseUp(object sender, MouseEventArgs e)
        {
            if (isMouseDownHeader)
            {
                isMouseDownHeader = false;
            }
            sForm.Cursor = Cursors.Default;
        }

        private void Item_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDownHeader)
            {
                // e.X and e.Y are relative to the control, which moves with the form, so the
                // offset from the fixed grab point is the drag distance; grabbed at (10,5) and
                // moved to (13,5), the form shifts right 3 pixels.
                sForm.Top += e.Y - preMousePosition.Y;
                sForm.Left += e.X - preMousePosition.X;
            }
        }

        private void Item_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            isMouseDownHeader = true;
            preMousePosition = new Point(e.X, e.Y);
            sForm.Cursor = Cursors.Hand;
        }
    }
}
