using System.Drawing;

namespace ElriVo.Properties
{
    /// <summary>
    /// 控件库的图片资源，读取程序集中嵌入的Resources\*.png
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// 读取名为name的嵌入图片
        /// </summary>
        internal static Bitmap GetImage(string name)
        {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("ElriVo.Resources." + name + ".png"))
            {
                return new Bitmap(stream);
            }
        }

        internal static Bitmap search => GetImage(nameof(search));

        internal static Bitmap bGToast对钩 => GetImage(nameof(bGToast对钩));

        internal static Bitmap bGToast叉叉 => GetImage(nameof(bGToast叉叉));

        internal static Bitmap bGToast问号 => GetImage(nameof(bGToast问号));

        internal static Bitmap bGToast惊叹号 => GetImage(nameof(bGToast惊叹号));

        internal static Bitmap BGTabCloseCurr => GetImage(nameof(BGTabCloseCurr));

        internal static Bitmap BGTabCloseOther => GetImage(nameof(BGTabCloseOther));

        internal static Bitmap BGTabCloseAll => GetImage(nameof(BGTabCloseAll));

        internal static Bitmap InputDrop => GetImage(nameof(InputDrop));

        internal static Bitmap DP_Bottom => GetImage(nameof(DP_Bottom));
    }
}
