/*
 * Top-level navigation entry that only presets its hover colors and stores its own border and
 * background colors; it paints as its base does.
 */
using System.Drawing;
using System.Windows.Forms;
namespace ElriVo.Navigation
{
	public class NavigationRootMenuItem : NavigationChildMenuItem
	{
		private Color selectedBorderColor;
		private Color normalBackColor;
		public NavigationRootMenuItem()
		{
			this.InitializeComponent();
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}
		private void InitializeComponent()
		{
			this.HoverForeColor = Color.FromArgb(0, 3, 5);
			this.HoverBackColor = Color.FromArgb(1, 37, 54);
			this.selectedBorderColor = Color.FromArgb(0, 156, 227);
			this.normalBackColor = Color.FromArgb(4, 51, 72);
		}
	}
}
