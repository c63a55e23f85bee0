/*
 * Pairs a row index with the buttons that replace the column's default buttons in that one row.
 */
using System.ComponentModel;

namespace ElriVo.MimeVik
{
    public class SpecialActionButtonSetting
    {
        #region 属性

        /// <summary>
        /// 按钮
        /// </summary>
        [Description("按钮")]
        public ActionButtonSetting[] ActionButtonSettings { get; set; }
        /// <summary>
        /// 按钮所在行坐标
        /// </summary>
        [Description("按钮所在行坐标")]
        public int RowIndex { get; set; }
        #endregion

    }
}
