using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;

namespace ElriVo.MimeVik.DropDown
{
    /// <summary>
    /// Subclasses the professional renderer so only the overridden steps change and all other
    /// painting keeps the default look.
    /// </summary>
    public class BGDropDownMenuRender : ToolStripProfessionalRenderer
    {
        Color disabledForeColor;

        public int Radius
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public int ItemPaddingLeft
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public bool ShowBorder
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public Color BorderColor
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public float BorderWidth
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        public Color SelectedForeColor
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public Font ItemFont
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BGDropDownMenuRender()
        {
            // Starts as the system gray-text color so that disabled items have a shade that
            // follows the Windows theme.
            this.disabledForeColor = SystemColors.GrayText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BGDropDownMenuRender(Color BackColor) : this()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
        }
    }
}
