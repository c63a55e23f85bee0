using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// Settings for one merged header group, spanning Span columns from Index. Nothing here checks
    /// that Index and Span stay inside the grid's column count. The rendering that reads the Top*
    /// fields is not in this file.
    /// </summary>
    public class MergeHeaderSetting
    {

        #region 属性

        /// <summary>
        /// 起始列坐标
        /// </summary>
        [Description("起始列坐标")]
        public int Index { get; set; }

        /// <summary>
        /// 合并列个数
        /// </summary>
        [Description("合并列个数")]
        public int Span { get; set; }

        /// <summary>
        /// 合并后文本
        /// </summary>
        [Description("合并后文本")]
        public string Text { get; set; }

        /// <summary>
        /// 上半区字体
        /// </summary>
        public Font TopTextFont { get; set; }

        /// <summary>
        /// 下半区字体
        /// </summary>
        public Font BottomTextFont { get; set; }

        /// <summary>
        /// 上半区高度
        /// </summary>
        public int TopAreaHeight { get; set; }

        /// <summary>
        /// 图片图标
        /// </summary>
        public Image TopIcon { get; set; }

        /// <summary>
        /// 图片渲染区域
        /// </summary>
        public Rectangle TopIconArea { get; set; }

        #endregion

    }
}
