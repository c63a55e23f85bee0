using System;
using System.Windows.Forms;
using System.Drawing;

namespace ElriVo.MimeVik.DataGridViewEx.DataGridViewHelper
{
    /// <summary>
    /// DataGridViewPaintHelper
    /// </summary>
    public class DataGridViewPaintHelper
    {
        /// <summary>
        /// titleCharArr
        /// </summary>
        public static readonly string[] titleCharArr = {
            "拾","万","仟","佰","拾","元","角",
            "佰","拾","元","仟",
            "佰","拾","元","角",
            "佰","拾","元","角",
            "佰","拾","元","角",
            "佰","拾","元","角",
            "佰","拾","元","角",
            "佰","拾","元","角",
            "佰","拾","元","角",
            "佰","拾","元","角",
            "佰","拾","元","角",
            "佰","拾","元","角",
        };

        /// <summary>
        /// DrawChineseMoneyHeader
        /// </summary>
        /// <param name="dgv">The DGV.</param>
        /// <param name="g">The g.</param>
        /// <param name="cellRect">The cell rect.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="columnIndex">Index of the column.</param>
        /// <param name="headTextFont">The head text font.</param>
        /// <param name="headTextForeColor">The head text fore color.</param>
        /// <param name="headBackColor">The head back color.</param>
        /// <param name="defaultGridPenColor">The default grid pen color.</param>
        /// <param name="specialGridPenColor">The special grid pen color.</param>
        /// <param name="TopMoneyHeaderTitleHeight">The top money header title height.</param>
        /// <param name="TopMoneyHeaderTitleFont">The top money header title font.</param>
        /// <param name="BottomMoneyHeaderTitleFont">The bottom money header title font.</param>
        /// <param name="EachMoneyUnitWidth">The width of each money unit.</param>
        public static void DrawChineseMoneyHeader(DataGridView dgv,
                                //绘制图形的画布
                                Graphics g,
                                //表格的单元格对象
                                Rectangle cellRect,
                                //当前行索引
                                int rowIndex,
                                //当前列索引
                                int columnIndex,
                                //数值，取表格里面的字体
                                Font headTextFont,
                                //数值，取表格里面默认的
                                Color headTextForeColor,
                                //数值，取表格里面默认的
                                Color headBackColor,
                                //数值，默认画笔
                                Color defaultGridPenColor,
                                //数值，特别普通
                                Color specialGridPenColor,
                                //数值，标题包含文字的高度，=15 默认
                                int TopMoneyHeaderTitleHeight,
                                //货币头大写标题上面的字体
                                Font TopMoneyHeaderTitleFont,
                                //货币头大写标题下面的字体
                                Font BottomMoneyHeaderTitleFont,
                                //数值，每一个货币单位的宽度
                                int EachMoneyUnitWidth)
        {
            using (SolidBrush back = new SolidBrush(headBackColor))
            using (SolidBrush fore = new SolidBrush(headTextForeColor))
            using (Pen pen = new Pen(defaultGridPenColor))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.FillRectangle(back, cellRect);
                // 上方：列标题
                Rectangle top = new Rectangle(cellRect.X, cellRect.Y, cellRect.Width, Math.Min(TopMoneyHeaderTitleHeight, cellRect.Height));
                g.DrawString(dgv.Columns[columnIndex].HeaderText, TopMoneyHeaderTitleFont ?? headTextFont, fore, top, center);
                g.DrawLine(pen, cellRect.Left, top.Bottom, cellRect.Right - 1, top.Bottom);
                // 下方：从右往左依次为分、角、元、拾……
                Rectangle bottom = new Rectangle(cellRect.X, top.Bottom, cellRect.Width, cellRect.Bottom - top.Bottom);
                DrawMoneyUnits(g, bottom, EachMoneyUnitWidth, defaultGridPenColor, specialGridPenColor,
                    (i, unit) => g.DrawString(MoneyUnits[i % MoneyUnits.Length].ToString(), BottomMoneyHeaderTitleFont ?? headTextFont, fore, unit, center));
                g.DrawRectangle(pen, cellRect.X, cellRect.Y, cellRect.Width - 1, cellRect.Height - 1);
            }
        }

        /// <summary>
        /// 金额单位，从最低位（分）往高位排列
        /// </summary>
        const string MoneyUnits = "分角元拾佰仟万拾佰仟亿拾佰仟万";

        /// <summary>
        /// 把区域从右往左按单位宽度切分：每格调用drawUnit，画竖线；元与角之间和每三位整数之间用特殊颜色
        /// </summary>
        static void DrawMoneyUnits(Graphics g, Rectangle rect, int unitWidth, Color defaultColor, Color specialColor, Action<int, Rectangle> drawUnit)
        {
            if (unitWidth <= 0)
                return;
            using (Pen normal = new Pen(defaultColor))
            using (Pen special = new Pen(specialColor))
            {
                for (int i = 0; (i + 1) * unitWidth <= rect.Width; i++)
                {
                    Rectangle unit = new Rectangle(rect.Right - (i + 1) * unitWidth, rect.Y, unitWidth, rect.Height);
                    drawUnit(i, unit);
                    bool isSpecial = i == 1 || (i > 1 && (i - 1) % 3 == 0);
                    g.DrawLine(isSpecial ? special : normal, unit.Left, unit.Top, unit.Left, unit.Bottom - 1);
                }
            }
        }

        /// <summary>
        /// DrawChineseMoneyCell
        /// </summary>
        /// <param name="dgv">The DGV.</param>
        /// <param name="g">The g.</param>
        /// <param name="cellRect">The cell rect.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="columnIndex">Index of the column.</param>
        /// <param name="moneyTextFont">The money text font.</param>
        /// <param name="moneyTextForeColor">The money text fore color.</param>
        /// <param name="moneyBackColor">The money back color.</param>
        /// <param name="defaultGridPenColor">The default grid pen color.</param>
        /// <param name="specialGridPenColor">The special grid pen color.</param>
        /// <param name="EachMoneyUnitWidth">The width of each money unit.</param>
        public static void DrawChineseMoneyCell(DataGridView dgv,
                                //绘制图形的画布
                                Graphics g,
                                //表格的单元格对象
                                Rectangle cellRect,
                                //当前行索引
                                int rowIndex,
                                //当前列索引
                                int columnIndex,
                                //数值，取表格里面字体
                                Font moneyTextFont,
                                //数值，取表格里面默认的
                                Color moneyTextForeColor,
                                //数值，取表格里面默认的
                                Color moneyBackColor,
                                //数值，默认画笔
                                Color defaultGridPenColor,
                                //数值，特别普通
                                Color specialGridPenColor,
                                //数值，取表格里面默认的
                                int EachMoneyUnitWidth)
        {
            object value = dgv.Rows[rowIndex].Cells[columnIndex].Value;
            string digits = "";
            bool negative = false;
            decimal money;
            if (value != null && value != DBNull.Value && decimal.TryParse(Convert.ToString(value), out money))
            {
                // 以分为单位的整数，逐位对应单位格；零值按表格的ShowZero决定是否显示
                negative = money < 0;
                long cents = (long)Math.Round(Math.Abs(money) * 100, MidpointRounding.AwayFromZero);
                BGDataGridView grid = dgv as BGDataGridView;
                if (cents != 0 || grid == null || grid.ShowZero)
                    digits = cents.ToString("000");
            }
            using (SolidBrush back = new SolidBrush(moneyBackColor))
            using (SolidBrush fore = new SolidBrush(negative ? Color.Red : moneyTextForeColor))
            using (Pen pen = new Pen(defaultGridPenColor))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.FillRectangle(back, cellRect);
                DrawMoneyUnits(g, cellRect, EachMoneyUnitWidth, defaultGridPenColor, specialGridPenColor, (i, unit) =>
                {
                    if (i < digits.Length)
                        g.DrawString(digits[digits.Length - 1 - i].ToString(), moneyTextFont, fore, unit, center);
                });
                g.DrawLine(pen, cellRect.Left, cellRect.Bottom - 1, cellRect.Right - 1, cellRect.Bottom - 1);
                g.DrawLine(pen, cellRect.Right - 1, cellRect.Top, cellRect.Right - 1, cellRect.Bottom - 1);
            }
        }

        /// <summary>
        /// DrawBtnClick
        /// </summary>
        /// <param name="dgv">The DGV.</param>
        /// <param name="actionButtonSettings">The action button settings.</param>
        /// <param name="RowIndex">Index of the row.</param>
        /// <param name="ColumnIndex">Index of the column.</param>
        /// <param name="curPosition">The cur position.</param>
        /// <param name="ActionButtonClick">The action button click.</param>
        /// <returns>
        /// Boolean
        /// </returns>
        public static Boolean DrawBtnClick(DataGridView dgv,
                                               ActionButtonSetting[] actionButtonSettings,
                                                    int RowIndex,
                                                   int ColumnIndex,
                                                   Point curPosition,
                                                   ActionButtonEventHander ActionButtonClick)
        {
            if (actionButtonSettings == null || actionButtonSettings.Length == 0 || RowIndex < 0 || ColumnIndex < 0)
                return false;
            // 按钮的位置与DataGridViewOperationCell画的一致，单元格放不下时没有按钮
            Rectangle[] rects = DataGridViewOperationCell.LayoutButtons(actionButtonSettings, dgv.GetCellDisplayRectangle(ColumnIndex, RowIndex, false));
            for (int i = 0; i < rects.Length; i++)
            {
                if (rects[i].Contains(curPosition))
                {
                    ActionButtonEventArgs args = new ActionButtonEventArgs { ClickedRow = dgv.Rows[RowIndex], ButtonName = actionButtonSettings[i].ButtonName, ColumnIndex = ColumnIndex };
                    ActionButtonClick?.Invoke(dgv, args);
                    actionButtonSettings[i].ClickMethod?.Invoke(dgv, args);
                    return true;
                }
            }
            return false;
        }

    }
}
