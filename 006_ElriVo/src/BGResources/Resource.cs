/*
 * Exposes the input-box icons as static properties, each looking its bitmap up through
 * Resources.GetImage on every read.
 */
using System.Drawing;

namespace ElriVo.BGResources
{
    /// <summary>
    /// 输入框图标资源，读取程序集中嵌入的Resources\*.png
    /// </summary>
    public static class Resource
    {
        /// <summary>
        /// nameof keeps the lookup key equal to the property name, so renaming a property changes
        /// which image is requested.
        /// </summary>
        public static Bitmap login_icon_cannel_gray => ElriVo.Properties.Resources.GetImage(nameof(login_icon_cannel_gray));

        public static Bitmap login_icon_dragdirection => ElriVo.Properties.Resources.GetImage(nameof(login_icon_dragdirection));

        public static Bitmap login_icon_hints_error => ElriVo.Properties.Resources.GetImage(nameof(login_icon_hints_error));

        public static Bitmap login_icon_hints_right => ElriVo.Properties.Resources.GetImage(nameof(login_icon_hints_right));

        public static Bitmap login_icon_hide_gray => ElriVo.Properties.Resources.GetImage(nameof(login_icon_hide_gray));
    }
}
