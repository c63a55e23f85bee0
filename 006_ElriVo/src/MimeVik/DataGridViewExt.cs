/*
 * Extends DataGridView with a factory that builds the read-only grid used as a drop-down option
 * list. It also sends Up, Down, Enter and Escape to KeyDown handlers before normal command-key
 * processing, so the list's own handlers can take those keys first. The scroll-related properties
 * are plain auto-properties.
 */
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
		/// 下拉控件的选项列表：只读、无表头无行头、整行选中、只有横线、竖向滚动，白底，悬浮行为蓝底白字
		/// </summary>
		internal static DataGridViewExt CreateDropDownList(int itemHeight)
		{
			DataGridViewExt list = new DataGridViewExt
			{
				AutoGenerateColumns = false,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				AllowUserToResizeRows = false,
				AllowUserToResizeColumns = false,
				ReadOnly = true,
				MultiSelect = false,
				RowHeadersVisible = false,
				ColumnHeadersVisible = false,
				BorderStyle = BorderStyle.None,
				CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal,
				BackgroundColor = System.Drawing.Color.White,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				ScrollBars = ScrollBars.Vertical,
				Dock = DockStyle.Fill
			};
			// Every option row takes the requested item height.
			list.RowTemplate.Height = itemHeight;
			list.DefaultCellStyle.BackColor = System.Drawing.Color.White;
			list.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
			list.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(32, 157, 250);
			list.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			return list;
		}

		/// <summary>
		/// 滚动越界后是否回弹
		/// </summary>
		public bool ReturnScroll { get; set; }

		public int ReturnAnimationDuration { get; set; }

		public bool UserFreeScroll { get; set; }

		/// <summary>
		/// 下拉列表的按键（上、下、回车、Esc）先交给KeyDown处理，其余按键照常处理
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Modifiers are stripped for the match, so Shift+Down still qualifies, but the full
			// keyData is passed on to the handlers.
			Keys key = keyData & Keys.KeyCode;
			if (key == Keys.Up || key == Keys.Down || key == Keys.Enter || key == Keys.Escape)
			{
				KeyEventArgs e = new KeyEventArgs(keyData);
				this.OnKeyDown(e);
				// A handler that sets Handled consumes the key; otherwise base processing
				// continues.
				if (e.Handled)
					return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion
	}
	#endregion

	#endregion
}
