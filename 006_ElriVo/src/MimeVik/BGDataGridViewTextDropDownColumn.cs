/*
 * A grid column type built around the drop-down text cell, which serves as its cell template. It
 * holds the drop-down settings that the cell reads when editing starts: appearance values, the
 * default key/value list, special lists tied to row indices, and button styles. Because cells read
 * these settings through the column at edit time, a change to a property applies to the next edit
 * without touching the cells. The CellTemplate setter rejects templates of other types. Clone
 * copies every declared setting by hand, since the base clone only knows DataGridViewColumn's own
 * state.
 */
using ElriVo.MimeVik.DropDown;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// SELDELOR 文本栏下拉框列
    /// </summary>
    public class BGDataGridViewTextDropDownColumn : DataGridViewColumn
    {
        /// <summary>
        /// The grid clones this template cell when it creates cells for new rows in the column.
        /// </summary>
        public BGDataGridViewTextDropDownColumn()
            : base(new BGDataGridViewTextDropDownCell())
        {
        }

        #region 对外属性
        /// <summary>
        /// 特殊按钮点击
        /// </summary>
        [Description("特殊按钮点击绑定方法")]
        public BGDropDownCommon.SpecialButtonClickHandle SpecialButtonClick { get; set; }

        /// <summary>
        /// 下拉选项背景色
        /// </summary>
        [Description("选项背景色")]
        public Color DropDownItemBackColor { get; set; }

        /// <summary>
        /// 下拉选项字体颜色
        /// </summary>
        [Description("选项字体颜色")]
        public Color DropDownItemForeColor { get; set; }

        /// <summary>
        /// 下拉选项字体
        /// </summary>
        [Description("选项字体")]
        public Font DropDownItemFont { get; set; }

        /// <summary>
        /// 选项上边距
        /// </summary>
        [Description("选项上边距")]
        public int DropDownPaddingTop { get; set; }

        /// <summary>
        /// 下拉选项框体圆角
        /// </summary>
        [Description("选项框体圆角")]
        public int DropDownItemRadius { get; set; }

        /// <summary>
        /// 下拉选项左边距
        /// </summary>
        [Description("选项左边距")]
        public int DropDownItemPaddingLeft { get; set; }

        /// <summary>
        /// 下拉栏图标右边距
        /// </summary>
        [Description("图标右边距")]
        public int IconPaddingRight { get; set; }

        /// <summary>
        /// 下拉选项宽度
        /// </summary>
        [Description("选项宽度")]
        public int DropDownItemWidth { get; set; }

        /// <summary>
        /// 下拉选项高度
        /// </summary>
        [Description("选项高度")]
        public int DropDownItemHeight { get; set; }

        /// <summary>
        /// 选项悬浮背景色
        /// </summary>
        [Description("选项悬浮背景色")]
        public Color DropDownItemEnterBackColor { get; set; }

        /// <summary>
        /// 选项悬浮字体颜色
        /// </summary>
        [Description("选项字体悬浮色")]
        public Color DropDownItemEnterForeColor { get; set; }

        /// <summary>
        /// 选项边框颜色
        /// </summary>
        [Description("选项边框颜色")]
        public Color DropDownItemBorderColor { get; set; }

        /// <summary>
        /// 搜索时是否展示列表
        /// </summary>
        [Description("当搜索时展示下拉窗体")]
        public bool ShowDropDownWhenSearch { get; set; } = true;

        /// <summary>
        /// 特殊键值对
        /// </summary>
        public SpecialBGDataGridViewDropDownList[] SpecialDropDownList { get; set; }

        /// <summary>
        /// 键值对数据源
        /// </summary>
        public KeyValuePair<string, string>[] DropDownList { get; set; }

        /// <summary>
        /// 特殊按钮样式
        /// </summary>
        public BGDropButtonStyle[] SpecialButtonStyles { get; set; }

        /// <summary>
        /// 额外数据
        /// </summary>
        public object ExtraData { get; set; }


        /// <summary>
        /// 单元格样式
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }

            // A null template is allowed. A non-null value passes only if a
            // BGDataGridViewTextDropDownCell can be assigned to the value's runtime type.
            set
            {
                // 确保该模板是一个文本框栏下拉框单元格
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(BGDataGridViewTextDropDownCell)))
                {
                    // Throwing here leaves the existing template in place.
                    throw new InvalidCastException("Must be a BGDataGridViewTextDropDownCell");
                }
                // Stores the accepted template through the base column.
                base.CellTemplate = value;
            }
        }

        #endregion 对外接口

        /// <summary>
        /// Every setting declared here is copied to the clone; the lists and arrays are shared
        /// references rather than copies.
        /// </summary>
        public override object Clone()
        {
            // The base clone copies only DataGridViewColumn state. Any property added to this
            // class needs its own line here, or clones such as designer copies will lose it.
            var column = (BGDataGridViewTextDropDownColumn)base.Clone();
            column.SpecialButtonClick = SpecialButtonClick;
            column.DropDownItemBackColor = DropDownItemBackColor;
            column.DropDownItemForeColor = DropDownItemForeColor;
            column.DropDownItemFont = DropDownItemFont;
            column.DropDownPaddingTop = DropDownPaddingTop;
            column.DropDownItemRadius = DropDownItemRadius;
            column.DropDownItemPaddingLeft = DropDownItemPaddingLeft;
            column.IconPaddingRight = IconPaddingRight;
            column.DropDownItemWidth = DropDownItemWidth;
            column.DropDownItemHeight = DropDownItemHeight;
            column.DropDownItemEnterBackColor = DropDownItemEnterBackColor;
            column.DropDownItemEnterForeColor = DropDownItemEnterForeColor;
            column.DropDownItemBorderColor = DropDownItemBorderColor;
            column.ShowDropDownWhenSearch = ShowDropDownWhenSearch;
            // Arrays and the extra-data object are shared with the clone, so changing an element
            // shows up in both columns.
            column.SpecialDropDownList = SpecialDropDownList;
            column.DropDownList = DropDownList;
            column.SpecialButtonStyles = SpecialButtonStyles;
            column.ExtraData = ExtraData;
            return column;
        }
    }
}
