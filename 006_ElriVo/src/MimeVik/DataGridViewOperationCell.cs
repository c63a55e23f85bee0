/*
 * Paints a row of rounded, coloured action buttons inside each cell of a
 * DataGridViewOperationColumn. The cell takes the button list from its column. A row listed in
 * SpecialActionButtonSettings uses its own list instead of the column's default. LayoutButtons
 * computes every button's rectangle from caption width and font height. The same layout can be
 * reused to find which button a point falls on. When the cell is too narrow for all the buttons,
 * nothing but the background is drawn.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ElriVo.Base;

namespace ElriVo.MimeVik
{
    public class DataGridViewOperationCell : DataGridViewTextBoxCell
    {

        #region 绘制

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue,
            string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            DataGridViewOperationColumn col = (DataGridViewOperationColumn)OwningColumn;
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;

            // 绘制底层
            base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, DataGridViewPaintParts.Background);

            // Special settings take priority: when any entry names this row, the default buttons
            // are skipped. Several entries for the same row are each drawn in turn over the same
            // area.
            if (col.SpecialActionButtonSettings != null && col.SpecialActionButtonSettings.Select(s => s.RowIndex).Contains(rowIndex))
            {
                foreach (var sb in col.SpecialActionButtonSettings)
                {
                    if (sb.RowIndex == rowIndex)
                    {
                        DrawBtn(sb.ActionButtonSettings, graphics, cellBounds, sf);
                    }
                }
                return;
            }

            DrawBtn(col.ActionButtonSettings, graphics, cellBounds, sf);
        }

        private void DrawBtn(ActionButtonSetting[] actionButtonSettings, Graphics graphics, Rectangle cellBounds, StringFormat sf)
        {
            // A null or empty list draws nothing, and it is never passed on to LayoutButtons.
            if (actionButtonSettings == null || actionButtonSettings.Length == 0)
                return;

            Rectangle[] buttonRects = LayoutButtons(actionButtonSettings, cellBounds);
            if (buttonRects.Length > 0)
            {
                graphics.SetClip(cellBounds);

                for (int i = 0; i < buttonRects.Length; i++)
                {
                    Rectangle rectf = buttonRects[i];

                    using (GraphicsPath path = new Rectangle(rectf.X, rectf.Y, rectf.Width, rectf.Height).GetRoundedRect(5))
                    {
                        // A blank caption leaves the button unfilled, but its (empty) text is
                        // still drawn in white and centred.
                        if (!string.IsNullOrWhiteSpace(actionButtonSettings[i].ButtonName))
                            using (SolidBrush sb = new SolidBrush(actionButtonSettings[i].ButtonColor))
                                graphics.FillPath(sb, path);
                        graphics.DrawString(actionButtonSettings[i].ButtonName, actionButtonSettings[i].ButtonFont, Brushes.White, rectf, sf);
                    }
                }
                graphics.ResetClip();
            }
        }

        /// <summary>
        /// 按钮在单元格中的位置（画按钮和判断点中哪个按钮共用）；单元格放不下时为空
        /// </summary>
        internal static Rectangle[] LayoutButtons(ActionButtonSetting[] actionButtonSettings, Rectangle cellBounds)
        {
            List<Rectangle> lstRect = new List<Rectangle>();
            int padding = 15;
            int gap = 10;
            // The minimum width reserves 75 px (five paddings) plus 10 px between each pair of
            // buttons. Each button's width is added in the loop below.
            int minWidth = 5 * padding + (actionButtonSettings.Length - 1) * gap;

            //获取按钮宽度
            foreach (var s in actionButtonSettings)
            {
                int width = TextRenderer.MeasureText(s.ButtonName, s.ButtonFont).Width + (2 * padding);
                // Buttons are at least 50 px wide: a caption 10 px wide gives 10 + 30 = 40, which
                // is raised to 50.
                width = width < 50 ? 50 : width;
                lstRect.Add(new Rectangle(0, 0, width, s.ButtonFont.Height));
                minWidth += width;
            }

            // Example: captions 40 px and 10 px wide give buttons 70 and 50 px, so the minimum is
            // 75 + 10 + 120 = 205. A 200 px cell returns no rectangles. A 300 px cell at X 0
            // places the buttons at x 15 and x 95.
            if (cellBounds.Width < minWidth)
                return new Rectangle[0];

            int x = cellBounds.X + padding;

            for (int i = 0; i < lstRect.Count; i++)
            {
                if (i > 0)
                    x += gap;

                Rectangle rectf = lstRect[i];
                rectf.X = x;
                // Centres each button vertically. Its height is the font height, so a taller font
                // can overflow the cell, and that excess is clipped when drawn.
                rectf.Y = cellBounds.Y + (cellBounds.Height - rectf.Height) / 2;
                lstRect[i] = rectf;

                x += rectf.Width;
            }
            return lstRect.ToArray();
        }
        #endregion

        #region 构造器

        public DataGridViewOperationCell()
            : base()
        {

        }

        #endregion
    }
}
