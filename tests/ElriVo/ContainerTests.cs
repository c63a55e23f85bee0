using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElriVo.MimeVik;
using ElriVo.MimeVik.Page;
using ElriVo.MimeVik.ScrollContainer;
using ElriVo.MimeVik.TabCtrl;
using ElriVo.Navigation;
using ElriVo.Tree;
using Xunit;

namespace Tests.ElriVo
{
    /// <summary>
    /// Tabs, the pager, the side menu, the simple tree and the scroll panel.
    /// </summary>
    public class ContainerTests
    {
        /// <summary>
        /// A click on a tab's "×" closes it and returns to the tab selected before; closing all
        /// keeps the fixed first tab. The first tab's side menu goes idle, the simple tree's rows
        /// open in OrderNo order, take a click that its search box shows and a double-click, the
        /// scroll bar brings the last row of its panel into view, a title border outlines the edge
        /// it names, and the arc style shows the title on its filled header.
        /// </summary>
        [Fact]
        public void Containers_TheCrossClosesATabAndTheMenuTreeAndScrollBarWork()
        {
            BGTabControl tabs = new BGTabControl { EnableClosed = true };
            foreach (string title in new[] { "首页", "凭证", "账簿", "报表" })
                tabs.TabPages.Add(new TabPage(title));
            NavigationMenuStrip menu = new NavigationMenuStrip();
            menu.Items.Add(new NavigationChildMenuItem { Text = "凭证" });
            int paints = 0, idlePaints = -1;
            menu.Items[0].Paint += (s, e) => paints++;
            BGTreeViewSimple tree = new BGTreeViewSimple { Dock = DockStyle.Fill, ItemHeight = 30, ShowSearchBox = true, Items = new[]
            {
                new BGTreeSimpleItem { Id = "1", Name = "资产", ChildList = new List<BGTreeSimpleItem> { new BGTreeSimpleItem { Id = "1002", Name = "银行存款" },
                    new BGTreeSimpleItem { Id = "1001", Name = "库存现金", OrderNo = 1 } } }, // the higher OrderNo is the first row
                new BGTreeSimpleItem { Id = "2", Name = "负债" }
            } };
            string clicked = null, inBox = null;
            tree.OnChildItemClick += (s, e) => clicked = e.Name;
            int top = Ui.Field<Control>(tree, "searchBox").Height; // the rows sit under the search box
            BGScrollPanel scroll = new BGScrollPanel { Dock = DockStyle.Bottom, Height = 150 };
            for (int i = 0; i < 10; i++)
                scroll.PlScrollArea.Controls.Add(new Label { Text = "行" + i, Bounds = new Rectangle(0, i * 30, 180, 30) });
            Control bar = Ui.Field<Control>(scroll, "vScrollBar"), lastRow = scroll.PlScrollArea.Controls[9];
            bool lastRowInView = false;
            tabs.TabPages[0].Controls.AddRange(new Control[] { tree, scroll, menu });
            string afterClose = null;
            string[] afterCloseAll = null;
            bool arcTitleShown = false;
            string edgesOutlined = "";
            Ui.Run(tabs,
                () =>
                {
                    paints = 0;
                    Ui.Click(tree, new Point(20, top + 15));
                },
                () => Ui.Click(bar, new Point(3, bar.Height - 2)),
                () => Ui.Click(bar, new Point(3, bar.Height - 3)),
                () => Ui.Click(tree, new Point(20, top + 45)),
                () => Ui.Call(Ui.ControlAt(tree.PointToScreen(new Point(21, top + 45))), "OnDoubleClick", EventArgs.Empty), // rebuilds the rows
                () =>
                {
                    idlePaints = paints;
                    inBox = Ui.ControlAt(tree.PointToScreen(new Point(30, top / 2))).Text;
                    lastRowInView = Ui.ControlAt(lastRow.PointToScreen(new Point(20, 15))) == lastRow;
                    tabs.SelectedIndex = 2;
                },
                () => tabs.SelectedIndex = 3,
                () =>
                {
                    // The "×" follows the title, TitleTextLeft into the tab's painted shape.
                    Rectangle tab = tabs.GetTabRect(3);
                    Ui.Click(tabs, new Point(tab.X + 3 + tabs.TitleTextLeft + TextRenderer.MeasureText("报表", tabs.TitleTextFont, Size.Empty, TextFormatFlags.NoPadding).Width + 4, tab.Y + tab.Height / 2));
                },
                () =>
                {
                    afterClose = tabs.SelectedTab.Text;
                    tabs.Refresh();
                    tabs.CloseAllTab();
                    afterCloseAll = tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                    // a title border on one edge outlines that edge
                    Rectangle header = tabs.GetTabRect(0);
                    tabs.ShowTitleBorder = true;
                    tabs.TitleBorderColor = Color.Red;
                    foreach (LinePosition edge in new[] { LinePosition.Bottom, LinePosition.Top })
                    {
                        tabs.TitleBorderLinePosition = new[] { edge };
                        using (Bitmap bitmap = new Bitmap(tabs.Width, tabs.Height))
                        {
                            tabs.DrawToBitmap(bitmap, new Rectangle(Point.Empty, tabs.Size));
                            edgesOutlined += edge + ":" + (bitmap.GetPixel(header.Right - 6, edge == LinePosition.Top ? header.Y + 3 : header.Bottom - 1).ToArgb() == Color.Red.ToArgb()) + " ";
                        }
                    }
                    tabs.ShowTitleBorder = false;
                    // The arc style fills the header under its title.
                    tabs.IsTabArc = true;
                    using (Bitmap bitmap = new Bitmap(tabs.Width, tabs.Height))
                    {
                        tabs.DrawToBitmap(bitmap, new Rectangle(Point.Empty, tabs.Size));
                        arcTitleShown = Enumerable.Range(header.X, header.Width).Any(x => Enumerable.Range(header.Y, header.Height).Any(y => bitmap.GetPixel(x, y).R < 100));
                    }
                });

            Assert.InRange(idlePaints, 0, 5);
            Assert.Equal("库存现金", clicked);
            Assert.Equal("库存现金", inBox);
            Assert.True(lastRowInView);
            Assert.Equal("账簿", afterClose);
            Assert.Equal(new[] { "首页" }, afterCloseAll);
            Assert.True(arcTitleShown);
            Assert.Equal("Bottom:True Top:True ", edgesOutlined);
        }

        /// <summary>
        /// Five page buttons around the current page, pinned at both ends; Next and Last; pages
        /// beyond the total hidden; a new page size returns to page 1.
        /// </summary>
        [Fact]
        public void Pager_ShowsFivePagesAroundTheCurrentOne()
        {
            BGPagination pager = new BGPagination();
            Func<string> pages = () => string.Join(",", Enumerable.Range(1, 5)
                .Select(i => Ui.Field<Button>(pager, "btnPage" + i)).Where(b => b.Visible).Select(b => b.Text));
            var seen = new System.Collections.Generic.List<string>();
            object sizeSender = null;
            pager.OnPageSizeChanged += (s, e) => sizeSender = s;
            Ui.Run(pager, () =>
            {
                pager.TotalPage = 10;
                pager.CurrentPage = 5;
                seen.Add(pages());
                Ui.Field<Button>(pager, "btnNext").PerformClick();
                seen.Add(pages());
                Ui.Field<Button>(pager, "btnLast").PerformClick();
                seen.Add(pages() + (Ui.Field<Button>(pager, "btnNext").Enabled ? " next" : ""));
                Ui.Field<Button>(pager, "btnPage1").PerformClick();
                seen.Add(pages());
                pager.CurrentPage = 2;
                pager.TotalPage = 3;
                seen.Add(pages());
                Ui.Field<global::ElriVo.MimeVik.DropDown.BGDropDownList>(pager, "ddPageSize").SelectedValue = "50";
                seen.Add(pager.CurrentPage + " " + pager.PageSize);
            });

            Assert.Equal(new[] { "3,4,5/10,6,7", "4,5,6/10,7,8", "6,7,8,9,10/10", "4,5,6/10,7,8", "1,2/3,3", "1 50" }, seen);
            Assert.Equal(50, sizeSender);
        }
    }
}
