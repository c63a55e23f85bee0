/*
 * Holds the settings for one merged region: a starting row and column, how many cells the merge
 * covers, and the text, font and alignment to draw there. It has no logic of its own, and every
 * value stays zero, null or the enum's first member until set.
 */
namespace ElriVo.MimeVik
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    public class MergeContentSetting
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MergeContentSetting()
        {
        }

        [Description("行坐标")]
        public int RowIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("列坐标")]
        public int ColIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("合并个数")]
        public int Span
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("合并后文本")]
        public string MergeText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Browsable(true)]
        public Font MergeTextFont
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Browsable(true)]
        public StringAlignment MergeTextAlignment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
    }
}
