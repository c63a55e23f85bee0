/*
 * Adds an F1 lookup to a text box column. Pressing F1 while the assigned InnerDataGridView has
 * focus opens a BGSearchControl for the current row. It is configured with DataType and the
 * field-to-column pairs in DataFieldColumnRelation, and placed beside the current cell on the
 * primary screen. A confirmed selection is handed back through TransferData for the same row and
 * column. Nothing happens unless DataType is set and the relation list is non-empty.
 * InnerDataGridView must be assigned for the key hook to exist.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGDataGridViewTextBoxBasicColumn : DataGridViewTextBoxColumn
    {

        #region 字段

        private string _DisplayName;
        private DataGridView _InnerDataGridView;
        private Type _DataType;
        private List<KeyValuePair<string, string>> _DataFieldColumnRelation;

        #endregion

        #region 属性

        /// <summary>
        /// 列中文名
        /// </summary>
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }

            set
            {
                _DisplayName = value;
            }
        }

        public DataGridView InnerDataGridView
        {
            get
            {
                return _InnerDataGridView;
            }

            set
            {
                // F1 on the grid opens the lookup: the handler moves with the grid.
                if (_InnerDataGridView != null)
                    _InnerDataGridView.PreviewKeyDown -= InnerDataGridView_PreviewKeyDown;
                _InnerDataGridView = value;
                if (_InnerDataGridView != null)
                    _InnerDataGridView.PreviewKeyDown += InnerDataGridView_PreviewKeyDown;
            }
        }

        public Type DataType
        {
            get
            {
                return _DataType;
            }

            set
            {
                _DataType = value;
            }
        }

        /// <summary>
        /// Field-to-column pairs passed straight to the search control. A null or empty list
        /// disables the F1 lookup.
        /// </summary>
        public List<KeyValuePair<string, string>> DataFieldColumnRelation
        {
            get
            {
                return _DataFieldColumnRelation;
            }

            set
            {
                _DataFieldColumnRelation = value;
            }
        }

        #endregion

        #region 构造器

        public BGDataGridViewTextBoxBasicColumn()
            : base()
        {
        }

        /// <summary>
        /// Runs on every key of the hosted grid, but acts only on F1. The event args capture the
        /// current row and this column, and the search control later writes its result through
        /// them.
        /// </summary>
        private void InnerDataGridView_PreviewKeyDown(Object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                {
                    Debug.WriteLine("键盘输入");

                    // Both settings are required: DataType also names the per-type configuration
                    // file below.
                    if (DataType != null && DataFieldColumnRelation != null && DataFieldColumnRelation.Count > 0)
                    {
                        //检索弹出窗口
                        DataGridViewRow currentRow = InnerDataGridView.CurrentRow;
                        BGDataGridViewCellEventArgs ce = new BGDataGridViewCellEventArgs(currentRow, this);

                        // The config path is built from the application base directory plus the
                        // type's assembly-qualified name, so each data type keeps its own search
                        // settings.
                        using (BGSearchControl searchBox = new BGSearchControl(ce, DataType, DataFieldColumnRelation, BGSearchControl.HookEnum.Hook1, AppDomain.CurrentDomain.BaseDirectory + @"userdocs\docsearch\" + DataType.AssemblyQualifiedName + ".cfg"))
                        {

                            searchBox.useKeyAndMouse();
                            searchBox.StartPosition = FormStartPosition.Manual;
                            Rectangle rec = InnerDataGridView.RectangleToScreen(InnerDataGridView.GetCellDisplayRectangle(currentRow.Cells[Name].ColumnIndex, currentRow.Index, true));

                            int width = searchBox.Width;
                            int height = searchBox.Height;
                            int screenWidth = Screen.PrimaryScreen.Bounds.Size.Width;
                            int screenHeigth = Screen.PrimaryScreen.Bounds.Size.Height;
                            // The popup opens to the right of and below the cell, or is pushed
                            // back onto the screen. Example: with a 1920×1080 screen, cell at X
                            // 1700, width 100, and a 300 px wide popup, 2100 exceeds 1920, so x
                            // becomes 1620. With cell Y 900, height 30 and a 400 px tall popup,
                            // 1330 exceeds 1080, so y becomes 680.
                            int x = rec.X + rec.Width + width <= screenWidth ? rec.X + rec.Width : screenWidth - width;
                            int y = rec.Y + rec.Height + height <= screenHeigth ? rec.Y + rec.Height : rec.Y + rec.Height > screenHeigth ? screenHeigth - height : screenHeigth - height;
                            searchBox.Location = new Point(x, y);
                            searchBox.ShowDialog();

                            // ShowDialog blocks until the popup closes. Only a non-canceled close
                            // writes the selected values back into the row.
                            if (searchBox.Canceled)
                            {
                                //取消
                                return;
                            }
                            else
                            {
                                //选定编辑值
                                searchBox.TransferData(ce);
                            }
                        }
                    }
                }
            }
            catch
            {
                //不处理异常
            }
        }
        #endregion
    }
}
