using System.Windows.Forms;

namespace ElriVo.MimeVik
{
	#region Some special controls
	#region DataGridViewExt
	public class DataGridViewExt : System.Windows.Forms.DataGridView
	{
		#region Constructors

		public DataGridViewExt()
		{
		}

		/// <summary>
		/// 滚动越界后是否回弹
		/// </summary>
		public bool ReturnScroll { get; set; }

		public int ReturnAnimationDuration { get; set; }

		public bool UserFreeScroll { get; set; }

		/// <summary>
		/// Returning true tells Windows Forms every command key was handled, so none reach the base
		/// grid's own key processing.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			return true;
		}

		#endregion
	}
	#endregion

	#endregion
}
