/*
 * Describes one action button for an operation column: its caption, font, fill colour and an
 * optional click callback. DataGridViewOperationCell reads these settings to size and paint each
 * button. It measures the caption with ButtonFont and uses the font's height as the button's
 * height.
 */
using System.ComponentModel;
using System.Drawing;

namespace ElriVo.MimeVik
{
    public class ActionButtonSetting
    {

        #region 字段

        private string _ButtonName;
        private Color _ButtonColor;
        private Font _ButtonFont;

        #endregion

        #region 构造器

        public ActionButtonSetting()
        { }

        /// <summary>
        /// ClickMethod is optional and stays null when omitted. Values are stored as given with no
        /// null checks, but a setting painted by DataGridViewOperationCell needs a font, because
        /// its layout reads ButtonFont.Height.
        /// </summary>
        public ActionButtonSetting(string ButtonName, Font ButtonFont, Color ButtonColor, CallFunction ClickMethod = null)
        {
            this.ButtonName = ButtonName;
            this.ButtonFont = ButtonFont;
            this.ButtonColor = ButtonColor;
            this.ClickMethod = ClickMethod;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 按钮名称
        /// </summary>
        [Description("按钮名称")]
        public string ButtonName
        {
            get
            {
                return this._ButtonName;
            }
            set
            {

                this._ButtonName = value;
            }
        }

        /// <summary>
        /// 按钮字体
        /// </summary>
        [Description("按钮字体")]
        public Font ButtonFont
        {
            get
            {
                return this._ButtonFont;
            }
            set
            {
                this._ButtonFont = value;
            }
        }

        /// <summary>
        /// 按钮颜色
        /// </summary>
        [Description("按钮颜色")]
        public Color ButtonColor
        {
            get
            {
                return _ButtonColor;
            }
            set
            {
                _ButtonColor = value;
            }
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Browsable(false)]
        [Description("按钮点击事件")]
        public CallFunction ClickMethod { get; set; }

        #endregion

    }
}
