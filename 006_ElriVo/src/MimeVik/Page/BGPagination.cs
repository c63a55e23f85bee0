/*
 * A pager control that shows First, Prev, five page-number buttons, Next, Last and a page-size
 * drop-down in one left-to-right row. The static CreateElements builds that row for this class and
 * for BGPaginationSimple and wires their click and page-size handlers. A click only assigns
 * CurrentPage. The TotalPage and CurrentPage setters update the buttons' Enabled flags and call
 * initPageData, which fills the five page buttons with a window of page numbers around the current
 * page. Picking a new page size resets to page 1 and raises OnPageSizeChanged with the new size.
 */
using ElriVo.MimeVik.Buttons;
using ElriVo.MimeVik.DropDown;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Page
{
    public class BGPagination : Control
    {
        #region 变量

        /// <summary>
        /// 按钮和每页数量从左往右排列的容器
        /// </summary>
        private readonly FlowLayoutPanel plPage;
        private readonly BGButtonThird btnFirst;
        private readonly BGButtonThird btnPrev;
        private readonly BGButtonThird btnNext;
        private readonly BGButtonThird btnLast;
        private readonly BGDropDownList ddPageSize;
        private readonly BGCheckedButton btnPage1;
        private readonly BGCheckedButton btnPage2;
        private readonly BGCheckedButton btnPage3;
        private readonly BGCheckedButton btnPage4;
        private readonly BGCheckedButton btnPage5;

        /// <summary>
        /// Both begin at 0, so the constructor's assignments of 1 count as changes and run the
        /// setters' logic.
        /// </summary>
        private int _TotalPage;
        private int _CurrentPage;
        /// <summary>
        /// The constructor writes this field directly, so the navigation buttons' Visible flags are
        /// only brought in line with it by the ShowElements setter.
        /// </summary>
        private PaginationElementEnum[] _ShowElements;
        private Color _PageNumActiveBackColor;
        private Color _PageNumActiveColor;
        public event EventHandler OnPageSizeChanged;

        #endregion

        /// <summary>
        /// 首页、上一页、五个页码、下一页、尾页和每页数量；开始时共1页，在第1页
        /// </summary>
        public BGPagination()
        {
            // Readonly fields can only be passed as out arguments inside a constructor, which is
            // why the elements are created here rather than in a later setup call.
            BGPagination.CreateElements(this, Ctl_Click, ddPageSize_OnSelectedValueChanged, out plPage, out btnFirst, out btnPrev,
                out btnPage1, out btnPage2, out btnPage3, out btnPage4, out btnPage5, out btnNext, out btnLast, out ddPageSize);
            _PageNumActiveColor = Color.FromArgb(32, 157, 250);
            _PageNumActiveBackColor = Color.White;
            _ShowElements = new[] { PaginationElementEnum.FirstPage, PaginationElementEnum.PrevPage, PaginationElementEnum.NextPage, PaginationElementEnum.LastPage };
            // At this point CurrentPage is 0, so a total of 1 leaves First, Prev, Next and Last
            // disabled; the next line then checks the page 1 button.
            TotalPage = 1;
            CurrentPage = 1;
        }

        /// <summary>
        /// 建立分页控件的按钮和每页数量下拉框，从左往右放进owner；每页数量为10、20、50、100，默认10
        /// </summary>
        internal static void CreateElements(Control owner, EventHandler click, BGDropDown.DropDownEventHander pageSizeChanged, out FlowLayoutPanel plPage,
            out BGButtonThird btnFirst, out BGButtonThird btnPrev, out BGCheckedButton btnPage1, out BGCheckedButton btnPage2, out BGCheckedButton btnPage3,
            out BGCheckedButton btnPage4, out BGCheckedButton btnPage5, out BGButtonThird btnNext, out BGButtonThird btnLast, out BGDropDownList ddPageSize)
        {
            // No wrapping, so all ten elements stay on one row and any that do not fit are cut off
            // at the right.
            plPage = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.LeftToRight, WrapContents = false, Padding = Padding.Empty };
            btnFirst = new BGButtonThird { Text = "首页" };
            btnPrev = new BGButtonThird { Text = "上一页" };
            btnPage1 = new BGCheckedButton();
            btnPage2 = new BGCheckedButton();
            btnPage3 = new BGCheckedButton();
            btnPage4 = new BGCheckedButton();
            btnPage5 = new BGCheckedButton();
            btnNext = new BGButtonThird { Text = "下一页" };
            btnLast = new BGButtonThird { Text = "尾页" };
            foreach (Button btn in new Button[] { btnFirst, btnPrev, btnPage1, btnPage2, btnPage3, btnPage4, btnPage5, btnNext, btnLast })
            {
                // Page buttons are 56 wide and the rest 64, all 28 high; with margins of 2 and 1
                // each row slot is 4 wider and 2 taller. That makes 5 x 60 + 4 x 68 + 104 = 676
                // pixels of width and a row height of 30, which matches the DefaultSize height.
                btn.Size = new Size(btn is BGCheckedButton ? 56 : 64, 28);
                btn.Font = new Font("微软雅黑", 9F);
                btn.Margin = new Padding(2, 1, 2, 1);
                // Every button shares the caller's single click handler, which tells them apart by
                // reference.
                btn.Click += click;
                plPage.Controls.Add(btn);
            }
            ddPageSize = new BGDropDownList { Size = new Size(100, 28), Margin = new Padding(2, 1, 2, 1), SearchBox = false };
            // Keys are the plain numbers that PageSize parses, and the values are the shown
            // labels.
            ddPageSize.DataSource = new[] { "10", "20", "50", "100" }.Select(s => new System.Collections.Generic.KeyValuePair<string, string>(s, s + "条/页")).ToArray();
            ddPageSize.SelectedValue = "10";
            // Subscribed after the initial selection of 10, so that assignment cannot reach the
            // page-size handler.
            ddPageSize.OnSelectedValueChanged += pageSizeChanged;
            plPage.Controls.Add(ddPageSize);
            owner.Controls.Add(plPage);
        }

        #region 属性

        /// <summary>
        /// 总页数
        /// </summary>
        [System.ComponentModel.Description("总页数"), System.ComponentModel.Category("自定义-数据")]
        public int TotalPage
        {
            get { return _TotalPage; }
            set
            {
                // An equal value is ignored, so setting the same total again does not re-lay the
                // page buttons.
                if (value != _TotalPage)
                {
                    // 第一页
                    btnFirst.Enabled = value > 1;

                    // 上一页
                    btnPrev.Enabled = value > 1 && CurrentPage > 1;

                    // 下一页
                    btnNext.Enabled = value > 1 && CurrentPage < value;

                    // 最后一页
                    btnLast.Enabled = value > 1 && CurrentPage <= value;

                    // Written after the Enabled flags, which use the new value directly, and
                    // before initPageData, which reads TotalPage.
                    _TotalPage = value;
                    // The page number buttons follow the new total.
                    initPageData();
                }
            }
        }

        /// <summary>
        /// 当前页码
        /// </summary>
        [System.ComponentModel.Description("当前页码"), System.ComponentModel.Category("自定义-数据")]
        public int CurrentPage
        {
            get { return _CurrentPage; }
            set
            {
                // No range check; Prev turns off at page 1 and Next at TotalPage, so the step
                // buttons are not available past either end.
                if (value != _CurrentPage)
                {
                    // 上一页
                    btnPrev.Enabled = value > 1;

                    // 下一页
                    btnNext.Enabled = value < TotalPage;

                    // Must be stored before initPageData, which builds the window from
                    // CurrentPage.
                    _CurrentPage = value;
                    initPageData();
                }
            }
        }

        /// <summary>
        /// 每页数量
        /// </summary>
        [System.ComponentModel.Description("每页数量"), System.ComponentModel.Category("自定义-数据")]
        public int PageSize { get { return int.Parse(ddPageSize.SelectedValue); } }

        /// <summary>
        /// 需要展示的页面元素
        /// </summary>
        [System.ComponentModel.Description("需要展示的页面元素"), System.ComponentModel.Category("自定义-显示")]
        public PaginationElementEnum[] ShowElements
        {
            get { return _ShowElements; }
            set
            {
                // Only the four navigation buttons follow this array; page buttons and the
                // page-size list are unaffected.
                _ShowElements = value;
                btnFirst.Visible = value.Any(p => p == MimeVik.Page.PaginationElementEnum.FirstPage);
                btnPrev.Visible = value.Any(p => p == MimeVik.Page.PaginationElementEnum.PrevPage);
                btnNext.Visible = value.Any(p => p == MimeVik.Page.PaginationElementEnum.NextPage);
                btnLast.Visible = value.Any(p => p == MimeVik.Page.PaginationElementEnum.LastPage);
            }
        }

        /// <summary>
        /// 页码激活背景色
        /// </summary>
        [System.ComponentModel.Description("页码激活背景色"), System.ComponentModel.Category("自定义-显示")]
        public Color PageNumActiveBackColor
        {
            get { return _PageNumActiveBackColor; }
            set
            {
                _PageNumActiveBackColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 页码激活边框和页码颜色
        /// </summary>
        [System.ComponentModel.Description("页码激活边框和页码颜色"), System.ComponentModel.Category("自定义-显示")]
        public Color PageNumActiveColor
        {
            get { return _PageNumActiveColor; }
            set
            {
                _PageNumActiveColor = value;
                // Only repaints; the checked button's text colour is set in initPageData, so it
                // changes on the next page or total change.
                Invalidate();
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 每页数量切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddPageSize_OnSelectedValueChanged(object sender, BGDropDown.DropDownEventArgs e)
        {
            // A new size always starts again from page 1; when already there, the equal-value
            // check makes this a no-op.
            this.CurrentPage = 1;
            ddPageSize.SelectedValue = e.SelectedValue;
            // Subscribers receive the page size, boxed as an int, as the sender.
            if (OnPageSizeChanged != null)
                OnPageSizeChanged(PageSize, new EventArgs());
        }

        /// <summary>
        /// 点击按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ctl_Click(object sender, EventArgs e)
        {
            // All nine buttons share this handler, and anything other than the four navigation
            // buttons is a page button.
            if (sender == btnFirst)
            {
                CurrentPage = 1;
            }
            else if (sender == btnPrev)
            {
                CurrentPage -= 1;
            }
            else if (sender == btnNext)
            {
                CurrentPage += 1;
            }
            else if (sender == btnLast)
            {
                CurrentPage = TotalPage;
            }
            else
            {
                // The page number comes from Tag, where initPageData stores it as an int.
                CurrentPage = (int)((Control)sender).Tag;
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 自动控制尺寸
        /// </summary>
        protected override Size DefaultSize { get { return new Size(300, 30); } }

        /// <summary>
        /// 初始化页码元素
        /// </summary>
        private void initPageData()
        {
            Control[] CtlArr = new Control[] { this.btnPage1, this.btnPage2, this.btnPage3, this.btnPage4, this.btnPage5 };
            for (int i = 0; i < 5; i++)
            {
                // Five consecutive pages: 1 to 5 while CurrentPage is at most 3, the last five
                // once CurrentPage is at least TotalPage minus 2, otherwise CurrentPage minus 2 to
                // plus 2. For TotalPage 10, page 6 gives 4 to 8 and page 8 gives 6 to 10.
                int Page = CurrentPage <= 3 ? (i + 1) : (CurrentPage >= TotalPage - 2 ? TotalPage - 4 + i : CurrentPage - 2 + i);
                // Pages outside 1..TotalPage are hidden, for example 3 and 4 with TotalPage 2.
                CtlArr[i].Visible = Page == 1 || (Page <= TotalPage && Page >= 1);

                BGCheckedButton ctl = (BGCheckedButton)CtlArr[i];
                ctl.Checked = Page == CurrentPage;
                // Only the checked button reads as current/total, for example 6/10; the others
                // show their page number.
                ctl.Text = ctl.Checked ? CurrentPage + "/" + TotalPage : Page + "";
                ctl.Tag = Page;
                ctl.ForeColor = ctl.Checked ? PageNumActiveColor : ctl.ForeLightColor;
            }
        }

        #endregion

    }
}
