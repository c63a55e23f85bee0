using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ElriVo.MimeVik.DropDown
{
    public static class ToolStripDropDownExtensions
    {
        /// <summary>
        /// 内容变化后让下拉框按首选大小重新调整
        /// </summary>
        public static void RequestResize(this ToolStripDropDown dropDown)
        {
            dropDown.Size = dropDown.GetPreferredSize(Size.Empty);
        }

        /// <summary>
        /// Mono：显示的下拉框接管全部按键，发给框外控件的按键被丢弃，关闭后也不归还；打开后把键盘还给输入框，
        /// 释放前先归还（否则下一次输入访问已释放的下拉框而抛出异常）
        /// </summary>
        public static void ReleaseKeyboard(this ToolStripDropDown dropDown)
        {
            if (MonoGrid.IsMono)
                typeof(ToolStrip).GetProperty("KeyboardActive", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dropDown, false);
        }
    }
}
