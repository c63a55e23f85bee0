/*
 * A plain bag of settable appearance values for drop-down items, each tagged with Category and
 * Description attributes so a property grid shows them grouped and captioned; nothing here reads
 * or checks them.
 */
using System.ComponentModel;
using System.Drawing;

namespace ElriVo.MimeVik.DropDown
{
    public class ItemCommonEffect
    {
        /// <summary>
        /// Any int is accepted, including zero or negative, since the auto-property has no range
        /// check.
        /// </summary>
        [Description("下拉选项的圆角")]
        [Category("自定义-外观")]
        public int ItemRadius { get; set; }
        [Category("自定义-外观")]
        [Description("下拉选项的边框是否显示")]
        public bool ItemShowBorder { get; set; }




        [Category("自定义-外观")]
        [Description("下拉选项的边框颜色")]
        public Color ItemBorderColor { get; set; }
        [Category("自定义-外观")]
        [Description("下拉选项的选中背景颜色")]
        public Color ItemSelectedBackColor { get; set; }
        [Category("自定义-外观")]
        [Description("下拉选项的选中字体颜色")]
        public Color ItemSelectedForeColor { get; set; }



        /// <summary>
        /// A float with no bound, so fractional and negative widths are stored unchanged.
        /// </summary>
        [Category("自定义-外观")]
        [Description("下拉选项的边框宽度")]
        public float ItemBorderWidth { get; set; }

        [Category("自定义-外观")]
        [Description("下拉选项的文字的位置偏移量")]
        public int ItemPaddingLeft { get; set; }

        [Category("自定义-外观")]
        [Description("下拉每个选项的宽度")]
        public int ItemWidth { get; set; }

        [Category("自定义-外观")]
        [Description("下拉每个选项的高度")]
        public int ItemHeight { get; set; }

        /// <summary>
        /// Sets nothing, so every property starts at its type default: 0, false, or Color.Empty.
        /// </summary>
        public ItemCommonEffect()
        {
        }

    }
}
