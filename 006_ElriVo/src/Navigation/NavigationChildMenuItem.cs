/*
 * A vertical-menu label that keeps a list of child items and switches between normal, hover and
 * selected colors, indenting itself by level. Hover colors are applied on mouse enter, and the
 * earlier colors are restored on mouse leave unless the item is selected. A click clears the
 * selection of every sibling under the same parent and marks this item selected, which keeps its
 * highlight through later mouse leaves. Painting picks its padding from the private flag set by
 * Select, not from IsSelected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ElriVo.Navigation
{
	public class NavigationChildMenuItem : ToolStripLabel
	{
		/// <summary>
		/// Colors saved before hover or selected colors are applied. They are restored on mouse
		/// leave and copied onto the siblings when this item is clicked.
		/// </summary>
		private Color normalBackColor;
		private Color normalForeColor;
		private bool isSelected;
		private bool hasSelectedChild;
		private bool isExpanded;
		private NavigationChildMenuItem parentItem;
		private int spanH;
		private int tabPerLevel;
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<NavigationChildMenuItem> ChildItems { get; }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Level { get; set; }
		[Category("自定义外观")]
		public Color HoverBackColor { get; set; }
		[Category("自定义外观")]
		public Color HoverForeColor { get; set; }
		[Category("自定义外观")]
		public Color SelectedBackColor { get; set; }
		[Category("自定义外观")]
		public Color SelectedForeColor { get; set; }
		[Category("自定义外观")]
		public override Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
			}
		}
		[Category("自定义外观")]
		public override Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}
		[Category("自定义数据绑定")]
		public NavigationChildMenuItem ParentItem
		{
			get
			{
				return this.parentItem;
			}
			set
			{
				this.parentItem = value;
			}
		}
		public bool IsSelected
		{
			get
			{
				return this.isSelected;
			}
			set
			{
				this.isSelected = value;
			}
		}
		public bool IsExpanded
		{
			get
			{
				return this.isExpanded;
			}
			set
			{
				this.isExpanded = value;
			}
		}
		/// <summary>
		/// Null for an item without a ParentItem, so a click on such an item resets no siblings.
		/// </summary>
		public List<NavigationChildMenuItem> Siblings
		{
			get
			{
				return this.parentItem != null ? this.parentItem.ChildItems : null;
			}
		}
		protected bool HasSelectedChild
		{
			get
			{
				return this.hasSelectedChild;
			}
			set
			{
				this.hasSelectedChild = value;
			}
		}
		/// <summary>
		/// Set only by Select and read only by OnPaint; IsSelected is the separate flag used by the
		/// hover and click handling.
		/// </summary>
		private bool Selected { get; set; }
		public NavigationChildMenuItem()
		{
			this.InitializeComponent();
			this.ChildItems = new List<NavigationChildMenuItem>();
		}
		public void Select()
		{
			this.normalBackColor = this.BackColor;
			this.normalForeColor = this.ForeColor;
			this.BackColor = this.SelectedBackColor;
			this.ForeColor = this.SelectedForeColor;
			this.Selected = true;
		}
		public void Expand()
		{
			this.IsExpanded = true;
		}
		protected override void OnMouseEnter(EventArgs e)
		{
			if (!this.IsSelected)
			{
				this.normalForeColor = this.ForeColor;
				this.ForeColor = this.HoverForeColor;
				this.normalBackColor = this.BackColor;
				this.BackColor = this.HoverBackColor;
			}
			base.OnMouseEnter(e);
		}
		protected override void OnMouseLeave(EventArgs e)
		{
			if (!this.IsSelected)
			{
				this.ForeColor = this.normalForeColor;
				this.BackColor = this.normalBackColor;
			}
			base.OnMouseLeave(e);
		}
		protected override void OnClick(EventArgs e)
		{
			if (this.Siblings != null)
			{
				for (int i = 0; i < this.Siblings.Count; i++)
				{
					if (this.Siblings[i] != this)
					{
						this.Siblings[i].ForeColor = this.normalForeColor;
						this.Siblings[i].BackColor = this.normalBackColor;
						this.Siblings[i].IsSelected = false;
					}
				}
			}
			// Skipped when the item is already selected or any direct child is expanded; otherwise
			// the hover colors serve as its selected look.
			if (!this.IsSelected && !this.ChildItems.Exists(IsChildExpanded))
			{
				this.normalForeColor = this.ForeColor;
				this.ForeColor = this.HoverForeColor;
				this.normalBackColor = this.BackColor;
				this.BackColor = this.HoverBackColor;
			}
			this.IsSelected = true;
			base.OnClick(e);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			// With Level 1, spanH 10 and tabPerLevel 2, the left padding is 10 and the right is
			// 2*10-10 = 10. Unselected adds 12 on top and 18 below; selected adds 0 on top and
			// Level, here 1, below.
			Padding padding = !this.Selected
				? new Padding(this.Level * this.spanH, 12, this.tabPerLevel * this.spanH - this.spanH, 18)
				: new Padding(this.Level * this.spanH, 0, this.tabPerLevel * this.spanH - this.spanH, this.Level);
			// Mono repaints the item on every Padding set, an equal one too, so it is set only
			// when it changes.
			if (this.Padding != padding)
			{
				this.Padding = padding;
			}
			base.OnPaint(e);
		}
		private void InitializeComponent()
		{
			this.isSelected = false;
			this.hasSelectedChild = false;
			this.isExpanded = false;
			this.spanH = 10;
			this.tabPerLevel = 2;
			this.Level = 0;
		}
		private bool IsChildExpanded(NavigationChildMenuItem child)
		{
			return child.IsExpanded;
		}
	}
}
