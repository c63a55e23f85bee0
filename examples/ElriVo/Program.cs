/*
 * Starts the control demo by turning on visual styles and running MainForm as the main window
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace ElriVoExample
{
    static class Program
    {
        /// <summary>
        /// 控件库示例：一个窗口展示对话框、输入控件、下拉框、表格（各种列和合计栏）、选项卡、分页和树
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
