using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElriVo.MimeVik;
using Xunit;

namespace Tests.ElriVo
{
    /// <summary>
    /// BGDataGridView with its columns, cells and editors.
    /// </summary>
    public class GridTests
    {
        static readonly KeyValuePair<string, string>[] Kinds =
        {
            new KeyValuePair<string, string>("SR", "收入"),
            new KeyValuePair<string, string>("ZC", "支出")
        };

        /// <summary>
        /// A grid of every column family: a new row takes each column's cell, a drop-down cell is
        /// edited through its own editor, and an operation button raises ActionButtonClick. On the
        /// screen a merged header's band spans its columns with its text centred and the sub-headers
        /// under it, and each box of the totals strip stands under its column. A cell's list fills
        /// the row from a double-clicked pick, and Enter moves on without adding a row where none
        /// is due.
        /// </summary>
        [Fact]
        public void Grid_EditsADropDownCellAndRaisesTheOperationButtonClick()
        {
            BGDataGridView grid = new BGDataGridView { AllowUserToAddRows = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None };
            grid.Columns.Add(new BGDataGridViewCheckBoxColumn { Name = "sel" });
            grid.Columns.Add(new BGDataGridViewTextBoxColumn { Name = "no" });
            grid.Columns.Add(new BGDataGridViewCalendarColumn { Name = "date" });
            grid.Columns.Add(new BGDataGridViewDropDownColumn { Name = "kind", DropDownList = Kinds });
            grid.Columns.Add(new BGDataGridViewTextDropDownColumn { Name = "memo", DropDownList = Kinds });
            grid.Columns.Add(new BGDataGridViewProgressBarColumn { Name = "done" });
            grid.Columns.Add(new BGDataGridViewCustomColumnDemo { Name = "custom", CustomDataSource = Kinds });
            grid.Columns.Add(new DataGridViewOperationColumn
            {
                Name = "op",
                Width = 200,
                ActionButtonSettings = new[] { new ActionButtonSetting("查看", new Font("Arial", 9F), Color.SteelBlue) }
            });
            grid.Rows.Add(false, "记-001", new DateTime(2024, 3, 1), "SR", "收入", 0.5m, null, null);
            string clicked = null;
            Type editor = null, newRowDateCell = null;
            object kind = null, kindText = null;
            grid.ActionButtonClick += (s, e) => clicked = e.ButtonName + " " + e.ClickedRow.Cells["no"].Value;
            grid.MergeHeader(2, 2, "凭证");
            grid.ColumnHeadersHeight = 56;
            BGDataGridViewTotalLabel totals = new BGDataGridViewTotalLabel { Dock = DockStyle.Bottom, Height = 28, BGDataGridView = grid,
                TotalNumContent = new Dictionary<string, string> { { "no", "1" }, { "done", "1" } } };
            Panel page = new Panel();
            page.Controls.Add(grid);
            page.Controls.Add(totals);
            grid.Dock = DockStyle.Fill;
            int span = 0, firstWidth = 0;
            List<int> bandText = null, subText = null, boxEdges = null, columnEdges = null;
            Color bandEnd = Color.Empty;

            Ui.Run(page,
                () =>
                {
                    grid.CurrentCell = grid.Rows[0].Cells["kind"];
                    grid.BeginEdit(true);
                    editor = grid.EditingControl.GetType();
                    ((IDataGridViewEditingControl)grid.EditingControl).EditingControlFormattedValue = "ZC";
                    grid.EndEdit();
                },
                () =>
                {
                    Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["op"].Index, 0, false);
                    Ui.Call(grid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(grid.Columns["op"].Index, 0, 30, cell.Height / 2,
                        new MouseEventArgs(MouseButtons.Left, 1, cell.X + 30, cell.Y + cell.Height / 2, 0)));
                    using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
                        grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                    newRowDateCell = grid.Rows[grid.NewRowIndex].Cells["date"].GetType();
                    kind = grid.Rows[0].Cells["kind"].Value;
                    kindText = ((BGDataGridViewDropDownCell)grid.Rows[0].Cells["kind"]).SelectedText;
                },
                () =>
                {
                    // pixel rows of the screen: the band's middle, the sub-headers' middle, the strip's boxes
                    Rectangle first = grid.RectangleToScreen(grid.GetCellDisplayRectangle(2, -1, false));
                    span = grid.RectangleToScreen(grid.GetCellDisplayRectangle(3, -1, false)).Right - first.X;
                    firstWidth = first.Width;
                    Color[] band = ScreenRow(new Point(first.X, first.Y + 15), span);
                    bandText = Dark(band);
                    bandEnd = band[span - 4];
                    subText = Dark(ScreenRow(new Point(first.X, first.Y + 43), span));
                    Point strip = totals.PointToScreen(Point.Empty);
                    boxEdges = Dark(ScreenRow(new Point(strip.X, strip.Y + 2), totals.Width));
                    columnEdges = new[] { "no", "done" }.Select(n => grid.RectangleToScreen(grid.GetCellDisplayRectangle(grid.Columns[n].Index, -1, false)))
                        .SelectMany(r => new[] { r.Left - strip.X, r.Right - strip.X }).ToList();
                });

            Assert.Equal("BGDataGridViewDropDownControl", editor.Name);
            Assert.Equal("ZC", kind);
            Assert.Equal("支出", kindText);
            Assert.Equal("查看 记-001", clicked);
            Assert.Equal(typeof(BGDataGridViewCalendarCell), newRowDateCell);
            Assert.InRange(bandText.First() + bandText.Last() - span, -6, 6);
            Assert.Equal(Color.FromArgb(197, 217, 241).ToArgb(), bandEnd.ToArgb());
            Assert.Contains(subText, x => x < firstWidth);
            Assert.Contains(subText, x => x >= firstWidth);
            Assert.Equal(columnEdges, boxEdges);

            // A pick double-clicked in a cell's list, typed into an empty cell, fills the mapped
            // cell. Enter across goes from the last column of a row that is not the last to the
            // next row and adds none; Enter on the last row of a bound grid stays there.
            BGDataGridView across = new BGDataGridView { AllowUserToAddRows = false, EnterDirect = true, Dock = DockStyle.Left, Width = 400 };
            across.Columns.Add("no", "凭证号");
            across.Columns.Add("amount", "金额");
            across.Columns.Add("memo", "摘要");
            across.Rows.Add("记-001", 1m, "a");
            across.Rows.Add(null, null, "b");
            ListView list = across.AddListView("no");
            list.Columns.Add("凭证号", 100);
            across.ListViewMap("no", "amt", "amount");
            across.SetListViewDatatType("no", typeof(INumber));
            ListViewItem pick = new ListViewItem("记-002");
            pick.SubItems.Add(new ListViewItem.ListViewSubItem(pick, "12.5") { Name = "amt" });
            list.Items.Add(pick);
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("no");
            table.Columns.Add("memo");
            table.Rows.Add("记-001", "a");
            BGDataGridView bound = new BGDataGridView { AllowUserToAddRows = false, Dock = DockStyle.Right, Width = 300, DataSource = table };
            Panel twoGrids = new Panel();
            twoGrids.Controls.AddRange(new Control[] { across, bound });
            Func<BGDataGridView, int, int, Point> cellMiddle = (clicked, column, row) =>
            {
                Rectangle cell = clicked.GetCellDisplayRectangle(column, row, false);
                return new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            };
            object picked = null;
            string afterEnter = "";
            Action nothing = () => { };
            Ui.Run(twoGrids,
                () => Ui.Click(across, cellMiddle(across, 0, 1)), nothing,
                () => Ui.Keys("A"), nothing,
                () =>
                {
                    Rectangle item = list.Items[0].Bounds;
                    Ui.Call(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, item.X + 5, item.Y + item.Height / 2, 0));
                    picked = across.Rows[1].Cells["amount"].Value;
                },
                () => Ui.Click(across, cellMiddle(across, 2, 0)), nothing,
                () => Ui.Keys("Return"), nothing,
                () => afterEnter = across.RowCount + " " + across.CurrentCell.RowIndex + "," + across.CurrentCell.ColumnIndex,
                () => Ui.Click(bound, cellMiddle(bound, 1, 0)), nothing, // not the current cell, which a click would edit
                () => Ui.Keys("Return"), nothing,
                () => afterEnter += " " + bound.RowCount + " " + bound.CurrentCell.RowIndex);

            Assert.Equal(12.5m, picked);
            Assert.Equal("2 1,0 1 0", afterEnter);
        }

        /// <summary>
        /// A row of the screen's pixels, as the user sees them.
        /// </summary>
        static Color[] ScreenRow(Point at, int width)
        {
            using (Bitmap row = new Bitmap(width, 1))
            {
                using (Graphics g = Graphics.FromImage(row))
                    g.CopyFromScreen(at, Point.Empty, row.Size);
                return Enumerable.Range(0, width).Select(x => row.GetPixel(x, 0)).ToArray();
            }
        }

        /// <summary>
        /// The x of a pixel row's dark (text and line) pixels.
        /// </summary>
        static List<int> Dark(Color[] row)
        {
            return Enumerable.Range(0, row.Length).Where(x => row[x].R + row[x].G + row[x].B < 300).ToList();
        }

        /// <summary>
        /// Number formats: thousands, digits and a currency prefix; percent; zero shown only with
        /// ShowZero. A Chinese money column keeps the amount's digits in its text.
        /// </summary>
        [Fact]
        public void NumberFormat_AddsPrefixDigitsAndPercent_AndHidesZeroUnlessShowZero()
        {
            BGDataGridView grid = new BGDataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("amount", "金额");
            grid.Columns.Add("rate", "税率");
            grid.SetNumberFormat("amount", 2, "¥");
            grid.SetNumberFormat("rate", 1, null, true);
            grid.Columns.Add("money", "金额");
            grid.ChineseMoneyColumnNames = new[] { "money" };
            grid.Rows.Add(1234567.5m, 0.125m, 1234.56m);
            grid.Rows.Add(0m, 0m, 100000000m);
            object[] shown = null;
            Ui.Run(grid, () =>
            {
                string first = grid.Rows[0].Cells[0].FormattedValue + " " + grid.Rows[0].Cells[1].FormattedValue;
                string zero = grid.Rows[1].Cells[0].FormattedValue + "|";
                grid.ShowZero = true;
                shown = new object[] { first, zero, grid.Rows[1].Cells[0].FormattedValue, grid.Rows[0].Cells[2].FormattedValue, grid.Rows[1].Cells[2].FormattedValue };
            });

            Assert.Equal("¥1,234,567.50 12.5%", shown[0]);
            Assert.Equal("|", shown[1]);
            Assert.Equal("¥0.00", shown[2]);
            // a Chinese money amount keeps each of its digits once, in order, among the unit marks
            Assert.Equal("123456", new string(((string)shown[3]).Where(char.IsDigit).ToArray()));
            Assert.StartsWith("100000000", new string(((string)shown[4]).Where(char.IsDigit).ToArray()));
        }

        /// <summary>
        /// A number column takes digits and one decimal point; letters and a second point are
        /// refused, and the grid raises EditingControlShowing for its text editor and CellKeyPress
        /// for each key.
        /// </summary>
        [Fact]
        public void NumberColumn_AcceptsOnlyDigitsAndOnePoint()
        {
            BGDataGridView grid = new BGDataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("amount", "金额");
            grid.SetNumberFormat("amount");
            grid.Rows.Add(1.5m);
            int keyPresses = 0, editorsShown = 0;
            grid.CellKeyPress += (s, e) => keyPresses++;
            grid.EditingControlShowing += (s, e) => editorsShown++;
            var refused = new Dictionary<char, bool>();
            Ui.Run(grid, () =>
            {
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.BeginEdit(true);
                TextBox editor = (TextBox)grid.EditingControl;
                editor.Text = "1.5";
                foreach (char key in new[] { '7', 'a', '.', '\b' })
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    Ui.Call(editor, "OnKeyPress", e);
                    refused[key] = e.Handled;
                }
                grid.EndEdit();
            });

            Assert.False(refused['7']);
            Assert.True(refused['a']);
            Assert.True(refused['.']);
            Assert.False(refused['\b']);
            Assert.Equal(4, keyPresses);
            Assert.Equal(1, editorsShown);
        }

        /// <summary>
        /// The header check box of the check box column selects every row, and a second click
        /// clears them; GetCheckedId reads the selection. Reading IsShowCheckBox changes nothing;
        /// set false, no header box selects and every column stays shown.
        /// </summary>
        [Fact]
        public void HeaderCheckBox_SelectsAllRowsAndClearsThem()
        {
            BGDataGridView grid = new BGDataGridView { AllowUserToAddRows = false, CheckBoxColumnIndex = 0 };
            grid.Columns.Add(new BGDataGridViewCheckBoxColumn { Name = "sel" });
            grid.Columns.Add("no", "凭证号");
            grid.Columns.Add("id", "Id");
            for (int i = 1; i <= 3; i++)
                grid.Rows.Add(false, "记-00" + i, (long)i);
            List<string> afterFirst = null, afterSecond = null;
            List<int> idsAfterFirst = null;
            bool stateAfterFirst = false, shownAfterFirst = false;
            Action<BGDataGridView> clickHeaderBox = clicked =>
            {
                Rectangle header = clicked.GetCellDisplayRectangle(0, -1, false);
                Ui.Call(clicked, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, header.X + header.Width / 2, header.Y + header.Height / 2, 0));
            };
            Ui.Run(grid,
                () => clickHeaderBox(grid),
                () =>
                {
                    afterFirst = grid.GetCheckedId<string>("sel", "no");
                    idsAfterFirst = grid.GetCheckedId<int>("sel", "id"); // long Ids read as int
                    shownAfterFirst = grid.IsShowCheckBox && grid.Columns[0].Visible;
                    stateAfterFirst = grid.HeaderCheckBoxState;
                    clickHeaderBox(grid);
                },
                () => afterSecond = grid.GetCheckedId<string>("sel", "no"));

            Assert.Equal(new[] { "记-001", "记-002", "记-003" }, afterFirst);
            Assert.Equal(new[] { 1, 2, 3 }, idsAfterFirst);
            Assert.True(stateAfterFirst);
            Assert.True(shownAfterFirst);
            Assert.Empty(afterSecond);

            // switched off: every column stays shown and the header box selects nothing
            BGDataGridView off = new BGDataGridView { AllowUserToAddRows = false };
            off.Columns.Add(new BGDataGridViewCheckBoxColumn { Name = "sel" });
            off.Columns.Add("no", "凭证号");
            off.Rows.Add(false, "记-001");
            off.IsShowCheckBox = false;
            List<string> offChecked = null;
            bool offShown = false;
            Ui.Run(off,
                () =>
                {
                    offShown = off.Columns.Cast<DataGridViewColumn>().All(c => c.Visible) && !off.IsShowCheckBox;
                    clickHeaderBox(off);
                },
                () => offChecked = off.GetCheckedId<string>("sel", "no"));

            Assert.True(offShown);
            Assert.Empty(offChecked);
        }
    }
}
