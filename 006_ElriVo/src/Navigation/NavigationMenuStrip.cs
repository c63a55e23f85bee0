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
			// Clears IsSelected on the previous item only. It does not mark the new value as
			// selected.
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
		/// <summary>
		/// Fills a vertical gradient, then draws a one-pixel line along the top and along the
		/// bottom row before base painting. Bottom - 1 keeps that line inside the client area.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(this.ClientRectangle, Color.FromArgb(4, 51, 72), Color.FromArgb(8, 28, 41), 90f))
			{
				e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle);
			}
			using (Pen pen = new Pen(Color.FromArgb(21, 62, 82)))
			{
				e.Graphics.DrawLine(pen, this.ClientRectangle.Left, this.ClientRectangle.Top, this.ClientRectangle.Right, this.ClientRectangle.Top);
			}
			using (Pen pen2 = new Pen(Color.FromArgb(8, 41, 59)))
			{
				e.Graphics.DrawLine(pen2, this.ClientRectangle.Left, this.ClientRectangle.Bottom - 1, this.ClientRectangle.Right, this.ClientRectangle.Bottom - 1);
			}
			base.OnPaint(e);
		}
		private void InitializeComponent()
		{
		}
	}
}
