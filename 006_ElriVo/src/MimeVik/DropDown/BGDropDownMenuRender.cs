/*
 * Paints drop-down menus on top of ToolStripProfessionalRenderer: it fills the background with an
 * optional fixed color, draws an optional rounded border, and restyles item text before handing it
 * to the base renderer. The public properties are read each time one of these overrides paints, so
 * changing them takes effect at the next repaint. The base renderer draws everything else.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;

namespace ElriVo.MimeVik.DropDown
{
    public class BGDropDownMenuRender : ToolStripProfessionalRenderer
    {
        Color disabledForeColor;
        /// <summary>
        /// Color.Empty means no custom background; the parameterless constructor leaves it empty,
        /// so background painting falls through to the base renderer.
        /// </summary>
        Color backColor = Color.Empty;

        public int Radius
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public int ItemPaddingLeft
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public bool ShowBorder
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public Color BorderColor
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public float BorderWidth
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public Color SelectedForeColor
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public Font ItemFont
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BGDropDownMenuRender()
        {
            // Disabled item text uses the system gray text color, whatever color the item itself
            // has.
            this.disabledForeColor = SystemColors.GrayText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BGDropDownMenuRender(Color BackColor) : this()
        {
            this.backColor = BackColor;
        }

        /// <summary>
        /// 用构造时给的背景色填充菜单；未给时按默认外观
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (this.backColor.IsEmpty)
            {
                base.OnRenderToolStripBackground(e);
                return;
            }
            using (SolidBrush brush = new SolidBrush(this.backColor))
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
        }

        /// <summary>
        /// ShowBorder时画圆角边框，否则不画边框
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (!this.ShowBorder)
                return;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Subtracting one keeps the path's right and bottom edges inside the strip; for
            // example, a 120x200 strip gives a 119x199 rectangle.
            Rectangle rect = new Rectangle(0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
            using (System.Drawing.Drawing2D.GraphicsPath path = ElriVo.Base.GraphicHelper.GetRoundedRect(rect, this.Radius))
            using (Pen pen = new Pen(this.BorderColor, this.BorderWidth <= 0 ? 1 : this.BorderWidth))
                e.Graphics.DrawPath(pen, path);
        }

        /// <summary>
        /// 选项文字：ItemFont、左边距ItemPaddingLeft，选中时用SelectedForeColor，禁用时用灰色
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            if (this.ItemFont != null)
                e.TextFont = this.ItemFont;
            // Enabled is checked first, so a disabled item that is selected still shows gray; an
            // empty SelectedForeColor keeps the item's own color.
            if (!e.Item.Enabled)
                e.TextColor = this.disabledForeColor;
            else if (e.Item.Selected && !this.SelectedForeColor.IsEmpty)
                e.TextColor = this.SelectedForeColor;
            Rectangle rect = e.TextRectangle;
            // Only the position moves right by ItemPaddingLeft; the rectangle's width stays the
            // same.
            rect.Offset(this.ItemPaddingLeft, 0);
            e.TextRectangle = rect;
            // The base renderer draws the text with the adjusted font, color and rectangle.
            base.OnRenderItemText(e);
        }
    }
}
