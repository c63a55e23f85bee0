/*
 * Returning the current DisplayRectangle location keeps child focus from scrolling the panel.
 */
using System.Windows.Forms;
using System.Drawing;
namespace ElriVo.MimeVik.ScrollContainer
{
   public class PanelEx:Panel
    {
        protected override Point ScrollToControl(Control activeControl)
        {
            return this.DisplayRectangle.Location;
        }
    }
}
