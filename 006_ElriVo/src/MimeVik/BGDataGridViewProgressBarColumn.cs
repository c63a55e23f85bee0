/*
 * Defines the grid column type that hosts progress-bar cells. It holds the appearance settings
 * that every BGDataGridViewProgressBarCell reads from its owning column when painting: bar colour,
 * background colour and bar height. The settings live on the column, so changing them affects all
 * of its cells. Clone carries them over to copies of the column.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGDataGridViewProgressBarColumn : DataGridViewColumn
    {

        #region 字段

        private Color _ProgressValueColor;
        private Color _ProgressBackColor;
        private int _ProgressBarHeight;

        #endregion

        /// <summary>
        /// Sets the default colours and a 10 px bar height. The cell centres the bar vertically, so
        /// a cell shorter than the bar height crops it through clipping.
        /// </summary>
        public BGDataGridViewProgressBarColumn()
            : base(new BGDataGridViewProgressBarCell())
        {
            _ProgressValueColor = Color.FromArgb(32, 157, 250);
            _ProgressBackColor = Color.FromArgb(235, 238, 245);
            _ProgressBarHeight = 10;
        }

        #region 属性

        [Category("自定义-外观")]
        [Description("进度条的颜色")]
        public Color ProgressValueColor
        {
            get
            {
                return _ProgressValueColor;
            }

            set
            {
                _ProgressValueColor = value;
            }
        }

        [Description("进度条背景颜色")]
        [Category("自定义-外观")]
        public Color ProgressBackColor
        {
            get
            {
                return _ProgressBackColor;
            }

            set
            {
                _ProgressBackColor = value;
            }
        }

        [Category("自定义-外观")]
        [Description("进度条的高度")]
        public int ProgressBarHeight
        {
            get
            {
                return _ProgressBarHeight;
            }

            set
            {
                _ProgressBarHeight = value;
            }
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }

            set
            {
                // A null template passes through. Any cell type that cannot accept a
                // BGDataGridViewProgressBarCell is rejected with an exception.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(BGDataGridViewProgressBarCell)))
                {
                    throw new System.Exception("Wrong Column");
                }
                base.CellTemplate = value;
            }
        }
        #endregion

        public override object Clone()
        {
            // base.Clone copies only the base column's state, so each added appearance setting is
            // copied here; otherwise a cloned column would reset to zero height and empty colours.
            BGDataGridViewProgressBarColumn lastColumn = (BGDataGridViewProgressBarColumn)base.Clone();
            lastColumn.ProgressBackColor = ProgressBackColor;
            lastColumn.ProgressValueColor = ProgressValueColor;
            lastColumn.ProgressBarHeight = ProgressBarHeight;
            return lastColumn;
        }
    }
}
