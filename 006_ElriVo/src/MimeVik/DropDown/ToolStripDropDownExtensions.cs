using System.Drawing;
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
    }
}
