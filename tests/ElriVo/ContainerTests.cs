using System;
using System.Linq;
using System.Windows.Forms;
using ElriVo.MimeVik.Page;
using ElriVo.MimeVik.TabCtrl;
using Xunit;

namespace Tests.ElriVo
{
    /// <summary>
    /// J12: tabs and the pager.
    /// </summary>
    public class ContainerTests
    {
        /// <summary>
        /// Closing the current tab returns to the one selected before it; closing all keeps the
        /// fixed first tab.
        /// </summary>
        [Fact]
        public void TabControl_ClosingTheCurrentTabReturnsToThePreviousOne()
        {
            BGTabControl tabs = new BGTabControl { EnableClosed = true };
            foreach (string title in new[] { "首页", "凭证", "账簿", "报表" })
                tabs.TabPages.Add(new TabPage(title));
            string afterClose = null;
            string[] afterCloseAll = null;
            Ui.Run(tabs,
                () => tabs.SelectedIndex = 2,
                () => tabs.SelectedIndex = 3,
                () =>
                {
                    tabs.CloseTab(tabs.SelectedTab);
                    afterClose = tabs.SelectedTab.Text;
                    tabs.Refresh();
                    tabs.CloseAllTab();
                    afterCloseAll = tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                });

            Assert.Equal("账簿", afterClose);
            Assert.Equal(new[] { "首页" }, afterCloseAll);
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
                pager.TotalPage = 3;
                pager.CurrentPage = 2;
                seen.Add(pages());
                Ui.Field<global::ElriVo.MimeVik.DropDown.BGDropDownList>(pager, "ddPageSize").SelectedValue = "50";
                seen.Add(pager.CurrentPage + " " + pager.PageSize);
            });

            Assert.Equal(new[] { "3,4,5/10,6,7", "4,5,6/10,7,8", "6,7,8,9,10/10", "4,5,6/10,7,8", "1,2/3,3", "1 50" }, seen);
            Assert.Equal(50, sizeSender);
        }
    }
}
