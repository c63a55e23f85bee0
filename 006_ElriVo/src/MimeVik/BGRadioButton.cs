/*
 * Owner-draws a radio button: OnPaint does all the drawing itself, putting the system glyph at a
 * configurable left offset and the text beside it. The glyph's top is either fixed or centered
 * vertically, and the text's top is a separate fixed offset. Each appearance setter, and Text,
 * calls Invalidate, so a change repaints at once.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.Drawing;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// RadioButton控件.
    /// </summary>
    public class BGRadioButton : RadioButton
    {
        #region ========属性变量========

        /// <summary>
        /// While false, the glyph is centered vertically and CheckBoxFixedTopSpan is ignored.
        /// </summary>
        private bool _UseCheckBoxFixedTopSpan = false;
        private int _CheckBoxFixedTopSpan = 2;
        private int _CheckBoxLeftSpan = 2;
        private int _TextTopSpan = 2;

        #endregion

        #region ========外观========

        /// <summary>
        /// 获取或设置是否开启勾选框固定上边距.
        /// </summary>
        [DefaultValue(false), Category("自定义-外观"), Description("是否开启勾选框固定上边距")]
        public bool UseCheckBoxFixedTopSpan { get => _UseCheckBoxFixedTopSpan; set { _UseCheckBoxFixedTopSpan = value; Invalidate(); } }

        /// <summary>
        /// 获取或设置勾选框上边距.
        /// </summary>
        [Category("自定义-外观"), DefaultValue(2), Description("勾选框上边距，UseCheckBoxFixedTopSpan开启时生效")]
        public int CheckBoxFixedTopSpan { get => _CheckBoxFixedTopSpan; set { _CheckBoxFixedTopSpan = value; Invalidate(); } }

        /// <summary>
        /// 获取或设置勾选框左边距.
        /// </summary>
        [Category("自定义-外观"), DefaultValue(2), Description("勾选框左边距")]
        public int CheckBoxLeftSpan { get => _CheckBoxLeftSpan; set { _CheckBoxLeftSpan = value; Invalidate(); } }

        /// <summary>
        /// 获取或设置文字上边距.
        /// </summary>
        [Category("自定义-外观"), Description("文字上边距"), DefaultValue(2)]
        public int TextTopSpan { get => _TextTopSpan; set { _TextTopSpan = value; Invalidate(); } }

        /// <summary>
        /// 获取或设置控件文字.
        /// </summary>
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        #endregion

        #region ========构造函数========

        /// <summary>
        /// 构造函数.
        /// </summary>
        public BGRadioButton() => DoubleBuffered = true;

        #endregion

        #region ========事件处理========

        /// <summary>
        /// 绘制控件.
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Only the normal and disabled states are mapped, so the glyph shows no hover or
            // pressed look.
            RadioButtonState state = Checked
                ? (Enabled ? RadioButtonState.CheckedNormal : RadioButtonState.CheckedDisabled)
                : (Enabled ? RadioButtonState.UncheckedNormal : RadioButtonState.UncheckedDisabled);

            Size glyphSize = RadioButtonRenderer.GetGlyphSize(g, state);
            // Centering uses integer division; with Height 24 and a 13-pixel glyph, the top is (24
            // - 13) / 2 = 5.
            int glyphTop = _UseCheckBoxFixedTopSpan ? _CheckBoxFixedTopSpan : (Height - glyphSize.Height) / 2;
            RadioButtonRenderer.DrawRadioButton(g, new Point(_CheckBoxLeftSpan, glyphTop), state);

            // Text starts 2 pixels past the glyph, for example 2 + 13 + 2 = 17, and its top does
            // not follow the glyph's centering.
            Point textLocation = new Point(_CheckBoxLeftSpan + glyphSize.Width + 2, _TextTopSpan);
            // A disabled control draws its text in SystemColors.GrayText in place of ForeColor.
            TextRenderer.DrawText(g, Text, Font, textLocation, Enabled ? ForeColor : SystemColors.GrayText);
        }

        #endregion
    }
}
