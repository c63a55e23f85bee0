namespace ElriVo.MimeVik.DropDown
{
    partial class BGDropGridViewList
    {
        /// <summary>
        /// Creates the search panel, its label and text box, and the drop-down that hosts them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel = new BGPanel();
            this.lbSearch = new System.Windows.Forms.Label();
            this.tbSearchText = new BGTextBox();
            this.toolStripDropDown = new System.Windows.Forms.ToolStripDropDown();
        }
    }
}
