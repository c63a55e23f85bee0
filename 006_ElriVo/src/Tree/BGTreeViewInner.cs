/*
 * A TreeView that highlights the clicked node, toggles check boxes from a click on the node's
 * label, and can spread a check to all descendants and up to one or all ancestors. Nodes whose Tag
 * reads as true refuse check changes in OnBeforeCheck and are skipped by the click handling.
 * SetNodeCheckBoxReadOnly writes that Tag and mirrors it into a dictionary used by IsReadOnly.
 * After a click on an editable node with check boxes on, subscribers to
 * OnTreeNodeCheckBoxCheckedChange receive the node and the mouse details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace ElriVo.Tree
{
	internal class BGTreeViewInner : TreeView
	{
		private int radius;
		private int tabWidthPerLevel;
		private Color selectedForeColor;
		private Color selectedBackColor;
		private Color selectedParentBackColor;
		private Dictionary<TreeNode, bool> _ReadOnlyCheckBoxNodes;
		private Image[] images;
		/// <summary>
		/// Node currently highlighted by OnNodeMouseClick; its colors are reset to the tree's own
		/// colors when another node is highlighted.
		/// </summary>
		private TreeNode lastNode;
		private bool isCorrectCheckLocation;
		[Description("勾选所有子级")]
		[Category("自定义-勾选")]
		public bool CheckAllChildren { get; set; }
		[Description("勾选第一个父级")]
		[Category("自定义-勾选")]
		public bool CheckFirstParent { get; set; }
		[Description("勾选所有父级")]
		[Category("自定义-勾选")]
		public bool CheckAllParent { get; set; }
		[Category("自定义-勾选")]
		[Description("当子级全部勾选时才勾选顶级父级")]
		public bool CheckParentWhenChildAllCheck { get; set; }
		public event TreeNodeCheckBoxEventHander OnTreeNodeCheckBoxCheckedChange;
		public BGTreeViewInner()
		{
			this.radius = 10;
			this.tabWidthPerLevel = 20;
			this.isCorrectCheckLocation = false;
			this._ReadOnlyCheckBoxNodes = new Dictionary<TreeNode, bool>();
		}
		protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
		{
			// A non-null Tag must have text that bool.Parse accepts, as in every Tag read here.
			if (e.Node.Tag != null)
			{
				bool isReadOnly = bool.Parse(e.Node.Tag.ToString());
				if (isReadOnly)
				{
					e.Cancel = true;
					return;
				}
			}
			base.OnBeforeCheck(e);
		}
		protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
		{
			// A node's Bounds cover only its label, so with check boxes shown, a click on the box
			// itself neither highlights the node nor toggles it here.
			this.isCorrectCheckLocation = !this.CheckBoxes || e.Node.Bounds.Contains(e.Location);
			if (this.isCorrectCheckLocation)
			{
				if (this.lastNode != null)
				{
					this.lastNode.BackColor = this.BackColor;
					this.lastNode.ForeColor = this.ForeColor;
				}
				e.Node.ForeColor = this.selectedForeColor;
				if (e.Node.Parent == null)
				{
					e.Node.BackColor = this.selectedParentBackColor;
				}
				else
				{
					e.Node.BackColor = this.selectedBackColor;
				}
				this.lastNode = e.Node;
			}
			if (this.CheckBoxes)
			{
				bool isReadOnly = e.Node.Tag != null && bool.Parse(e.Node.Tag.ToString());
				if (!isReadOnly)
				{
					if (this.isCorrectCheckLocation)
					{
						// A label click toggles the check state, just as a box click does.
						e.Node.Checked = !e.Node.Checked;
					}
					if (this.CheckAllChildren)
					{
						this.setChildNodeCheckStatus(e.Node, e.Node.Checked);
					}
					// Walks up from the clicked node; without CheckAllParent it stops after the
					// direct parent. With CheckParentWhenChildAllCheck on, checking one of two
					// children whose sibling is unchecked leaves the parent unchecked. Unchecking
					// any child always unchecks the parent.
					if (this.CheckFirstParent && e.Node.Parent != null)
					{
						TreeNode child = e.Node;
						TreeNode parent = e.Node.Parent;
						while (parent != null)
						{
							bool allChildrenChecked = true;
							if (this.CheckParentWhenChildAllCheck)
							{
								foreach (TreeNode node in parent.Nodes)
								{
									if (!node.Checked)
									{
										allChildrenChecked = false;
										break;
									}
								}
							}
							parent.Checked = child.Checked && allChildrenChecked;
							child = parent;
							parent = this.CheckAllParent ? parent.Parent : null;
						}
					}
					// Raised for every click on an editable node while check boxes are on, even
					// when no check state changed.
					if (this.OnTreeNodeCheckBoxCheckedChange != null)
					{
						TreeNodeCheckBoxEventArgs treeNodeCheckBoxEventArgs = new TreeNodeCheckBoxEventArgs();
						treeNodeCheckBoxEventArgs.CurTreeNode = e.Node;
						treeNodeCheckBoxEventArgs.CurTreeView = this;
						treeNodeCheckBoxEventArgs.Button = e.Button;
						treeNodeCheckBoxEventArgs.Clicks = e.Clicks;
						treeNodeCheckBoxEventArgs.Delta = e.Delta;
						treeNodeCheckBoxEventArgs.Location = e.Location;
						treeNodeCheckBoxEventArgs.X = e.X;
						treeNodeCheckBoxEventArgs.Y = e.Y;
						this.OnTreeNodeCheckBoxCheckedChange(this, treeNodeCheckBoxEventArgs);
					}
				}
			}
			base.OnNodeMouseClick(e);
		}
		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			// Custom drawing applies only to a selected top-level node; every other node falls
			// back to default drawing.
			if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
			{
				if (e.Node.Parent == null)
				{
					using (SolidBrush brush = new SolidBrush(this.selectedParentBackColor))
					{
						e.Graphics.FillRectangle(brush, base.ClientRectangle.X, e.Bounds.Y, base.ClientRectangle.Width, e.Bounds.Height);
					}
					Size size = TextRenderer.MeasureText(" ", e.Node.NodeFont);
					// If a space measures 8 by 20, the circle diameter is 8 + 10 - 1 = 17. The
					// circle is drawn 18 wide, with its left edge 17 + 20 = 37 pixels left of the
					// node's right edge.
					int circleDiameter = size.Width + size.Height / 2 - 1;
					e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
					e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					using (GraphicsPath path = new GraphicsPath())
					{
						path.AddEllipse(new Rectangle(e.Bounds.Right - circleDiameter - size.Height / 2 * 2, e.Bounds.Y + (e.Bounds.Height - (circleDiameter + 2)) / 2, circleDiameter + 1, circleDiameter + 1));
						using (SolidBrush circleBrush = new SolidBrush(Color.FromArgb(25, 25, 25)))
						{
							e.Graphics.FillPath(circleBrush, path);
						}
					}
					Rectangle rectangle = new Rectangle(new Point(e.Bounds.Right - circleDiameter - size.Height / 2 * 2, e.Bounds.Y + (e.Bounds.Height - (circleDiameter + 2)) / 2 - 1), new Size(circleDiameter + 1, circleDiameter + 1));
					// The text box starts 20 pixels in. Its width is reduced by those 20 pixels,
					// the circle diameter and twice the text height, so the text stays clear of
					// the circle.
					TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont, new Rectangle(base.ClientRectangle.X + 20, e.Bounds.Y, base.ClientRectangle.Width - circleDiameter - size.Height * 2 - 20, e.Bounds.Height), this.selectedForeColor, TextFormatFlags.WordBreak | TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
					TextRenderer.DrawText(e.Graphics, " ", e.Node.NodeFont, rectangle, Color.White, TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
				}
				else
				{
					e.DrawDefault = true;
				}
			}
			else
			{
				e.DrawDefault = true;
			}
		}
		/// <summary>
		/// Searches depth first for lastNode among curNode's descendants. Once a child with a
		/// non-null Tag has been searched without a match, its later siblings are skipped.
		/// </summary>
		private bool isContainsSelectedChildNode(TreeNode curNode, TreeNode selectedNode)
		{
			foreach (TreeNode node in curNode.Nodes)
			{
				if (this.lastNode == node)
				{
					return true;
				}
				bool foundInChild = this.isContainsSelectedChildNode(node, selectedNode);
				if (foundInChild)
				{
					return true;
				}
				if (node.Tag != null)
				{
					break;
				}
			}
			return false;
		}
		/// <summary>
		/// Sets the node and then every descendant, depth first, to the same check state.
		/// </summary>
		private void setChildNodeCheckStatus(TreeNode parentNode, bool checkStatus)
		{
			parentNode.Checked = checkStatus;
			foreach (TreeNode node in parentNode.Nodes)
			{
				this.setChildNodeCheckStatus(node, checkStatus);
			}
		}
		public void SetNodeCheckBoxReadOnly(string nodeName, bool isReadOnly)
		{
			if (string.IsNullOrEmpty(nodeName))
			{
				return;
			}
			// ContainsKey checks only top-level names. A top-level match ends the search;
			// otherwise every matching node below each top-level node is marked.
			if (this.Nodes.ContainsKey(nodeName))
			{
				this.SetNodeCheckBoxReadOnly(this.Nodes[nodeName], isReadOnly);
			}
			else
			{
				foreach (TreeNode node in this.Nodes)
				{
					TreeNode[] matchingNodes = node.Nodes.Find(nodeName, true);
					for (int i = 0; i < matchingNodes.Length; i++)
					{
						this.SetNodeCheckBoxReadOnly(matchingNodes[i], isReadOnly);
					}
				}
			}
		}
		public void SetNodeCheckBoxReadOnly(TreeNode node, bool isReadOnly)
		{
			node.Tag = isReadOnly;
			this._ReadOnlyCheckBoxNodes[node] = isReadOnly;
		}
		public bool IsReadOnly(TreeNode node)
		{
			if (!this._ReadOnlyCheckBoxNodes.ContainsKey(node) || !this._ReadOnlyCheckBoxNodes[node])
			{
				return false;
			}
			return true;
		}
	}
}
