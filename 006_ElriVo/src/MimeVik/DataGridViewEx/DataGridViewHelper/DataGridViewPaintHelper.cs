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

            // Returns true for every input: none of the grid, settings, row or column indexes,
            // cursor position or click handler is read here, and no handler is raised. A caller
            // that treats true as "a button was hit and handled" will therefore always take that
            // path, even for a header row, an out-of-range index or a null settings array. The
            // header and cell drawing methods in this class likewise leave the Graphics untouched.
            return true;
        }

    }
}
