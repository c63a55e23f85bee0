using System.Windows.Forms;
using System.Drawing;
using ElriVo.MimeVik.DataGridViewEx.DataGridViewHelper;
using System.Drawing.Drawing2D;

namespace ElriVo.MimeVik.DataGridViewEx
{
    /// <summary>
    /// Ledger-style grid base; the underscore fields below hold the house style that beautify
    /// applies.
    /// </summary>
    public class BGDataGridViewBase : DataGridView
    {
        #region 重新定义了更改后的变量
        bool _AllowUserToAddRows;
        bool _AllowUserToDeleteRows;
        bool _AllowUserToResizeRows;
        AnchorStyles _Anchor;
        DataGridViewAutoSizeColumnsMode _AutoSizeColumnsMode;
        DataGridViewAutoSizeRowsMode _AutoSizeRowsMode;
        Color _BackgroundColor;
        BorderStyle _BorderStyle;
        DataGridViewHeaderBorderStyle _ColumnHeadersBorderStyle;
        DataGridViewCellStyle _ColumnHeadersDefaultCellStyle;
        DataGridViewColumnHeadersHeightSizeMode _ColumnHeadersHeightSizeMode;
        int _ColumnHeadersHeight;
        bool _EnableHeadersVisualStyles;
        Color _GridColor;
        bool _MultiSelect;
        bool _RowHeadersVisible;
        DataGridViewCellStyle _DefaultCellStyle;
        DataGridViewRow _RowTemplate;
        ScrollBars _ScrollBars;
        DataGridViewSelectionMode _SelectionMode;
        bool _ShowEditingIcon;
        DataGridViewCellStyle _AlternatingRowsDefaultCellStyle;
        int _TabIndex;
        bool _AutoGenerateColumns; 
        #endregion

        /// <summary>
        /// 是否允许用户添加行
        /// </summary>
        public new bool AllowUserToAddRows { get { return base.AllowUserToAddRows; } set { base.AllowUserToAddRows = value; } }
        
        /// <summary>
        /// The base constructor runs first, so beautify can rely on the grid's defaults being in
        /// place.
        /// </summary>
        public BGDataGridViewBase()
            : base()
        {
            //美化Grid
            beautify();
        }

        /// <summary>
        /// 美化Grid
        /// </summary>
        private void beautify()
        {
            _AllowUserToAddRows = false;
            _AllowUserToDeleteRows = false;
            _AllowUserToResizeRows = false;
            _Anchor = AnchorStyles.Top | AnchorStyles.Left;
            _AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            _AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            _BackgroundColor = Color.White;
            _BorderStyle = BorderStyle.None;
            _ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            _ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = Color.FromArgb(246, 247, 248),
                ForeColor = Color.FromArgb(51, 51, 51),
                SelectionBackColor = Color.FromArgb(246, 247, 248),
                SelectionForeColor = Color.FromArgb(51, 51, 51),
                Font = new Font("微软雅黑", 9F, FontStyle.Bold),
                WrapMode = DataGridViewTriState.True
            };
            _ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            _ColumnHeadersHeight = 36;
            _EnableHeadersVisualStyles = false;
            _GridColor = Color.FromArgb(228, 231, 237);
            _MultiSelect = false;
            _RowHeadersVisible = false;
            _DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.White,
                ForeColor = Color.FromArgb(51, 51, 51),
                SelectionBackColor = Color.FromArgb(197, 217, 241),
                SelectionForeColor = Color.FromArgb(51, 51, 51),
                Font = new Font("微软雅黑", 9F)
            };
            _RowTemplate = new DataGridViewRow { Height = 32 };
            _ScrollBars = ScrollBars.Both;
            _SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _ShowEditingIcon = false;
            _AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.FromArgb(250, 250, 250) };
            _TabIndex = 0;
            _AutoGenerateColumns = false;

            this.AllowUserToAddRows = _AllowUserToAddRows;
            this.AllowUserToDeleteRows = _AllowUserToDeleteRows;
            this.AllowUserToResizeRows = _AllowUserToResizeRows;
            this.Anchor = _Anchor;
            this.AutoSizeColumnsMode = _AutoSizeColumnsMode;
            this.AutoSizeRowsMode = _AutoSizeRowsMode;
            this.BackgroundColor = _BackgroundColor;
            this.BorderStyle = _BorderStyle;
            this.ColumnHeadersBorderStyle = _ColumnHeadersBorderStyle;
            this.ColumnHeadersDefaultCellStyle = _ColumnHeadersDefaultCellStyle;
            this.ColumnHeadersHeightSizeMode = _ColumnHeadersHeightSizeMode;
            this.ColumnHeadersHeight = _ColumnHeadersHeight;
            this.EnableHeadersVisualStyles = _EnableHeadersVisualStyles;
            this.GridColor = _GridColor;
            this.MultiSelect = _MultiSelect;
            this.RowHeadersVisible = _RowHeadersVisible;
            this.DefaultCellStyle = _DefaultCellStyle;
            this.RowTemplate = _RowTemplate;
            this.ScrollBars = _ScrollBars;
            this.SelectionMode = _SelectionMode;
            this.ShowEditingIcon = _ShowEditingIcon;
            this.AlternatingRowsDefaultCellStyle = _AlternatingRowsDefaultCellStyle;
            this.TabIndex = _TabIndex;
            this.AutoGenerateColumns = _AutoGenerateColumns;
        }

    }
}
