/*
 * Builds a one-level collapsible list inside a flow panel: each top-level item becomes a clickable
 * row followed by a hidden panel that holds its children's rows, optionally headed by a search
 * box. LayoutControl tears down and rebuilds every row from Items, sorts parents and children by
 * OrderNo from high to low, and reads the current width and appearance properties as it builds.
 * Row controls are named from fixed prefixes plus the item Id, and the click handlers strip those
 * prefixes to recover the Id, find the matching child panel and icon, and raise the public events.
 * The search box also holds the selection: its Text and Tag take the label and Id of the last
 * clicked row, and the next layout colors the row whose Id equals that Tag as selected.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Design;

using ElriVo.MimeVik;

namespace ElriVo.Tree
{
    public class BGTreeViewSimple : Control
    {
        #region 事件
        /// <summary>
        /// Raised from the click and double-click handlers below with the row's Id and label text,
        /// only when subscribers exist, and after the search box already holds the new selection.
        /// </summary>
        public event BGTreeSimpleItemEventHandler OnParentItemClick;
        public event BGTreeSimpleItemEventHandler OnChildItemClick;
        public event BGTreeSimpleItemEventHandler OnParentItemDoubleClick;
        public event BGTreeSimpleItemEventHandler OnChildItemDoubleClick;
        #endregion

        #region  属性
        /// <summary>
        /// The height of every parent and child row, which also sizes the open/close icon.
        /// LayoutControl reads it only while building, so a new value shows after the next layout;
        /// with 36, each row is 36 px high and the icon is 29 px square.
        /// </summary>
        private int _ItemHeight;
        [Category("自定义-外观"), Description("子选项的高度，不支持动态设置")]
        public int ItemHeight { get { return _ItemHeight; } set { _ItemHeight = value; } }

        private bool _LikeRadio;
        [Category("自定义-数据"), Description("单选模式，不支持动态设置")]
        public bool LikeRadio { get { return _LikeRadio; } set { _LikeRadio = value; } }

        /// <summary>
        /// Setting Items lays the rows out; so do a search box click, a backspace in the empty box
        /// and a double-click on a row.
        /// </summary>
        private BGTreeSimpleItem[] _Items;
        /// <summary>
        /// The setter lays out at once with the current width and appearance properties, so those,
        /// and the control's size, belong before Items; resizing later does not rebuild the rows.
        /// </summary>
        [Category("自定义-数据"), Description("选项数据")]
        public BGTreeSimpleItem[] Items { get { return _Items; } set { _Items = value; LayoutControl(); } }

        /// <summary>
        /// Read by the MouseEnter handlers each time the pointer enters a row, not captured at
        /// layout time.
        /// </summary>
        private Color _EnterBackColor;
        [Category("自定义-外观"), Description("鼠标滑过背景色，不支持动态设置")]
        public Color EnterBackColor { get { return _EnterBackColor; } set { _EnterBackColor = value; } }

        private Color _EnterForeColor;
        [Category("自定义-外观"), Description("鼠标滑过字体颜色，不支持动态设置")]
        public Color EnterForeColor { get { return _EnterForeColor; } set { _EnterForeColor = value; } }

        private Color _SelectedBackColor;
        [Category("自定义-外观"), Description("选中背景色，不支持动态设置")]
        public Color SelectedBackColor { get { return _SelectedBackColor; } set { _SelectedBackColor = value; } }

        private Color _SelectedForeColor;
        [Category("自定义-外观"), Description("选中字体颜色，不支持动态设置")]
        public Color SelectedForeColor { get { return _SelectedForeColor; } set { _SelectedForeColor = value; } }

        /// <summary>
        /// Given to each child label as it is built; parent labels take ParentItemFont instead.
        /// </summary>
        private Font _ItemFont;
        [Category("自定义-外观"), Description("子选项的字体，不支持动态设置")]
        public Font ItemFont { get { return _ItemFont; } set { _ItemFont = value; } }

        private Font _ParentItemFont;
        [Category("自定义-外观"), Description("父项目的字体，不支持动态设置")]
        public Font ParentItemFont { get { return _ParentItemFont; } set { _ParentItemFont = value; } }

        /// <summary>
        /// When true, each layout puts the reused search box first in the list, stretched to the
        /// control's width.
        /// </summary>
        private bool _ShowSearchBox;
        [Category("自定义-外观"), Description("显示搜索框，不支持动态设置")]
        public bool ShowSearchBox { get { return _ShowSearchBox; } set { _ShowSearchBox = value; } }
        #endregion

        #region 常规成员
        /// <summary>
        /// Each row name is a prefix plus the item Id, so handlers can recover the Id and find
        /// related controls by name. With Id 12, a parent row is parentPrefix_12, its icon
        /// parentPrefix__icon_12, its child panel childPrefix_parentPrefix12, and a child row with
        /// Id 12 is childPrefix_12.
        /// </summary>
        private string parentAreaPrefix;
        private string parentPrefix;
        private string parentIconPrefix;
        private string childPrefix;
        private string childAreaPrefix;
        /// <summary>
        /// Holds every row and child panel; the instance is the FlowLayoutPanel made in the
        /// constructor, which is kept across layouts.
        /// </summary>
        private Panel plMain;
        /// <summary>
        /// Kept across layouts and excluded from disposal; besides user input it carries the
        /// selection, with Text set to the clicked row's label and Tag to its Id.
        /// </summary>
        private BGSelectTextBox searchBox;
        private int labelMargin;


        #endregion

        /// <summary>
        /// Derives the name prefixes from one another, creates the shared flow panel and search
        /// box, and hooks the box's events; no rows exist until Items is set.
        /// </summary>
        public BGTreeViewSimple()
        {
            parentAreaPrefix = "parentPrefix";
            parentPrefix = parentAreaPrefix + "_";
            parentIconPrefix = parentPrefix + "_icon_";
            childPrefix = "childPrefix_";
            childAreaPrefix = childPrefix + parentAreaPrefix;

            // Rows and child areas stack from the top, each under the one before.
            plMain = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            searchBox = new BGSelectTextBox();

            searchBox.PreviewKeyDown += SearchBox_PreviewKeyDown;
            searchBox.Click += SearchBox_Click;

            labelMargin = 8;
        }



        #region 控件内部方法
        /// <summary>
        /// A backspace in an empty box with the caret at the start rebuilds the rows, which closes
        /// every open group; Tag is not cleared, so the last selection keeps its colors.
        /// </summary>
        private void SearchBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Back)
            {
                if (searchBox.Text.Length == 0 && searchBox.SelectionStart == 0)
                {
                    LayoutControl();
                }
            }
        }

        /// <summary>
        /// Clicking the box rebuilds the list the same way, returning every group to closed.
        /// </summary>
        private void SearchBox_Click(object sender, EventArgs e)
        {
            LayoutControl();
        }

        /// <summary>
        /// 叠加控件
        /// </summary>
        private void LayoutControl()
        {
            // Snapshot of Items for this pass. With null or no items the old rows are still
            // removed, only the search box is re-added if enabled, and plMain's width and height
            // are not set.
            BGTreeSimpleItem[] data = this.Items;
            // The rows of the last layout are disposed, not only removed: a removed child area was
            // still painted, without a parent, and threw.
            foreach (Control old in plMain.Controls.Cast<Control>().Where(c => c != searchBox).ToArray())
                old.Dispose();
            plMain.Controls.Clear();

            // The rows take the control's width at layout time; later resizing leaves them at this
            // width.
            int width = this.Size.Width;
            int height = this.Size.Height;

            // The search box heads the list, as wide as the rows.
            if (ShowSearchBox)
            {
                searchBox.Margin = Padding.Empty;
                searchBox.Width = width;
                plMain.Controls.Add(searchBox);
            }

            if (data != null && data.Length > 0)
            {
                plMain.Width = width;
                int itemHeight = 0;
                int itemWidth = 0;

                // Parents go from high OrderNo to low, with null counted as 0: OrderNo 5, null and
                // 2 give 5, 2, null, and a negative number falls below null. OrderBy is stable, so
                // equal keys keep their order in Items.
                var sortedItem = from item in data
                                 orderby Convert.ToInt32(item.OrderNo == null ? 0 : item.OrderNo) descending
                                 select item;

                #region layout controls
                // Each parent adds two controls in turn, its row and then its hidden child panel,
                // so a group opens directly under its row.
                foreach (var parentItem in sortedItem)//top to bottom
                {
                    itemWidth = width;
                    itemHeight = ItemHeight;

                    #region topContainer
                    // The selection is matched by comparing the item Id with the search box's Tag.
                    // The back color turns selected only for parents with children, while the fore
                    // color turns selected for any matching parent; a child with the same Id is
                    // matched too.
                    DoubleClickSensor
                        topContainer = new DoubleClickSensor()
                        {
                            Name = parentPrefix + parentItem.Id,
                            Margin = Padding.Empty,
                            Width = itemWidth,
                            Height = itemHeight,
                            BackColor = (parentItem.ChildList != null && parentItem.ChildList.Count > 0) ?
                            (parentItem.Id == (string)searchBox.Tag ? SelectedBackColor : Color.White) : Color.White,
                            ForeColor = (parentItem.Id == (string)searchBox.Tag ? SelectedForeColor : Color.Black)
                        };

                    if (parentItem.ChildList != null && parentItem.ChildList.Count > 0)
                    {
                        topContainer.Cursor = BGCursor.Hand;
                    }

                    // The handlers capture this iteration's topContainer and parentItem, so each
                    // row restores its own colors.
                    topContainer.MouseEnter += (s, e)
                        => { topContainer.BackColor = EnterBackColor; topContainer.ForeColor = EnterForeColor; };

                    // On leave the row returns to the selected colors when its Tag equals its
                    // Name. Otherwise a row with children goes back to white, a row without
                    // children keeps its current back color, and the text goes back to black.
                    topContainer.MouseLeave += (s, e)
                        => { topContainer.BackColor = topContainer.Name == (string)topContainer.Tag ? SelectedBackColor : ((parentItem.ChildList != null && parentItem.ChildList.Count > 0) ? Color.White : topContainer.BackColor); 
                             topContainer.ForeColor = topContainer.Name == (string)topContainer.Tag ? SelectedForeColor : Color.Black; };

                    // A single click first toggles the group's child panel and icon, then updates
                    // the selection and raises OnParentItemClick.
                    topContainer.Click += (s, e) => { ItemClickBanding(topContainer); ParentItemControl_Click(s, e); };
                    topContainer.DoubleClick += (s, e) => ParentItemControl_DoubleClick(s, e);
                    #endregion

                    #region icon
                    // The icon sits at the right end of the row. With width 200 and ItemHeight 36
                    // it starts at x 167, y 3 and is 29 px square, leaving 4 px to its right and
                    // below it.
                    BGListItemIconStand openCloseIcon = new BGListItemIconStand()
                    {
                        Name = parentIconPrefix + parentItem.Id,
                        Location = new Point(width - itemHeight + 3, 3),
                        Width = itemHeight - 7,
                        Height = itemHeight - 7,
                    };

                    // Only parents with children show the arrow, starting as Down because every
                    // child panel is created hidden.
                    if (parentItem.ChildList != null && parentItem.ChildList.Count > 0)
                    {
                        openCloseIcon.Visible = true;
                        openCloseIcon.IconDirection = TagUpAndDown.Down;
                        openCloseIcon.Cursor = BGCursor.Hand;
                    }
                    else
                    {
                        openCloseIcon.Visible = false;
                        openCloseIcon.Cursor = Cursors.Default;
                    }
                    #endregion

                    #region label
                    // The label runs past the icon's left edge: width 200 and ItemHeight 36 give
                    // 170 px, ending at x 178 against the icon's 167. The icon, added first, stays
                    // on top where they overlap.
                    BGLabel label = new BGLabel()
                    {
                        Location = new Point(labelMargin, 0),
                        Width = width-itemHeight + 14 - labelMargin,
                        Height = itemHeight,
                        Text = parentItem.Name,
                        Font = ParentItemFont,
                        BackColor = Color.Transparent,
                    };

                    // Clicks on the label or icon are forwarded to the row, so the whole row
                    // responds as one target and the handlers always get the row as sender.
                    label.DoubleClick += (s, e) => topContainer.OnDoubleClick(e);
                    label.Click += (s, e) => topContainer.OnClick(e);
                    openCloseIcon.DoubleClick += (s, e) => topContainer.OnDoubleClick(e);
                    openCloseIcon.Click += (s, e) => topContainer.OnClick(e);
                    #endregion

                    topContainer.Controls.Add(openCloseIcon);
                    topContainer.Controls.Add(label);

                    plMain.Controls.Add(topContainer);

                    #region childLayout

                    #region childArea
                    // Created for every parent, even one without children, because
                    // ItemClickBanding looks up a parent's panel by name on any parent click; it
                    // starts hidden and grows to fit its rows.
                    BGPanel childArea = new BGPanel()
                    {
                        Name = childAreaPrefix + parentItem.Id,
                        Margin = Padding.Empty,
                        Width = width,
                        BackColor = Color.White,
                        AutoSize = true,
                        Visible = false,
                    };
                    #endregion

                    #region childs
                    if (parentItem.ChildList != null && parentItem.ChildList.Count > 0)
                    {
                        // Children follow the same OrderNo rule as parents; only this one level is
                        // shown, since a child's own ChildList is never read.
                        var sortedChild = (from c in parentItem.ChildList
                                          orderby Convert.ToInt32(c.OrderNo == null ? 0 : c.OrderNo) descending
                                          select c).ToList();

                        foreach (var childItem in sortedChild)
                        {
                            #region childContainer
                            // Child rows are placed by coordinates, not by flow: with ItemHeight
                            // 36 the third child in sorted order sits at y 72.
                            DoubleClickSensor
                                childContainer = new DoubleClickSensor()
                                {
                                    Name = childPrefix + childItem.Id,
                                    Location = new Point(0, sortedChild.IndexOf(childItem) * itemHeight),
                                    Width = width,
                                    Height = itemHeight,
                                    BackColor = childItem.Id == (string)searchBox.Tag ? SelectedBackColor : Color.White,
                                    ForeColor = childItem.Id == (string)searchBox.Tag ? SelectedForeColor : Color.Black
                                };

                            childContainer.MouseEnter += (s, e)
                                =>
                            { childContainer.BackColor = EnterBackColor; childContainer.ForeColor = EnterForeColor; };

                            // Unlike a parent row, a child row always returns to white unless its
                            // Tag equals its Name.
                            childContainer.MouseLeave += (s, e)
                                => { childContainer.BackColor = childContainer.Name == (string)childContainer.Tag ? SelectedBackColor : Color.White; childContainer.ForeColor = childContainer.Name == (string)childContainer.Tag ? SelectedForeColor : Color.Black; };

                            // For a child row ItemClickBanding changes nothing, because the name
                            // does not start with parentPrefix; the click only updates the
                            // selection and raises OnChildItemClick.
                            childContainer.Click += (s, e) => { ItemClickBanding(childContainer); ChildItemControl_Click(s, e); };
                            childContainer.DoubleClick += (s, e) => ChildItemControl_DoubleClick(s, e);
                            #endregion

                            #region label
                            BGLabel childLabel = new BGLabel()
                            {
                                Location = new Point(labelMargin, 0),
                                Width = width - labelMargin,
                                Height = itemHeight,
                                Text = childItem.Name,
                                Font = ItemFont,
                                BackColor = Color.Transparent,
                            };

                            childLabel.DoubleClick += (s, e) => childContainer.OnDoubleClick(e);
                            childLabel.Click += (s, e) => childContainer.OnClick(e);
                            #endregion

                            #region BorderLine
                            // A 1 px gray line along the bottom of the row, indented by
                            // labelMargin, separates consecutive children.
                            BGLabel borderLine = new BGLabel()
                            {
                                Location = new Point(labelMargin, itemHeight - 1),
                                Width = width - labelMargin,
                                Height = 1,
                                BackColor = Color.FromArgb(232, 232, 232),
                            };
                            #endregion

                            childContainer.Controls.Add(childLabel);
                            childContainer.Controls.Add(borderLine);

                            childArea.Controls.Add(childContainer);
                        }
                    }
                    #endregion

                    plMain.Controls.Add(childArea);
                    #endregion
                }
                #endregion

                #region calculate height

                // Child panels start hidden and the search box is left out by name, so only parent
                // rows count: five parents at ItemHeight 36 give 180 px.
                var visibleControls = plMain.Controls.Cast<Control>().Where(c => c.Visible == true && c.Name != searchBox.Name);

                int totalHeight = 0;

                if (visibleControls.Count() > 0)
                {
                    foreach (var control in visibleControls)
                    {
                        totalHeight += control.Height;
                    }
                }

                plMain.Height = totalHeight;

                #endregion
            }

            if (!ShowSearchBox)
            {
                for (int i = plMain.Controls.Count - 1; i >= 0; i--)
                {
                    if (plMain.Controls[i] is BGSelectTextBox)
                    {
                        plMain.Controls[i].Dispose();
                        break;
                    }
                }
            }

            // plMain is attached to this control at the end of every layout, including the first.
            this.Controls.Add(plMain);
        }

        /// <summary>
        /// 点击子项，父项的绑定操作
        /// </summary>
        private void ItemClickBanding(Control topControl, bool openOrClose = true)
        {
            // Only parent rows toggle. The child panel and icon are found by rebuilding their
            // names from the row's Id, and the [0] index needs both to exist, which LayoutControl
            // creates for every parent.
            if (topControl.Name.StartsWith(parentPrefix))
            {
                BGPanel childArea = (BGPanel)plMain.Controls.Find(childAreaPrefix + topControl.Name.Replace(parentPrefix, ""), false)[0];

                // Replace strips parentPrefix and leaves the Id, for example 12 from
                // parentPrefix_12.
                string prefixChoice = topControl.Name.Replace(parentPrefix, "");

                BGListItemIconStand openCloseIcon = (BGListItemIconStand)topControl.Controls.Find(parentIconPrefix + prefixChoice, false)[0];

                // Each click flips the state: a hidden panel is shown with the arrow Up, and a
                // shown panel is hidden with the arrow Down.
                if (!childArea.Visible)
                {
                    childArea.Visible = true;
                    openCloseIcon.IconDirection = TagUpAndDown.Up;
                }
                else
                {
                    childArea.Visible = false;
                    openCloseIcon.IconDirection = TagUpAndDown.Down;
                }
            }
        }

        /// <summary>
        /// Records this parent as the selection, raises OnParentItemDoubleClick, then rebuilds
        /// everything. The rebuild closes all groups and colors this row as selected, because its
        /// Id now matches the Tag; the click before the double-click has already toggled the group.
        /// </summary>
        private void ParentItemControl_DoubleClick(object sender, EventArgs e)
        {
            // Single() needs a parent row to hold exactly one control whose exact type is BGLabel;
            // the icon is of another type.
            searchBox.Text = ((DoubleClickSensor)sender).Controls.Cast<Control>().Where(c => c.GetType() == typeof(BGLabel)).Cast<BGLabel>().Single().Text;
            searchBox.Tag = ((DoubleClickSensor)sender).Name.Replace(parentPrefix, "");

            BGTreeSimpleItemEventArgs args = new BGTreeSimpleItemEventArgs();

            args.Id = ((string)(searchBox.Tag));
            args.Name = searchBox.Text;

            if (OnParentItemDoubleClick != null)
            {
                OnParentItemDoubleClick(this, args);
            }

            LayoutControl();
        }

        /// <summary>
        /// Follows the parent double-click: the selection moves to this child,
        /// OnChildItemDoubleClick fires, and the rebuild closes its group.
        /// </summary>
        private void ChildItemControl_DoubleClick(object sender, EventArgs e)
        {
            // A child row holds its label and then its separator line, both BGLabels.
            searchBox.Text = ((DoubleClickSensor)sender).Controls.Cast<Control>().Where(c => c.GetType() == typeof(BGLabel)).Cast<BGLabel>().First().Text;
            // Stripping childPrefix leaves the child's Id.
            searchBox.Tag = ((DoubleClickSensor)sender).Name.Replace(childPrefix, "");

            BGTreeSimpleItemEventArgs args = new BGTreeSimpleItemEventArgs();

            args.Id = ((string)(searchBox.Tag));
            args.Name = searchBox.Text;

            if (OnChildItemDoubleClick != null)
            {
                OnChildItemDoubleClick(this, args);
            }

            LayoutControl();
        }

        /// <summary>
        /// Updates the selection without rebuilding, so the group stays open and the row keeps its
        /// hover colors until the pointer leaves.
        /// </summary>
        private void ChildItemControl_Click(object sender, EventArgs e)
        {
            searchBox.Text = ((DoubleClickSensor)sender).Controls.Cast<Control>().Where(c => c.GetType() == typeof(BGLabel)).Cast<BGLabel>().First().Text;
            searchBox.Tag = ((DoubleClickSensor)sender).Name.Replace(childPrefix, "");

            BGTreeSimpleItemEventArgs args = new BGTreeSimpleItemEventArgs();

            args.Id = ((string)(searchBox.Tag));
            args.Name = searchBox.Text;

            if (OnChildItemClick != null)
            {
                OnChildItemClick(this, args);
            }
        }


        /// <summary>
        /// Runs after ItemClickBanding has toggled the group; the search box text and Tag then name
        /// this parent before OnParentItemClick fires.
        /// </summary>
        private void ParentItemControl_Click(object sender, EventArgs e)
        {
            searchBox.Text = ((DoubleClickSensor)sender).Controls.Cast<Control>().Where(c => c.GetType() == typeof(BGLabel)).Cast<BGLabel>().Single().Text;
            searchBox.Tag = ((DoubleClickSensor)sender).Name.Replace(parentPrefix, "");

            BGTreeSimpleItemEventArgs args = new BGTreeSimpleItemEventArgs();

            args.Id = ((string)(searchBox.Tag));
            args.Name = searchBox.Text;

            if (OnParentItemClick != null)
            {
                OnParentItemClick(this, args);
            }
        }
        #endregion

        protected override Size DefaultSize
        {
            get
            {
                // Initial size when none is set, so rows built before any resize are 200 px wide.
                return new Size(200, 278);
            }
        }
    }

    /// <summary>
    /// BGTreeViewSimple的每项事件的参数
    /// </summary>
    public class BGTreeSimpleItemEventArgs
    {
        /// <summary>
        /// Id carries the item Id recovered from the row's control name, and Name carries its label
        /// text at the time of the click.
        /// </summary>
        private string _Id;
        public string Id { get { return _Id; } set { _Id = value; } }
        private string _Name;
        public string Name { get { return _Name; } set { _Name = value; } }
    }

    /// <summary>
    /// BGTreeViewSimple的项目对象
    /// </summary>
    [Serializable]
    public class BGTreeSimpleItem
    {
        /// <summary>
        /// Becomes part of the control names and is compared with the selection Tag, so two items
        /// with the same Id share a highlight.
        /// </summary>
        private string _Id;
        public string Id { set { _Id = value; } get { return _Id; } }
        private string _Name;
        public string Name { set { _Name = value; } get { return _Name; } }
        /// <summary>
        /// Only one level is rendered. A null or empty list makes the parent a plain row with no
        /// arrow or hand cursor.
        /// </summary>
        private List<BGTreeSimpleItem> _ChildList;
        public List<BGTreeSimpleItem> ChildList { set { _ChildList = value; } get { return _ChildList; } }

        /// <summary>
        /// Sort key, highest first, with null sorting as 0.
        /// </summary>
        private int? _OrderNo;
        public virtual int? OrderNo { set { _OrderNo = value; } get { return _OrderNo; } }
    }
}
