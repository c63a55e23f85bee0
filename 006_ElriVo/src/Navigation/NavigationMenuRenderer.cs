/*
 * Toolstrip renderer that draws no toolstrip border and paints a label background only for
 * navigation menu items that are not selected; selected items and all other labels get no
 * background from it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace ElriVo.Navigation
{
	internal class NavigationMenuRenderer : ToolStripProfessionalRenderer
	{
		protected override void OnRenderLabelBackground(ToolStripItemRenderEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			if (typeof(NavigationChildMenuItem).IsAssignableFrom(e.Item.GetType()) && !((NavigationChildMenuItem)e.Item).IsSelected)
			{
				base.OnRenderLabelBackground(e);
			}
		}
		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
		{
		}
		public NavigationMenuRenderer()
		{
		}
	}
}
