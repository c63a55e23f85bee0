/*
 * Left-docked, fixed-width vertical toolstrip that hosts the navigation items and paints its own
 * dark background. Each paint fills a top-to-bottom gradient, draws one-pixel lines along the top
 * and bottom edges, and then lets the base class draw the items over it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace ElriVo.Navigation
{
	public class NavigationMenuStrip : ToolStrip
	{
		private NavigationChildMenuItem selectedItem;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public NavigationChildMenuItem SelectedItem
		{
			get
			{
				return this.selectedItem;
			}
			set
			{
				if (this.selectedItem != null)
				{
					this.selectedItem.IsSelected = false;
				}
				this.selectedItem = value;
			}
		}
		public NavigationMenuStrip()
		{
			this.InitializeComponent();
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(this.ClientRectangle, Color.FromArgb(4, 51, 72), Color.FromArgb(8, 28, 41), 90f))
			{
				e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle);
			}
			using (Pen topLinePen = new Pen(Color.FromArgb(21, 62, 82)))
			{
				e.Graphics.DrawLine(topLinePen, this.ClientRectangle.Left, this.ClientRectangle.Top, this.ClientRectangle.Right, this.ClientRectangle.Top);
			}
			using (Pen bottomLinePen = new Pen(Color.FromArgb(8, 41, 59)))
			{
				// Bottom is one past the last pixel row, so Bottom minus one keeps the line inside
				// the client area.
				e.Graphics.DrawLine(bottomLinePen, this.ClientRectangle.Left, this.ClientRectangle.Bottom - 1, this.ClientRectangle.Right, this.ClientRectangle.Bottom - 1);
			}
			base.OnPaint(e);
		}
		private void InitializeComponent()
		{
			// 深色竖排侧边菜单，由NavigationMenuRenderer绘制选项背景
			this.SuspendLayout();
			this.Renderer = new NavigationMenuRenderer();
			this.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.Dock = DockStyle.Left;
			this.GripStyle = ToolStripGripStyle.Hidden;
			this.AutoSize = false;
			this.Width = 180;
			this.Padding = new Padding(0, 10, 0, 0);
			this.BackColor = Color.FromArgb(4, 51, 72);
			this.ForeColor = Color.White;
			this.Font = new Font("微软雅黑", 10F);
			this.ResumeLayout(false);
		}
	}
}
