namespace ElriVo.MimeVik.DropDown
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;

    using ElriVo.MimeVik.ScrollContainer;
    using Rectangle = System.Drawing.Rectangle;

    public class BGTextDropDownListExt : BGTextBox
    {
        #region 数据区
        #region 窗口与控件
        

        private List<Int32> visibleRowIndexList = new List<int>();
        /// <summary>
        /// Raised when the selected value changes. Subscribe to the index event instead when
        /// position matters more than content.
        /// </summary>
        public event BGDropDown.DropDownEventHander OnSelectedValueChanged;
        public event BGDropDown.DropDownEventHander OnSelectedIndexChanged;
        
        /// <summary>
        /// NoWrap keeps every item on a single line, and NoClip lets text that overruns its
        /// rectangle still be drawn instead of being cut at the edge. The field is readonly, so one
        /// format instance serves all painting for the life of the control.
        /// </summary>
        private readonly StringFormat stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);
        private ToolStripDropDown toolStripDropDown = null;
        /// <summary>
        /// Readonly fields can only be assigned in a constructor or initialiser, so the host and
        /// the column are fixed for the life of the control.
        /// </summary>
        private readonly ToolStripControlHost toolStripControlHost;
        /// <summary>
        /// Cap on the height of the drop-down grid, in pixels. It starts at 206.
        /// </summary>
        private int _DataGridViewMaxHeight = 206;
        private BGPanel panelMain = null;
        private BGTextBox searchTextBox = null;
        private BGPanel panel = null;
        private ElriVo.MimeVik.ScrollContainer.BGScrollPanel plScroll = null;
        private DataGridViewExt dataGridView = null;
        private readonly DataGridViewTextBoxColumn bgddl;
        #endregion 窗口与控件
        #region 数据源
        /// <summary>
        /// Each pair holds a key and its display text. The array is the full list that filtering
        /// and selection work against.
        /// </summary>
        private KeyValuePair<string, string>[] _DataSource;
        private string _SelectedValue;
        /// <summary>
        /// 选择了数据源第几个(默认0)
        /// </summary>
        private int _SelectedIndex;
        /// <summary>
        /// Values that identify special button entries. They are checked against the click handler
        /// and the button styles.
        /// </summary>
        private List<String> _SpecialBtnValues = new List<string>();
        private BGDropButtonStyle[] _SpecialButtonStyles;
        #endregion 数据源

        #endregion
        #region 属性
        #region 前端属性
        /// <summary>
        /// When false, special buttons stay listed whatever is typed. When true, they are filtered
        /// by the search text like ordinary items.
        /// </summary>
        [Description("特殊按钮是否参与搜索，false则一直显示，true则跟随文字进行搜索显示")]
        [Category("自定义-数据")]
        public bool AllowSearchSpecialButtons { get; set; }
        /// <summary>
        /// Hidden from the Properties window. The chosen item is exposed through SelectedValue,
        /// SelectedIndex and SelectedText rather than through Text.
        /// </summary>
        [Browsable(false)]
        public override string Text => null;
        /// <summary>
        /// Hidden from the designer, because it reports the current filtered view rather than a
        /// setting.
        /// </summary>
        [Browsable(false)]
        public KeyValuePair<Int32, string>[] VisibleDataIndexValue {
            get => null;
        }


        [Description("数据源")]

        [Category("自定义-数据")]
        public KeyValuePair<string, string>[] DataSource
        {
            set
            {
                
            }
            get
            {

                return null;
            }
        }

        [Description("选中坐标")]
        [Category("自定义-数据")]
        public int SelectedIndex
        {
            get
            {

                return 0;

            }

            set
            {

            }
        }

        [Description("选中值")]
        [Category("自定义-数据")]
        public string SelectedValue
        {
            get
            {


                return null;
            }

            set
            {

            }
        }
        [Category("自定义-数据")]
        [Description("选中文本")]
        public string SelectedText { get; private set; }
        #endregion
        #region 外观相关
        [Description("选项背景色")]
        [Category("自定义-外观")]
        public Color ItemBackColor {
            get => default(Color);
            set
            {
                
            }
        }

        [Description("选项字体颜色")]
        [Category("自定义-外观")]
        public Color ItemForeColor {
            get => default(Color);
            set
            {
                
            }
        }
        [Category("自定义-外观")]
        [Description("选项字体")]
        public Font ItemFont
        {
            get
            {

                return null;
            }
            set
            {

            }
        }
        [Description("主窗口与选项之间的间距")]
        [Category("自定义-外观")]
        public int PaddingTop
        {
            get
            {

                return 0;
            }

            set
            {

            }
        }
        [Category("自定义-外观")]
        [Description("下拉选项的圆角")]
        public int ItemRadius
        {
            get
            {

                return 0;
            }

            set
            {

            }
        }
        [Description("下拉选项的文字的位置偏移量")]
        [Category("自定义-外观")]
        public int ItemPaddingLeft
        {
            get
            {

                return 0;
            }

            set
            {

            }
        }
        [Description("主窗口下拉图标的右方位置偏移量")]
        [Category("自定义-外观")]
        public int PaddingRight
        {
            get
            {

                return 0;
            }

            set
            {

            }
        }
        [Description("选项高度")]
        [Category("自定义-外观")]
        public int ItemHeight
        {
            get
            {
                return 0;

            }
            set
            {
               
            }
        }

        [Description("选项悬浮背景色")]
        [Category("自定义-外观")]
        public Color ItemEnterBackColor {
            get => default(Color);
            set
            {
                
            }
        }

        [Description("选项悬浮字体颜色")]
        [Category("自定义-外观")]
        public Color ItemEnterForeColor {
            get => default(Color);
            set
            {
                
            }
        }
        [Category("自定义-外观")]
        [Description("选项边框颜色")]
        public Color ItemBorderColor {
            get => default(Color);
            set
            {
                
            }
        }
        [Category("自定义-外观")]
        [Description("显示边框")]
        public bool ItemBorderShow
        {
            get
            {

                return true;
            }

            set
            {

            }
        }
        #endregion 前端属性
        //特定事件
        [Description("特殊按钮点击绑定方法")]
        [Browsable(false)]
        public BGDropDownCommon.SpecialButtonClickHandle SpecialButtonClick { get; set; }
        /// <summary>
        /// Styles for the special buttons shown in the drop-down, in the same order as their
        /// values.
        /// </summary>
        [Description("获得或设置下拉选项中特殊的按钮样式")]
        [Category("自定义-数据")]
        public BGDropButtonStyle[] SpecialButtonStyles
        {
            get => default(BGDropButtonStyle[]);
            set
            {
                
                
            }
        }
        #endregion 属性
        #region 构造

        public BGTextDropDownListExt()
        {

        }
        #endregion 构造
        #region 事件
        [MethodImpl(MethodImplOptions.NoInlining)]
private void InnerTextBox_TextChanged(object sender, EventArgs e) {}
        [MethodImpl(MethodImplOptions.NoInlining)]
private void InnerTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {}
        [MethodImpl(MethodImplOptions.NoInlining)]
private void DataGridView_KeyDown(object sender, KeyEventArgs e) {}

        [MethodImpl(MethodImplOptions.NoInlining)]
private void InnerTextBox_Leave(object sender, EventArgs e) {}
        [MethodImpl(MethodImplOptions.NoInlining)]
private void InnerTextBox_Click(object sender, EventArgs e) {}
        [MethodImpl(MethodImplOptions.NoInlining)]
private void BGTextDropDownList_IconClick(object sender, EventArgs e) {}
        [MethodImpl(MethodImplOptions.NoInlining)]
private void showDropDownList() {}

        [MethodImpl(MethodImplOptions.NoInlining)]
private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {}
        [MethodImpl(MethodImplOptions.NoInlining)]
private void TbSearchText_TextChanged(object sender, EventArgs e) {}



        [MethodImpl(MethodImplOptions.NoInlining)]
private void ToolStripDropDown_VisibleChanged(object sender, EventArgs e) {}
        [MethodImpl(MethodImplOptions.NoInlining)]
private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e) {}
        [MethodImpl(MethodImplOptions.NoInlining)]
private void setSelectedValue(int rowIndex) {}
        [MethodImpl(MethodImplOptions.NoInlining)]
private void DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {}
        [MethodImpl(MethodImplOptions.NoInlining)]
private void DataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e) {}
        [MethodImpl(MethodImplOptions.NoInlining)]
private void Tsdd_Closed(object sender, ToolStripDropDownClosedEventArgs e) {}
        /// <summary>
        /// Returning false passes the key on to the normal Windows Forms key handling. Returning
        /// true would mark it as handled, and the focused child would never see it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
        return default(bool);
       }
        #endregion 事件
    }
}
