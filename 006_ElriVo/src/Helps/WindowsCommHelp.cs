using System.Windows.Forms;

namespace ElriVo.Helps
{
    /// <summary>
    /// 屏幕工作区（不含任务栏）的位置
    /// </summary>
    public static class WindowsCommHelp
    {
        /// <summary>
        /// 工作区右边缘的横坐标
        /// </summary>
        public static int GetWorkAreaWidth()
        {
            return Screen.PrimaryScreen.WorkingArea.Right;
        }

        /// <summary>
        /// 工作区上边缘的纵坐标
        /// </summary>
        public static int GetWorkAreaTop()
        {
            return Screen.PrimaryScreen.WorkingArea.Top;
        }
    }
}
