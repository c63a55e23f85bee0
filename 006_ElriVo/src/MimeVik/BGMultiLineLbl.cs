using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 多行文本标签：宽度固定，高度随文本自动换行后的行数变化（高度变化时触发SizeChanged）
    /// </summary>
    public class BGMultiLineLbl : Label
    {
        public BGMultiLineLbl()
        {
            this.AutoSize = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.FitHeight();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            this.FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.FitHeight();
        }

        /// <summary>
        /// 按当前宽度计算文本换行后的高度，空文本按一行计
        /// </summary>
        void FitHeight()
        {
            if (this.Width <= 0)
            {
                return;
            }
            string text = string.IsNullOrEmpty(this.Text) ? " " : this.Text;
            Size size = TextRenderer.MeasureText(text, this.Font, new Size(this.Width - this.Padding.Horizontal, int.MaxValue), TextFormatFlags.WordBreak);
            int height = size.Height + this.Padding.Vertical;
            if (this.Height != height)
            {
                this.Height = height;
            }
        }
    }
}
