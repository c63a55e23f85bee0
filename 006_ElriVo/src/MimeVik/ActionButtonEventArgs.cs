/*
 * Carries the data for a button click in a grid row: the row that was clicked, the button's name
 * and a column index. Each property reads and writes its backing field directly with no checks, so
 * a null row or any index passes through unchanged.
 */
using System;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class ActionButtonEventArgs : EventArgs
    {

        #region 字段

        private DataGridViewRow _ClickedRow;
        private string _ButtonName;
        private int _ColumnIndex;

        #endregion

        public DataGridViewRow ClickedRow
        {
            get
            {
                return _ClickedRow;
            }
            set
            {
                _ClickedRow = value;
            }
        }

        public string ButtonName
        {
            get
            {
                return _ButtonName;
            }
            set
            {
                _ButtonName = value;
            }
        }

        public int ColumnIndex
        {
            get
            {
                return _ColumnIndex;
            }
            set
            {
                _ColumnIndex = value;
            }
        }
    }
}
