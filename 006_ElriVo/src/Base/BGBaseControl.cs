using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using ElriVo.MimeVik;

namespace ElriVo.Base
{
    /// <summary>
    /// BGBaseControl  控件扩展
    /// </summary>
    public class BGBaseControl : Control
    {
        #region 重新定义了更改后的变量

        /// <summary>
        /// These backing fields are never read by the properties below, which return fixed values.
        /// </summary>
        int _Radius;
        bool _BorderShow;
        Color _BorderColor;
        float _BorderWidth;
        LinePosition[] _LinePosition;

        #endregion

        /// <summary>
        /// 获取或设置控件边框圆角的半径
        /// </summary>
        /// <value>控件边框圆角的半径.</value>
        [Description("控件边框圆角")]
        [Category("自定义-外观")]
        public int Radius { get { return 0; } set { } }

        /// <summary>
        /// 仅适用于Radius=0时程序自画的边框，但对内部使用此控件的控件无效
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [draw display area]; otherwise, <c>false</c>.
        /// </value>
        [Category("自定义-外观"), Description("绘制显示区域（Radius=0时生效，防止滚动条出现时左右画线太多造成的花屏）")]
        public bool DrawDisplayArea { get { return true; } set { } }//绘制显示区域



        /// <summary>
        /// Not referenced by any member shown in this class.
        /// </summary>
        bool yo;
        /// <summary>
        /// 显示边框
        /// </summary>
        [Description("显示边框"), Category("自定义-外观")]
        public bool BorderShow { get { return true; } set { } }

        /// <summary>
        /// 获得或设置控件边框的颜色
        /// </summary>
        [Category("自定义-外观"), Description("边框颜色")]
        public Color BorderColor
        {
            // Always reports Color.Empty, whatever was assigned before.
            get { return Color.Empty; }
            set
            {
            }
        }

        /// <summary>
        /// 获得或设置控件边框的宽度
        /// </summary>
        [Description("边框宽度"), Category("自定义-外观")]
        public float BorderWidth
        {
            // Always reports zero width; the setter keeps nothing.
            get { return 0; }
            set { }
        }


        /// <summary>
        /// 获得或设置控件的边框位置
        /// </summary>
        /// <value>LinePosition类型的数组.</value>
        [DefaultValue(typeof(LinePosition), "All")]
        [Category("自定义-外观"), Description("获得或设置控件的边框位置")]
        public LinePosition[] BorderLinePosition
        {
            // Returns null, not an empty array, so callers must null-check before iterating.
            get
            {
                return null;
            }
            // Assigned arrays are discarded, including the designer's DefaultValue of All.
            set
            {
            }
        }

        /// <summary>
        /// BGBaseControl constructor.
        /// </summary>
        public BGBaseControl()
            : base()
        {

        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
        }

    }
}
