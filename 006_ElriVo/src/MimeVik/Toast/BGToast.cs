using System.Windows.Forms;
using System.Drawing;

namespace ElriVo.MimeVik.Toast
{
    /// <summary>
    /// Static entry points that create a toast, place it at the upper right of the work area and
    /// show it without blocking.
    /// </summary>
    public class BGToast
    {
        /// <summary>
        /// 弹出Toast对话框
        /// </summary>
        /// <param name="icon">显示的图标</param>
        /// <param name="information">显示的内容</param>
        public static void Show(Image icon, string information = "成功")
        {
            ElriVo.MimeVik.Toast.BGToastItem toastitem = new ElriVo.MimeVik.Toast.BGToastItem(information, icon);
            toastitem.ShowInTaskbar = false;
            // Manual start position is needed so the Location assigned next is honoured when Show
            // is called.
            toastitem.StartPosition = FormStartPosition.Manual;
            // Uses the width from before Load. The worker then resizes the form and keeps it
            // aligned right.
            toastitem.Location = new Point(ElriVo.Helps.WindowsCommHelp.GetWorkAreaWidth() - toastitem.Width, ElriVo.Helps.WindowsCommHelp.GetWorkAreaTop());
            // Non-modal: the call returns at once, and the form disposes itself when its countdown
            // ends.
            toastitem.Show();

        }


        /// <summary>
        /// 弹出Toast对话框
        /// </summary>
        /// <param name="information">显示的内容</param>
        /// <param name="toastType">显示的类型</param>
        public static void Show(string information = "成功", ToastType toastType = ToastType.Success)
        {
            ElriVo.MimeVik.Toast.BGToastItem toastitem = new ElriVo.MimeVik.Toast.BGToastItem(information, toastType);
            toastitem.ShowInTaskbar = false;
            toastitem.StartPosition = FormStartPosition.Manual;
            toastitem.Location = new Point(ElriVo.Helps.WindowsCommHelp.GetWorkAreaWidth() - toastitem.Width, ElriVo.Helps.WindowsCommHelp.GetWorkAreaTop());
            toastitem.Show();

        }

        /// <summary>
        /// 弹出Toast对话框
        /// </summary>
        /// <param name="information">显示的内容</param>
        /// <param name="toastType">显示的类型</param>
        /// <param name="waitSecords">等待时间</param>
        public static void Show(int waitSecords, string information = "成功", ToastType toastType = ToastType.Success)
        {
            ElriVo.MimeVik.Toast.BGToastItem toastitem = new ElriVo.MimeVik.Toast.BGToastItem(information, toastType, waitSecords);
            toastitem.ShowInTaskbar = false;
            toastitem.StartPosition = FormStartPosition.Manual;
            toastitem.Location = new Point(ElriVo.Helps.WindowsCommHelp.GetWorkAreaWidth() - toastitem.Width, ElriVo.Helps.WindowsCommHelp.GetWorkAreaTop());
            toastitem.Show();

        }

    }
}
