/*
 * Draws a totals strip meant to sit under a linked BGDataGridView. For each visible grid column
 * whose Name is a key of TotalNumContent, OnPaint draws a box lined up under that column, and
 * DrawContent centers the key's value inside it, with a "条" suffix when TotalContent is Count.
 * Column positions are read from the grid only while this control paints. Nothing in this class
 * repaints it when the grid scrolls or its columns resize.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 自定义 DataGridView 合计文字
    /// </summary>
    public class BGDataGridViewTotalLabel : Control
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int columnValuePaddingLeft;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int columnValuePaddingRight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, string> totalNumContent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Font totalContentFont;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Color totalContentForeColor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TotalContent totalContent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BGDataGridView dataGridView;
        /// <summary>
        /// Snapshot of the dictionary keys, rebuilt on each paint so entries added after
        /// construction are seen.
        /// </summary>
        private string[] titleCharArr;

        /// <summary>
        /// 列的值的左边距
        /// </summary>
        [Description("列的值的左边距")]
        [Category("自定义-外观")]
        public int ColumnValuePaddingLeft
        {
            get
            {
                return this.columnValuePaddingLeft;
            }
            set
            {
                this.columnValuePaddingLeft = value;
            }
        }

        /// <summary>
        /// 列的值的右边距
        /// </summary>
        [Description("列的值的右边距")]
        [Category("自定义-外观")]
        public int ColumnValuePaddingRight
        {
            get
            {
                return this.columnValuePaddingRight;
            }
            set
            {
                this.columnValuePaddingRight = value;
            }
        }

        /// <summary>
        /// 合计行
        /// </summary>
        public Dictionary<string, string> TotalNumContent
        {
            get
            {
                return this.totalNumContent;
            }
            set
            {
                this.totalNumContent = value;
            }
        }

        /// <summary>
        /// 文字样式
        /// </summary>
        public Font TotalContentFont
        {
            get
            {
                return this.totalContentFont;
            }
            set
            {
                this.totalContentFont = value;
            }
        }

        /// <summary>
        /// 文字颜色
        /// </summary>
        public Color TotalContentForeColor
        {
            get
            {
                return this.totalContentForeColor;
            }
            set
            {
                this.totalContentForeColor = value;
            }
        }

        /// <summary>
        /// 总计样式
        /// </summary>
        public TotalContent TotalContent
        {
            get
            {
                return this.totalContent;
            }
            set
            {
                this.totalContent = value;
            }
        }

        /// <summary>
        /// 获取或设置链接到的 BGDataGridView 控件。如果制作 BGDataGridViewTotalLabel，则设置链接到的 BGDataGridView 控件。
        /// </summary>
        public BGDataGridView BGDataGridView
        {
            get
            {
                return this.dataGridView;
            }
            set
            {
                this.dataGridView = value;
            }
        }

        /// <summary>
        /// 实例化控件
        /// </summary>
        public BGDataGridViewTotalLabel()
        {
            this.columnValuePaddingLeft = 0;
            this.columnValuePaddingRight = 0;
            // Default text is 14.25 point regular 宋体 in black, in Count form.
            this.totalContentFont = new System.Drawing.Font("宋体", 14.25F, FontStyle.Regular);
            this.totalContentForeColor = Color.Black;
            this.TotalContent = TotalContent.Count;

            this.totalNumContent = new Dictionary<string, string>();
            // The dictionary is empty here, so this array starts empty; OnPaint builds it again
            // anyway.
            titleCharArr = totalNumContent.Keys.ToArray();
        }

        /// <summary>
        /// 重绘事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // A pen width of 0 draws one-pixel lines.
            Pen gridPen = new System.Drawing.Pen(Color.Black, 0);
            // A null TotalNumContent gives an empty key list, so no box is drawn.
            this.titleCharArr = this.totalNumContent != null ? this.totalNumContent.Keys.ToArray() : new string[0];

            // With no linked grid, or a grid without columns, nothing is drawn and base.OnPaint is
            // not reached either.
            if (this.BGDataGridView != null && this.BGDataGridView.Columns.Count > 0)
            {
                for (int i = 0; i < this.BGDataGridView.Columns.Count; i++)
                {
                    // Index i is also passed to GetColumnDisplayRectangle, so it must stay the
                    // grid's column index.
                    DataGridViewColumn column = this.BGDataGridView.Columns[i];
                    // Columns are matched by Name and not by header text; hidden columns get no box.
                    if (this.titleCharArr.Contains(column.Name) && column.Visible)
                    {
                        // Each box stands under its column: the column's place in the grid, taken
                        // through the screen into this control.
                        int left = PointToClient(this.BGDataGridView.PointToScreen(this.BGDataGridView.GetColumnDisplayRectangle(i, false).Location)).X;
                        // For example, with the grid at screen x 100, this control at screen x 90
                        // and the column drawn at grid x 40, left is 50. The box then spans x 50
                        // to 50 plus the column width, over the full height.
                        g.DrawRectangle(gridPen, left, 0, column.Width, Height);
                        // The value is fetched by the same Name just checked, so the lookup cannot
                        // miss.
                        DrawContent(g, gridPen, left, column, totalNumContent[column.Name]);
                    }
                }
                base.OnPaint(e);
            }
        }

        /// <summary>
        /// 绘制文本的方法
        /// </summary>
        /// <param name="g"></param>
        /// <param name="gridPen"></param>
        /// <param name="left"></param>
        /// <param name="column"></param>
        /// <param name="contentValue"></param>
        private void DrawContent(Graphics g, Pen gridPen, int left, System.Windows.Forms.DataGridViewColumn column, string contentValue)
        {
            // Hidden columns are checked again here, so a call for a hidden column draws no text.
            if (column.Visible)
            {
                string text = "";
                if (this.TotalContent == TotalContent.Count)
                {
                    // A value of "12" gives "12条"; a null value gives just "条".
                    text = contentValue + "条";
                }
                else
                {
                    // A null value gives an empty string.
                    text = contentValue + "";
                }

                // The text is centered both ways in the same rectangle as the box outline, with a
                // new brush and format on each call.
                g.DrawString(text, this.TotalContentFont, new SolidBrush(this.TotalContentForeColor), new Rectangle(left, 0, column.Width, Height),
                    new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    });
            }
        }
    }
}
