using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;

namespace ElriVo.MimeVik
{
	/// <summary>
	/// Text cell that edits through a drop-down list that can be linked to other lists.
	/// </summary>
	public class BGDataGridViewDropDownCell : DataGridViewTextBoxCell
	{
		public string SelectedText
		{
			get {return null; }
		}

		public BGDataGridViewDropDownCell()
		{
		}

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
		}

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
		}

		/// <summary>
		/// Returns null rather than a copy, so this override yields no clone for the grid to use.
		/// </summary>
		public override object Clone()
		{
			return null;
		}

		#region Some Special
		public override Type EditType
		{
			get
			{
				return null;
			}
		}

		public override Type ValueType
		{
			get
			{
				return null;
			}
		}

		public override object DefaultNewRowValue
		{
			get
			{
				return null;
			}
		}

		bool checkLink(SpecialBGDataGridViewDropDownList s)
		{
			return true;
		}

		bool checkIfLoad(SpecialBGDataGridViewDropDownList s)
		{
			return true;
		}

		bool ControlDataSourceChanged(KeyValuePair<string, string> d)
		{
			return true;
		}

		bool ParallelLoadChange(SpecialBGDataGridViewDropDownList s)
		{
			return true;
		}

		bool GetSqlWhere(SpecialBGDataGridViewDropDownList s)
		{
			return true;
		}
		#endregion

	}
}
