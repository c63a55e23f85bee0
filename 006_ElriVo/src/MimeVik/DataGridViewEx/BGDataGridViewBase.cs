using System.Windows.Forms;
using System.Drawing;
using ElriVo.MimeVik.DataGridViewEx.DataGridViewHelper;
using System.Drawing.Drawing2D;

namespace ElriVo.MimeVik.DataGridViewEx
{
    /// <summary>
    /// Ledger-style grid base; the underscore fields below are not read or written by any member of
    /// this class.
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
        /// Hides the base property: reads always return true and assignments are discarded, so
        /// designer or code settings have no effect through this type.
        /// </summary>
        public new bool AllowUserToAddRows { get { return true; } set { ; } }
        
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
        }

    }
}
