/*
 * Tests of the drop-down list controls. Each test puts lists on a Panel and passes Ui.Run a
 * sequence of step delegates. The steps write what they observe into captured locals, and the
 * asserts read those locals only after Ui.Run returns. Every click or key step is followed by the
 * empty Events step, as its comment explains. The second test chains five lists through one long
 * run, so each step depends on the selection and DataSource that earlier steps leave behind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElriVo.MimeVik.DropDown;
using Xunit;

namespace Tests.ElriVo
{
    /// <summary>
    /// The drop-down lists.
    /// </summary>
    public class DropDownTests
    {
        /// <summary>
        /// A step after a click or keys lets their events in before the next step reads what they did.
        /// </summary>
        static readonly Action Events = () => { };

        /// <summary>
        /// Opens a BGDropDownList with a click, clicks its second row (index 1, the ZC/支出 pair) and
        /// checks three things: the popup closed, the selection moved to that row, and
        /// OnSelectedValueChanged reported it as value/text.
        /// </summary>
        [Fact]
        public void BGDropDownList_ClickOpensTheListAndARowClickSelectsIt()
        {
            // In this list the pair's key becomes SelectedValue and its value becomes Text, as the
            // asserts show: row 1 gives ZC and 支出.
            BGDropDownList list = new BGDropDownList
            {
                Location = new Point(20, 20),
                Size = new Size(240, 32),
                DataSource = new[]
                {
                    new KeyValuePair<string, string>("SR", "收入"),
                    new KeyValuePair<string, string>("ZC", "支出"),
                    new KeyValuePair<string, string>("ZZ", "转账")
                }
            };
            Panel window = new Panel();
            window.Controls.Add(list);
            string raised = null;
            // openAfterPick starts true, so the False assert fails if the step that reads it never
            // runs.
            bool openAfterClick = false, openAfterPick = true;
            Control atRow = null;
            Point middle = Point.Empty;
            // Joins the value and text with a slash so one string checks both; it stays null if
            // the event never fires.
            list.OnSelectedValueChanged += (s, e) => raised = e.SelectedValue + "/" + e.SelectedText;
            // Fetched before the run by the names toolStripDropDown and dataGridView; later steps
            // read these same objects.
            ToolStripDropDown popup = Ui.Field<ToolStripDropDown>(list, "toolStripDropDown");
            DataGridView rows = Ui.Field<DataGridView>(list, "dataGridView");
            Ui.Run(window,
                () => Ui.Click(list), Events,
                () =>
                {
                    openAfterClick = popup.Visible;
                    // GetRowDisplayRectangle gives row 1 in the grid's client coordinates, so the
                    // point is turned into screen coordinates before ControlAt.
                    Rectangle row = rows.GetRowDisplayRectangle(1, false);
                    middle = new Point(row.X + row.Width / 2, row.Y + row.Height / 2);
                    // Records what is on screen at the row's middle, so the test fails if anything
                    // covers the popup's rows.
                    atRow = Ui.ControlAt(rows.PointToScreen(middle));
                },
                // xdotool's --sync waits long for a move to where the pointer already is
                () => Ui.Click(rows, new Point(middle.X + 4, middle.Y)), Events,
                () => openAfterPick = popup.Visible);

            Assert.True(openAfterClick);
            Assert.Same(rows, atRow);
            Assert.False(openAfterPick);
            // Index 1 is the second pair, so value, index and text all come from ZC/支出.
            Assert.Equal("ZC", list.SelectedValue);
            Assert.Equal(1, list.SelectedIndex);
            Assert.Equal("支出", list.Text);
            Assert.Equal("ZC/支出", raised);
        }

        /// <summary>
        /// The other lists open on a real click with their rows, down to the last, in front; a pick,
        /// a search and the rules behind them hold.
        /// </summary>
        [Fact]
        public void OtherLists_ARealClickOpensEachWithItsRowsInFront()
        {
            // In the text lists the pair's value is SelectedValue and its key is the Text, so row
            // 1, Pair("支出", "ZC"), reads ZC/支出. That is the reverse of BGDropDownList above.
            KeyValuePair<string, string>[] kinds = { Pair("收入", "SR"), Pair("支出", "ZC"), Pair("转账", "ZZ") };
            BGTextDropDownList text = null;
            BGTextDropDownListExt ext = null;
            BGTextToolStripDropDownList tool = null;
            string toolPicked = "";
            BGDropDownListNew added = null;
            BGDropDownList search = null;
            string addedArgs = "";
            Panel window = new Panel();
            // built on the window's thread: a drop-down made on another thread never moves under Mono
            Action build = () =>
            {
                text = new BGTextDropDownList { Location = new Point(20, 20), Size = new Size(240, 32), DataSource = kinds };
                ext = new BGTextDropDownListExt { Location = new Point(300, 20), Size = new Size(240, 32), DataSource = kinds };
                tool = new BGTextToolStripDropDownList { Location = new Point(580, 20), Size = new Size(240, 32),
                    DataSource = new[] { Pair("1001 库存现金", "1001"), Pair("2202 应付账款", "2202"), Pair("1002 银行存款", "1002") } };
                tool.OnSelectedIndexChanged += (s, e) => toolPicked += e.SelectedValue + " ";
                added = new BGDropDownListNew { Location = new Point(20, 300), Size = new Size(240, 32), DataSource = new[] { Pair("SR", "收入"), Pair("ZC", "支出") } };
                // One handler serves both events and writes "null" for null event args; the
                // expected ZC ZC SR XX holds no null.
                BGDropDown.DropDownEventHander note = (s, e) => addedArgs += (e == null ? "null" : e.SelectedValue) + " ";
                added.OnSelectedIndexChanged += note;
                added.OnSelectedValueChanged += note;
                // With SearchBox on, typing 22 leaves only index 1 (2202) visible, which the last
                // assert checks.
                search = new BGDropDownList { Location = new Point(580, 300), Size = new Size(240, 32), SearchBox = true,
                    DataSource = new[] { Pair("1001", "1001 库存现金"), Pair("2202", "2202 应付账款") } };
                window.Controls.AddRange(new Control[] { text, ext, tool, added, search });
            };
            // Maps each list to the control that look found at its row's right edge.
            Dictionary<Control, Control> front = new Dictionary<Control, Control>();
            // Both start true, so a skipped reading step makes the False asserts fail.
            bool textReopened = true, addedOpen = true;
            string textPicked = null, textTyped = null, addedUnknown = null, toolSteps = "";
            bool textShortOpen = false;
            string addedFound = null;
            Color addedEven = Color.Empty, addedHover = Color.Empty, addedBottom = Color.Empty;
            // the colour on the screen at a point of a control
            Func<Control, Point, Color> pixel = (control, at) =>
            {
                // A 1x1 copy of the screen gives the pixel the user sees, including anything drawn
                // over the control.
                using (Bitmap shot = new Bitmap(1, 1))
                {
                    using (Graphics g = Graphics.FromImage(shot))
                        g.CopyFromScreen(control.PointToScreen(at), Point.Empty, new Size(1, 1));
                    return shot.GetPixel(0, 0);
                }
            };
            int toolRows = 0;
            int[] searchRows = null;
            // Every list type tested here keeps its rows under the same name, dataGridView.
            Func<Control, DataGridView> grid = list => Ui.Field<DataGridView>(list, "dataGridView");
            // Returns the first-cell values of the rows the search leaves visible, skipping the
            // new-row placeholder, joined by commas. After typing Z, only ZC remains.
            Func<string> addedShown = () => string.Join(",", grid(added).Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).Select(r => r.Cells[0].Value));
            // The middle of a row in the grid's client coordinates; the same point serves both
            // clicks and screen reads.
            Func<Control, int, Point> row = (list, index) =>
            {
                Rectangle r = grid(list).GetRowDisplayRectangle(index, false);
                return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            };
            // a row is looked at by the list's right edge and clicked in its middle (xdotool's --sync
            // waits long for a move to where the pointer already is)
            Action<Control, int> look = (list, index) =>
                front[list] = Ui.ControlAt(grid(list).PointToScreen(new Point(grid(list).Width - 6, row(list, index).Y)));
            // The steps run in order, and no list is reset between them.
            Ui.Run(window, build,
                () => Ui.Click(text.Controls["lbIcon"]), Events,
                () => look(text, 2),
                () => Ui.Click(grid(text), row(text, 1)), Events,
                () =>
                {
                    // BGTextDropDownList's popup goes by the name dropDown, not toolStripDropDown.
                    textReopened = Ui.Field<ToolStripDropDown>(text, "dropDown").Visible;
                    // An unknown value and a null SpecialButtonStyles come before the read, and
                    // the expected ZC/支出 shows the earlier pick survives both.
                    text.SelectedValue = "XX";
                    text.SpecialButtonStyles = null;
                    textPicked = text.SelectedValue + "/" + text.Text;
                },
                () => Ui.Click(text.InnerTextBox), Events,
                () => Ui.Keys("ctrl+a", "a", "b"), Events,
                () => textTyped = text.Text,
                // a shorter source after the last item was picked: the list still opens on Down
                () =>
                {
                    // Index 2 is selected, then a one-item source is set, so the old index no
                    // longer exists in the data.
                    text.SelectedIndex = 2;
                    text.DataSource = new[] { Pair("收入", "SR") };
                    // Closed so that the following Down has to open the list again.
                    Ui.Field<ToolStripDropDown>(text, "dropDown").Close();
                },
                () => Ui.Keys("Down"), Events,
                () => textShortOpen = Ui.Field<ToolStripDropDown>(text, "dropDown").Visible,
                () => Ui.Click(ext.Controls["lbIcon"]), Events,
                () => look(ext, 2),
                () => Ui.Click(tool.InnerTextBox), Events,
                () => look(tool, 1),
                () => Ui.Keys("2", "2"), Events,
                () => toolRows = tool.VisibleDataIndexValue.Length,
                // Down picks the one row found (a change from index 0, which the search hid); a hidden pick goes to the
                // first row; after "2" and a BackSpace the rows are 2202, 1002, 1001 and Down walks them;
                // the space under the last row is no row, pointed at or clicked
                () => Ui.Keys("Down"), Events,
                () => { tool.SelectedIndex = 0; toolSteps = grid(tool).CurrentRow.Index + " "; },
                () => Ui.Keys("Down"), Events,
                () => toolSteps += tool.Text + " ",
                () => Ui.Keys("ctrl+a", "2", "BackSpace", "Down"), Events,
                () => toolSteps += tool.Text + " ",
                () => Ui.Keys("Down"), Events,
                () => toolSteps += tool.Text,
                () => Ui.ControlAt(grid(tool).PointToScreen(new Point(row(tool, 2).X, grid(tool).GetRowDisplayRectangle(2, false).Bottom + 3))),
                () => Ui.Click(grid(tool), new Point(row(tool, 2).X + 4, grid(tool).GetRowDisplayRectangle(2, false).Bottom + 3)), Events,
                // the same items in another order keep the pick; an empty, then no data source opens an empty list
                () => Ui.Keys("Escape"), Events,
                () => { tool.DataSource = new[] { Pair("1002 银行存款", "1002"), Pair("1001 库存现金", "1001") }; toolSteps += " " + tool.SelectedValue + "/" + tool.SelectedIndex; },
                () => tool.DataSource = new KeyValuePair<string, string>[0],
                () => Ui.Click(tool.InnerTextBox), Events,
                () => tool.DataSource = null,
                () => Ui.Keys("Escape", "9"), Events,
                () => Ui.Click(tool.InnerTextBox, new Point(4, 4)), Events,
                () => toolSteps += " " + grid(tool).RowCount,
                () => Ui.Click(added), Events,
                () => look(added, 0),
                () => Ui.Click(grid(added), row(added, 2)), Events,
                () =>
                {
                    // The popup of BGDropDownListNew is its ContextMenuStrip; it is read before
                    // the next steps reopen it and is expected closed after the row click.
                    addedOpen = added.ContextMenuStrip.Visible;
                    added.SelectedValue = "SR";
                    // The hover and even-row pixels must equal these two colours exactly, compared
                    // by ToArgb.
                    added.ItemBackColor = Color.FromArgb(200, 230, 255);
                    added.ItemEnterBackColor = Color.FromArgb(0, 128, 0);
                },
                // rows SR (current), SR, ZC: a hovered row and an even row show the Item colours
                () => Ui.Click(added), Events,
                () => Ui.ControlAt(grid(added).PointToScreen(new Point(100, row(added, 1).Y))), Events,
                () =>
                {
                    // The previous step pointed at row 1, so its pixel shows ItemEnterBackColor;
                    // row 2, with an even index, shows ItemBackColor.
                    addedHover = pixel(grid(added), new Point(100, row(added, 1).Y));
                    addedEven = pixel(grid(added), new Point(100, row(added, 2).Y));
                },
                () => Ui.Click(Ui.Field<global::ElriVo.MimeVik.BGTextBox>(added, "tbSearchText").InnerTextBox, new Point(10, 3)), Events,
                () => Ui.Keys("Z"), Events,
                () => addedFound = addedShown(),
                // reopened with the search text still there
                () => Ui.Keys("Escape"), Events,
                () => Ui.Click(added), Events,
                () => addedFound += " " + addedShown(),
                () => Ui.Keys("Escape"), Events,
                () =>
                {
                    added.SelectedValue = "XX";
                    // An unknown value clears the pick, so -1 and an empty text are expected.
                    addedUnknown = added.SelectedIndex + "/" + added.Text;
                    // Two pixels above the control's bottom falls on the border line, which must
                    // match BorderColor.
                    addedBottom = pixel(added, new Point(added.Width / 2, added.Height - 2)); // the rounded border's bottom edge
                },
                () => Ui.Click(search), Events,
                () => Ui.Keys("2", "2"), Events,
                () => searchRows = search.VisibleDataIndexValue.Select(p => p.Key).ToArray());

            // Same checks that the control found at each list's row is that list's own grid.
            Assert.Same(grid(text), front[text]);
            Assert.False(textReopened);
            Assert.Equal("ZC/支出", textPicked);
            Assert.Equal("ab", textTyped);
            Assert.True(textShortOpen);
            Assert.Same(grid(ext), front[ext]);
            Assert.Same(grid(tool), front[tool]);
            Assert.Equal(1, toolRows);
            // The parts in order: row 0 is current after SelectedIndex = 0; then the text after
            // each Down press; then 1001/1, the pick kept at its new index after the reorder; then
            // 0 rows once the source is gone.
            Assert.Equal("0 2202 应付账款 1002 银行存款 1001 库存现金 1001/1 0", toolSteps);
            // Each report from OnSelectedIndexChanged is appended with a trailing space, in the
            // order the steps raised them.
            Assert.Equal("2202 2202 1002 1001 ", toolPicked);
            Assert.Same(grid(added), front[added]);
            Assert.False(addedOpen);
            // No entry reads null, so each raise carried args; after the row click, the two value
            // sets add SR and XX.
            Assert.Equal("ZC ZC SR XX ", addedArgs);
            Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), addedHover.ToArgb());
            Assert.Equal(Color.FromArgb(200, 230, 255).ToArgb(), addedEven.ToArgb());
            // ZC after typing Z, and ZC again after closing and reopening, since the search text
            // stays.
            Assert.Equal("ZC ZC", addedFound);
            Assert.Equal("-1/", addedUnknown);
            Assert.Equal(added.BorderColor.ToArgb(), addedBottom.ToArgb());
            // The keys of VisibleDataIndexValue are row indexes, and only index 1, 2202, matches
            // 22.
            Assert.Equal(new[] { 1 }, searchRows);
        }

        /// <summary>
        /// Builds a pair key first, value second; the tests call it in both orders.
        /// </summary>
        static KeyValuePair<string, string> Pair(string key, string value)
        {
            return new KeyValuePair<string, string>(key, value);
        }
    }
}
