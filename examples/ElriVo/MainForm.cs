/*
 * A demo window for the ElriVo control library. A row of buttons along the top opens each kind of
 * dialog. Below it, a tab control holds the three pages built by GridPage, InputPage and TreePage,
 * and a label at the bottom shows whatever Report was last given. The voucher grid's 46 generated
 * rows live in the vouchers list, and ShowPage shows them one page at a time, called again on a
 * page-size change or a pager button click. grid, pager and vouchers are fields so that ShowPage
 * can still reach them after the constructor has finished.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElriVo.Dialogs;
using ElriVo.MimeVik;
using ElriVo.MimeVik.ComboBoxEx;
using ElriVo.MimeVik.Date;
using ElriVo.MimeVik.DropDown;
using ElriVo.MimeVik.Page;
using ElriVo.MimeVik.TabCtrl;
using ElriVo.MimeVik.Toast;
using ElriVo.Navigation;
using ElriVo.Tree;
using NotesManagement.Common;

namespace ElriVoExample
{
    /// <summary>
    /// 示例窗口：上方一排对话框按钮，下方选项卡（表格、输入与下拉、树），状态栏显示最近的操作
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// These code/name pairs feed the grid's drop-down column, the generated rows and the
        /// drop-down on the input page. Rows store only the code, taken as Kinds[i % 3].Key, so
        /// voucher 1 gets "ZC" and voucher 3 gets "SR".
        /// </summary>
        static readonly KeyValuePair<string, string>[] Kinds =
        {
            new KeyValuePair<string, string>("SR", "收入"),
            new KeyValuePair<string, string>("ZC", "支出"),
            new KeyValuePair<string, string>("ZZ", "转账")
        };

        /// <summary>
        /// Every Report call writes here, so it always shows the latest action only.
        /// </summary>
        readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        readonly BGDataGridView grid = new BGDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ShowZero = true };
        readonly BGPagination pager = new BGPagination { Dock = DockStyle.Bottom, Height = 32 };
        /// <summary>
        /// The full voucher set, one object array per row in grid column order. The grid only ever
        /// holds the current page's slice, so paging always reads from this list.
        /// </summary>
        readonly List<object[]> vouchers = new List<object[]>();

        public MainForm()
        {
            Text = "ElriVo 控件示例";
            Size = new Size(1000, 640);
            StartPosition = FormStartPosition.CenterScreen;

            FlowLayoutPanel dialogs = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 44, Padding = new Padding(4) };
            AddButton(dialogs, "提醒", () => InformationDialog.Show(this, "凭证已保存。"));
            AddButton(dialogs, "警告", () => WarningDialog.Show(this, "本期尚未结账。"));
            // The dialog's return value is turned into text and shown in the status bar.
            AddButton(dialogs, "质询", () => Report("质询：" + QuestionDialog.Show(this, "确定删除选中的凭证？", "删除后不能恢复")));
            AddButton(dialogs, "倒计时", () => WarningDialogTimeOut.Show(this, "即将退出登录。", "警告", 5));
            AddButton(dialogs, "提示条", () => BGToast.Show("导出成功"));
            // The work delegate receives two callbacks and uses the first to set the heading
            // before its 800 ms sleep. FinishCallBack then reports completion to the status bar.
            AddButton(dialogs, "等待", () => new WaitingForm((head, desc) => { head("正在计算"); Thread.Sleep(800); }) { FinishCallBack = p => Report("计算完成") }.Start());
            // Left and Top are read when the button is clicked, so the box is placed 40 and 80
            // pixels from wherever the form is at that moment.
            AddButton(dialogs, "消息框", () => new MyMessageBox("同步完成", "共同步12张票据") { LocationX = Left + 40, LocationY = Top + 80 }.Show());

            BGTabControl tabs = new BGTabControl { Dock = DockStyle.Fill, TabControlItemSize = new Size(100, 28), EnableClosed = true, FixedFirstTab = true,
                TitleSelectedColor = Color.FromArgb(32, 157, 250), TitleFontColor = Color.White, TitleMoveColor = Color.FromArgb(236, 245, 255), TopRadius = 4 };
            tabs.TabPages.Add(GridPage());
            tabs.TabPages.Add(InputPage());
            tabs.TabPages.Add(TreePage());

            // The Fill control is added first because WinForms docks the controls added last
            // first. The status label and button bar claim the bottom and top edges, and the tabs
            // take what remains.
            Controls.Add(tabs);
            Controls.Add(dialogs);
            Controls.Add(status);
        }

        /// <summary>
        /// Each button is 80 wide and takes its place in the flow panel in the order of the
        /// AddButton calls.
        /// </summary>
        void AddButton(Control parent, string text, Action click)
        {
            Button button = new Button { Text = text, Width = 80 };
            button.Click += (s, e) => click();
            parent.Controls.Add(button);
        }

        void Report(string text)
        {
            status.Text = text;
        }

        /// <summary>
        /// 凭证表格：复选框列（表头全选）、文本、日期、下拉、进度、操作按钮各列，金额列带格式，合并表头，合计栏和分页
        /// </summary>
        TabPage GridPage()
        {
            // AutoSizeMode None keeps this column at its fixed 40-pixel width.
            grid.Columns.Add(new BGDataGridViewCheckBoxColumn { Name = "sel", HeaderText = "", Width = 40, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
            grid.Columns.Add(new BGDataGridViewTextBoxColumn { Name = "no", HeaderText = "凭证号", MaxLength = 10 });
            grid.Columns.Add(new BGDataGridViewCalendarColumn { Name = "date", HeaderText = "日期" });
            grid.Columns.Add(new BGDataGridViewDropDownColumn { Name = "kind", HeaderText = "类别", DropDownList = Kinds });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "debit", HeaderText = "借方" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "credit", HeaderText = "贷方" });
            grid.Columns.Add(new BGDataGridViewProgressBarColumn { Name = "done", HeaderText = "审核进度" });
            grid.Columns.Add(new DataGridViewOperationColumn
            {
                Name = "op",
                HeaderText = "操作",
                Width = 260,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                ActionButtonSettings = new[]
                {
                    new ActionButtonSetting("查看", new Font("微软雅黑", 9F), Color.FromArgb(32, 157, 250)),
                    new ActionButtonSetting("删除", new Font("微软雅黑", 9F), Color.FromArgb(245, 108, 108))
                }
            });
            grid.SetNumberFormat("debit", 2, "¥");
            grid.SetNumberFormat("credit", 2, "¥");
            // This starts the merge at column index 4 and spans 2 columns, i.e. debit and credit.
            // The order of Columns.Add above fixes those indices, so inserting a column before
            // debit would shift the merged header.
            grid.MergeHeader(4, 2, "金额");
            grid.ColumnHeadersHeight = 56;
            // Reports the button name and that row's voucher number, e.g. "查看：记-001".
            grid.ActionButtonClick += (s, e) => Report(e.ButtonName + "：" + e.ClickedRow.Cells["no"].Value);

            // The fixed seed gives the same amounts on every run.
            Random random = new Random(7);
            for (int i = 1; i <= 46; i++)
            {
                // Next returns 100 to 99999, so dividing by 100m gives amounts from 1.00 to 999.99
                // with two decimals.
                decimal amount = random.Next(100, 100000) / 100m;
                // Values follow the column order. The date is 1 March plus i % 28 days, so voucher
                // 28 falls on 1 March again. Even vouchers carry a debit and odd ones a credit.
                // The last cell is (i % 5) / 4, i.e. 0, 0.25, 0.5, 0.75 or 1. The zeros are
                // written as 0m so that every debit cell holds a boxed decimal for the cast in
                // ShowPage.
                vouchers.Add(new object[] { false, "记-" + i.ToString("000"), new DateTime(2024, 3, 1).AddDays(i % 28), Kinds[i % 3].Key,
                    i % 2 == 0 ? amount : 0m, i % 2 == 1 ? amount : 0m, (i % 5) / 4m });
            }

            BGDataGridViewTotalLabel totals = new BGDataGridViewTotalLabel { Dock = DockStyle.Bottom, Height = 28, BGDataGridView = grid, TotalContent = TotalContent.Count, TotalContentFont = new Font("微软雅黑", 10F) };
            // A new page size always sends the grid back to page 1.
            pager.OnPageSizeChanged += (s, e) => ShowPage(1, totals);
            // Hooks every Button inside the pager's first child control. Each click reloads
            // whatever page the pager reports as current.
            foreach (Control button in pager.Controls[0].Controls.OfType<Button>())
                button.Click += (s, e) => ShowPage(pager.CurrentPage, totals);
            ShowPage(1, totals);

            TabPage page = new TabPage("凭证");
            page.Controls.Add(grid);
            page.Controls.Add(totals);
            // The pager is added last, so it docks first and sits at the very bottom, with the
            // totals bar just above it and the grid filling the rest.
            page.Controls.Add(pager);
            return page;
        }

        /// <summary>
        /// 显示第pageNo页，合计栏显示本页条数和借贷合计
        /// </summary>
        void ShowPage(int pageNo, BGDataGridViewTotalLabel totals)
        {
            // Ceiling division: 46 rows with a page size of 10 gives (46 + 9) / 10 = 5 pages.
            pager.TotalPage = (vouchers.Count + pager.PageSize - 1) / pager.PageSize;
            // Clamps the requested page to the last one.
            pager.CurrentPage = Math.Min(pageNo, pager.TotalPage);
            grid.Rows.Clear();
            // For example, page 5 at size 10 skips 40 rows and takes the remaining 6.
            foreach (object[] row in vouchers.Skip((pager.CurrentPage - 1) * pager.PageSize).Take(pager.PageSize))
                grid.Rows.Add(row);
            // The totals bar gets this page's row count under the voucher-number column, then is
            // repainted.
            totals.TotalNumContent = new Dictionary<string, string> { { "no", grid.Rows.Count.ToString() } };
            totals.Invalidate();
            // Sums the debit of the visible rows only. The unboxing cast needs a decimal in every
            // debit cell.
            Report("第" + pager.CurrentPage + "页，借方合计" + grid.Rows.Cast<DataGridViewRow>().Sum(r => (decimal)r.Cells["debit"].Value).ToString("N2"));
        }

        /// <summary>
        /// 输入控件与下拉框
        /// </summary>
        TabPage InputPage()
        {
            // TopDown flow stacks the controls in the order of the AddRange call below.
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(12), FlowDirection = FlowDirection.TopDown };
            BGTextBox name = new BGTextBox { PlaceHolderText = "摘要", Width = 240, BorderLinePosition = new[] { LinePosition.All } };
            name.TextChanged += (s, e) => Report("摘要：" + name.Text);
            BGSelectTextBox search = new BGSelectTextBox { PlaceHolderText = "搜索科目", Width = 240 };
            BGComboBox combo = new BGComboBox { Width = 240, DropDownStyle = ComboBoxStyle.DropDownList };
            combo.Items.AddRange(new object[] { "2024年第1期", "2024年第2期", "2024年第3期" });
            combo.SelectedIndex = 0;
            BGComboBoxEx comboEx = new BGComboBoxEx { Width = 240, Text = "人民币" };
            comboEx.Items.Add("人民币");
            comboEx.Items.Add("美元");
            BGRadioButton radio = new BGRadioButton { Text = "含税", Checked = true, AutoSize = true };
            BGDropDownList kind = new BGDropDownList { Width = 240, Height = 32, DataSource = Kinds };
            // Because the handler is attached first, any change event raised by the assignment
            // below also reaches Report.
            kind.OnSelectedValueChanged += (s, e) => Report("类别：" + e.SelectedValue + " " + e.SelectedText);
            kind.SelectedValue = "SR";
            // Unlike Kinds, these pairs put the display text in Key and the account code in Value.
            BGTextToolStripDropDownList account = new BGTextToolStripDropDownList { Width = 240, DataSource = new[]
            {
                new KeyValuePair<string, string>("1001 库存现金", "1001"),
                new KeyValuePair<string, string>("1002 银行存款", "1002"),
                new KeyValuePair<string, string>("2202 应付账款", "2202")
            } };
            account.OnSelectedValueChanged += (s, e) => Report("科目：" + e.SelectedValue);
            BGDoubleMonthCalender range = new BGDoubleMonthCalender { Size = new Size(460, 250) };
            // Both dates are formatted with the current culture's short date pattern.
            range.ConfirmClick += (s, e) => Report("期间：" + range.StartDate.ToShortDateString() + " 至 " + range.EndDate.ToShortDateString());
            panel.Controls.AddRange(new Control[] { name, search, combo, comboEx, radio, kind, account, range });
            TabPage page = new TabPage("输入");
            page.Controls.Add(panel);
            return page;
        }

        /// <summary>
        /// 科目树：勾选上级时下级一起勾选；右侧是同样科目的简单树，左侧是侧边菜单
        /// </summary>
        TabPage TreePage()
        {
            BGTreeView tree = new BGTreeView { Dock = DockStyle.Fill, CheckBoxes = true, CheckAllChildren = true };
            tree.Nodes.Clear();
            // The account code goes in as the node key, which becomes the node's Name and is read
            // back as Id for the simple tree.
            TreeNode assets = tree.Nodes.Add("1", "资产");
            assets.Nodes.Add("1001", "库存现金");
            assets.Nodes.Add("1002", "银行存款");
            TreeNode debts = tree.Nodes.Add("2", "负债");
            debts.Nodes.Add("2202", "应付账款");
            tree.InnerView.ExpandAll();
            tree.OnTreeNodeCheckBoxCheckedChange += (s, e) => Report("勾选：" + e.CurTreeNode.Text);
            // Built from the same nodes, but only two levels deep: top-level nodes and their
            // direct children. Anything deeper would not appear.
            BGTreeViewSimple simple = new BGTreeViewSimple { Dock = DockStyle.Right, Width = 240, ItemHeight = 30, Items = tree.Nodes.Cast<TreeNode>().Select(n => new BGTreeSimpleItem
                { Id = n.Name, Name = n.Text, ChildList = n.Nodes.Cast<TreeNode>().Select(c => new BGTreeSimpleItem { Id = c.Name, Name = c.Text }).ToList() }).ToArray() };
            simple.OnChildItemClick += (s, e) => Report("科目：" + e.Id + " " + e.Name);
            NavigationMenuStrip menu = new NavigationMenuStrip();
            foreach (TreeNode node in tree.Nodes)
                menu.Items.Add(new NavigationChildMenuItem { Text = node.Text });
            menu.ItemClicked += (s, e) => Report("菜单：" + e.ClickedItem.Text);
            TabPage page = new TabPage("科目");
            page.Controls.Add(tree);
            page.Controls.Add(simple);
            // Same docking rule: the menu, added last, takes its edge first, then the right-docked
            // simple tree, and the tree fills the rest.
            page.Controls.Add(menu);
            return page;
        }
    }
}
