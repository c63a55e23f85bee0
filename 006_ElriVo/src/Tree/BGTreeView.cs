/*
 * A bordered user control that wraps an inner TreeView filling it, and forwards node, font,
 * check-box and check-propagation settings to that tree. The outer control draws its border in the
 * one-pixel padding ring around the inner tree and clips itself to a rounded region on every
 * paint. Read-only check boxes are kept in two places: each node's Tag holds the flag as a bool,
 * and the inner tree also records it in a dictionary. On load, each top-level node's Tag is read
 * back and passed through SetNodeCheckBoxReadOnly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace ElriVo.Tree
{
	public class BGTreeView : UserControl
	{
		private int spanH;
		private int spanV;
		private bool showBorder;
		private Color borderColor;
		/// <summary>
		/// Overwritten on each paint with one twentieth of the shorter client side.
		/// </summary>
		private int radius;
		private IContainer components;
		private BGTreeViewInner bgTreeViewInner;
		[Category("自定义-外观")]
		[Description("左右余白")]
		public int SpanH
		{
			get
			{
				return this.spanH;
			}
			set
			{
				this.spanH = value;
			}
		}
		[Description("上下余白")]
		[Category("自定义-外观")]
		public int SpanV
		{
			get
			{
				return this.spanV;
			}
			set
			{
				this.spanV = value;
			}
		}
		[Category("自定义-外观")]
		[Description("是否显示边框")]
		public bool ShowBorder
		{
			get
			{
				return this.showBorder;
			}
			set
			{
				this.showBorder = value;
				// One pixel of padding keeps the filled inner tree off the edge where OnPaint
				// draws the border.
				this.Padding = new Padding(this.showBorder ? 1 : 0);
				base.Invalidate();
			}
		}
		[Description("边框颜色")]
		[Category("自定义-外观")]
		public Color BorderColor
		{
			get
			{
				return this.borderColor;
			}
			set
			{
				this.borderColor = value;
				base.Invalidate();
			}
		}
		public override Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
				// The inner tree field is null until InitializeComponent assigns it, and again
				// after Dispose.
				if (this.bgTreeViewInner != null)
				{
					this.bgTreeViewInner.Font = base.Font;
				}
			}
		}
		[Category("自定义-勾选")]
		[Description("开启勾选框")]
		public bool CheckBoxes
		{
			get
			{
				return this.InnerView.CheckBoxes;
			}
			set
			{
				this.InnerView.CheckBoxes = value;
			}
		}
		[Description("勾选所有子级")]
		[Category("自定义-勾选")]
		public bool CheckAllChildren
		{
			get
			{
				return this.bgTreeViewInner.CheckAllChildren;
			}
			set
			{
				this.bgTreeViewInner.CheckAllChildren = value;
			}
		}
		[Description("勾选第一个父级")]
		[Category("自定义-勾选")]
		public bool CheckFirstParent
		{
			get
			{
				return this.bgTreeViewInner.CheckFirstParent;
			}
			set
			{
				this.bgTreeViewInner.CheckFirstParent = value;
			}
		}
		[Description("勾选所有父级")]
		[Category("自定义-勾选")]
		public bool CheckAllParent
		{
			get
			{
				return this.bgTreeViewInner.CheckAllParent;
			}
			set
			{
				this.bgTreeViewInner.CheckAllParent = value;
			}
		}
		[Description("当子级全部勾选时才勾选顶级父级")]
		[Category("自定义-勾选")]
		public bool CheckParentWhenChildAllCheck
		{
			get
			{
				return this.bgTreeViewInner.CheckParentWhenChildAllCheck;
			}
			set
			{
				this.bgTreeViewInner.CheckParentWhenChildAllCheck = value;
			}
		}
		[Category("自定义-行为")]
		[MergableProperty(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Localizable(true)]
		[Description("树节点")]
		public TreeNodeCollection Nodes
		{
			get
			{
				return this.InnerView.Nodes;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TreeView InnerView
		{
			get
			{
				return this.bgTreeViewInner;
			}
		}
		public event TreeNodeCheckBoxEventHander OnTreeNodeCheckBoxCheckedChange
		{
			add
			{
				this.bgTreeViewInner.OnTreeNodeCheckBoxCheckedChange += value;
			}
			remove
			{
				this.bgTreeViewInner.OnTreeNodeCheckBoxCheckedChange -= value;
			}
		}
		public BGTreeView()
		{
			this.spanH = 5;
			this.spanV = 5;
			this.showBorder = true;
			this.borderColor = Color.FromArgb(171, 173, 179);
			this.radius = 10;
			this.InitializeComponent();
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			// With ShowBorder off, the outline is still drawn, but in the back color, so it does
			// not show.
			using (Pen pen = new Pen(this.showBorder ? this.borderColor : base.BackColor))
			{
				Rectangle rect = new Rectangle(base.ClientRectangle.X, base.ClientRectangle.Y, base.ClientRectangle.Width - 1, base.ClientRectangle.Height - 1);
				// For a 152 by 105 client area the shorter side is 105, so radius = 105/20 = 5 and
				// the corner diameter is 10. Below 20 pixels the diameter is 0, and a plain
				// rectangle is drawn instead.
				int cornerDiameter = (this.radius = ((base.ClientRectangle.Width > base.ClientRectangle.Height) ? base.ClientRectangle.Height : base.ClientRectangle.Width) / 20) * 2;
				if (cornerDiameter > 0)
				{
					using (GraphicsPath graphicsPath = new GraphicsPath())
					{
						Rectangle topLeftArc = new Rectangle(rect.Location, new Size(cornerDiameter, cornerDiameter));
						graphicsPath.AddArc(topLeftArc, 180f, 90f);
						Rectangle topRightArc = new Rectangle(new Point(rect.Right - cornerDiameter, rect.Y), new Size(cornerDiameter, cornerDiameter));
						graphicsPath.AddArc(topRightArc, 270f, 90f);
						Rectangle bottomRightArc = new Rectangle(new Point(rect.Right - cornerDiameter, rect.Bottom - cornerDiameter), new Size(cornerDiameter, cornerDiameter));
						graphicsPath.AddArc(bottomRightArc, 0f, 90f);
						Rectangle bottomLeftArc = new Rectangle(new Point(rect.X, rect.Bottom - cornerDiameter), new Size(cornerDiameter, cornerDiameter));
						graphicsPath.AddArc(bottomLeftArc, 90f, 90f);
						graphicsPath.CloseFigure();
						e.Graphics.DrawPath(pen, graphicsPath);
					}
				}
				else
				{
					e.Graphics.DrawRectangle(pen, rect);
				}
			}
			// The window region uses fixed 8-pixel corner arcs, independent of the border's
			// computed diameter, and is rebuilt on every paint.
			using (GraphicsPath path = new GraphicsPath())
			{
				Rectangle topLeftArc = new Rectangle(base.ClientRectangle.X, base.ClientRectangle.Y, 8, 8);
				path.AddArc(topLeftArc, 180f, 90f);
				Rectangle topRightArc = new Rectangle(new Point(base.ClientRectangle.Right - 8, base.ClientRectangle.Y), new Size(8, 8));
				path.AddArc(topRightArc, 270f, 90f);
				Rectangle bottomRightArc = new Rectangle(new Point(base.ClientRectangle.Right - 8, base.ClientRectangle.Bottom - 8), new Size(8, 8));
				path.AddArc(bottomRightArc, 0f, 90f);
				Rectangle bottomLeftArc = new Rectangle(new Point(topLeftArc.X, base.ClientRectangle.Bottom - 8), new Size(8, 8));
				path.AddArc(bottomLeftArc, 90f, 90f);
				path.CloseFigure();
				base.Region = new Region(path);
			}
		}
		private void BGTreeView_Load(object sender, EventArgs e)
		{
			foreach (TreeNode item in this.InnerView.Nodes)
			{
				// Only top-level nodes are visited. A non-null Tag must have text that bool.Parse
				// accepts.
				this.SetNodeCheckBoxReadOnly(item.Name, item.Tag != null && bool.Parse(item.Tag.ToString()));
			}
		}
		/// <summary>
		/// Ignores null or empty names. Marks every node with this Name at any depth, then lets the
		/// inner tree record the flag.
		/// </summary>
		public void SetNodeCheckBoxReadOnly(string nodeName, bool isReadOnly)
		{
			if (string.IsNullOrEmpty(nodeName))
			{
				return;
			}
			TreeNode[] matchingNodes = this.InnerView.Nodes.Find(nodeName, true);
			for (int i = 0; i < matchingNodes.Length; i++)
			{
				matchingNodes[i].Tag = isReadOnly;
			}
			this.bgTreeViewInner.SetNodeCheckBoxReadOnly(nodeName, isReadOnly);
		}
		public void SetNodeCheckBoxReadOnly(TreeNode node, bool isReadOnly)
		{
			node.Tag = isReadOnly;
			this.bgTreeViewInner.SetNodeCheckBoxReadOnly(node, isReadOnly);
		}
		/// <summary>
		/// Answers from the inner tree's dictionary, so a node whose Tag was set directly, without
		/// these methods, reports false.
		/// </summary>
		public bool IsReadOnly(TreeNode node)
		{
			return this.bgTreeViewInner.IsReadOnly(node);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
				this.bgTreeViewInner.Dispose();
			}
			// Cleared in both dispose paths, so later Font sets skip the inner tree.
			this.bgTreeViewInner = null;
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the inner tree with a sample Node0 parent and Node1 child and no check boxes,
		/// docks it to fill, and subscribes the Load handler that applies the Tag-based read-only
		/// flags.
		/// </summary>
		private void InitializeComponent()
		{
			TreeNode childNode = new TreeNode("Node1");
			TreeNode rootNode = new TreeNode("Node0", new TreeNode[1]
			{
				childNode
			});
			this.bgTreeViewInner = new BGTreeViewInner();
			base.SuspendLayout();
			this.bgTreeViewInner.BorderStyle = BorderStyle.None;
			this.bgTreeViewInner.CheckAllChildren = false;
			this.bgTreeViewInner.CheckBoxes = false;
			this.bgTreeViewInner.CheckFirstParent = false;
			this.bgTreeViewInner.CheckParentWhenChildAllCheck = false;
			this.bgTreeViewInner.Dock = DockStyle.Fill;
			this.bgTreeViewInner.Location = new Point(5, 5);
			this.bgTreeViewInner.Name = "bgTreeViewInner";
			rootNode.Name = "Node0";
			rootNode.Text = "Node0";
			rootNode.Tag = null;
			childNode.Name = "Node1";
			childNode.Text = "Node1";
			childNode.Tag = null;
			this.bgTreeViewInner.Nodes.AddRange(new TreeNode[1]
			{
				rootNode
			});
			this.bgTreeViewInner.ShowNodeToolTips = true;
			this.bgTreeViewInner.Size = new Size(142, 95);
			this.bgTreeViewInner.TabIndex = 0;
			this.bgTreeViewInner.TreeViewNodeSorter = null;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.AutoSize = true;
			base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			base.Controls.Add(this.bgTreeViewInner);
			base.Name = "BGTreeView";
			base.Padding = new Padding(1);
			base.Size = new Size(152, 105);
			base.Load += this.BGTreeView_Load;
			base.ResumeLayout(false);
		}
	}
}
