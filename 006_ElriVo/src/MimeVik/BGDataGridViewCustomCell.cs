/*
 * Hosts any control T that implements BGCustomColumnControlInterface inside a DataGridView column.
 * Cells hold a BGDataGridViewCustomValueBox that wraps the control's value. To paint, the column
 * keeps one off-form T as DisplayControl; each paint sets its value, renders it into a cached
 * bitmap and draws that bitmap into the cell. To edit, the grid creates
 * BGDataGridViewCustomControl<T>, which wraps its own T. InitializeEditingControl then loads the
 * column's data source into that T through reflection and copies the boxed value in. The wrapped
 * control's ValueChangedEvent marks the current cell dirty so the grid commits the edit.
 * BGDropDownListM is a sample T built on a drop-down list.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ElriVo.MimeVik.DropDown;

namespace ElriVo.MimeVik
{
	#region BGCustomColumnControlInterface

	public class BGDataGridViewCustomCell<T> : DataGridViewTextBoxCell where T : Control, BGCustomColumnControlInterface, new()
	{
		#region Private property
		/// <summary>
		/// Reused across paints of this cell and recreated only when the display control's size
		/// changes.
		/// </summary>
		private Bitmap renderingBitmap;
		#endregion

		public BGDataGridViewCustomCell()
			: base()
		{
		}

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			if (!MonoGrid.IsMono)
				base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			BGDataGridViewCustomControl<T> ctl = this.DataGridView.EditingControl as BGDataGridViewCustomControl<T>;
			if (ctl == null)
				return;
			// 列的数据源交给宿主控件，再把单元格的值放进去
			BGDataGridViewCustomColumn<T> column = this.OwningColumn as BGDataGridViewCustomColumn<T>;
			if (column != null)
				column.LoadDataSource(ctl.CustomControl);
			BGDataGridViewCustomValueBox box = this.Value as BGDataGridViewCustomValueBox;
			// A value that is not a box, such as null in a new row, gives the control null.
			ctl.CustomControl.EditingControlFormattedValue = box != null ? box.Value : null;
			// Cleared after loading, so setting the initial value does not count as a user edit.
			ctl.EditingControlValueChanged = false;
		}
		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			// The base draws background, border and selection but no text: formattedValue is null
			// and the content foreground is masked out.
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, null, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
			// Cells of 2 pixels or less are skipped, so the control and bitmap below are at least
			// 1x1.
			if (cellBounds.Width <= 2 || cellBounds.Height <= 2)
				return;
			// 用列的显示控件（没有时新建一个T）按单元格的值画出外观，作为单元格的图像
			BGDataGridViewCustomColumn<T> column = this.OwningColumn as BGDataGridViewCustomColumn<T>;
			Control display = column == null ? null : column.DisplayControl;
			if (display == null && column != null)
			{
				// Created once per column, shared by all its cells, and disposed with the column.
				display = column.DisplayControl = new T();
				column.LoadDataSource((T)display);
			}
			if (display == null)
				return;
			BGDataGridViewCustomValueBox box = value as BGDataGridViewCustomValueBox;
			((BGCustomColumnControlInterface)display).EditingControlFormattedValue = box != null ? box.Value : null;
			// One pixel smaller than the cell: a 100x24 cell gives a 99x23 control and bitmap,
			// leaving the last pixel row and column from base.Paint uncovered.
			display.Size = new Size(cellBounds.Width - 1, cellBounds.Height - 1);
			if (renderingBitmap == null || renderingBitmap.Size != display.Size)
			{
				if (renderingBitmap != null)
					renderingBitmap.Dispose();
				renderingBitmap = new Bitmap(display.Width, display.Height);
			}
			display.DrawToBitmap(renderingBitmap, new Rectangle(Point.Empty, display.Size));
			// The rendered control is drawn from the cell's top-left corner.
			graphics.DrawImage(renderingBitmap, cellBounds.Location);
		}

		public override object Clone()
		{
			BGDataGridViewCustomCell<T> dataGridViewCell = base.Clone() as BGDataGridViewCustomCell<T>;
			return dataGridViewCell;
		}


		/// <summary>
		/// Tells the grid which editing control type to create for this cell.
		/// </summary>
		public override Type EditType
		{
			get
			{
				return typeof(BGDataGridViewCustomControl<T>);
			}
		}

		/// <summary>
		/// Cell values are boxes, whatever value type T uses.
		/// </summary>
		public override Type ValueType
		{
			get
			{
				return typeof(BGDataGridViewCustomValueBox);
			}
		}

		public override Type FormattedValueType
		{
			get
			{
				return typeof(Object);
			}
		}

		/// <summary>
		/// New rows start with no box, so the control receives null.
		/// </summary>
		public override object DefaultNewRowValue
		{
			get
			{
				return null;
			}
		}
	}


	#endregion

	#region BGDataGridViewCustomColumn
	public class BGDataGridViewCustomColumn<T> : DataGridViewColumn where T : Control, BGCustomColumnControlInterface, new()
	{
		#region private
		string customRealValueField;
		/// <summary>
		/// Name of the property on T that receives CustomDataSource; null or empty means
		/// "DataSource".
		/// </summary>
		string customDataSourceField;

		/// <summary>
		/// Handed to the display control and to each editing control through LoadDataSource.
		/// </summary>
		object customDataSource;
		System.Windows.Forms.Control displayControl;
		#endregion

		public BGDataGridViewCustomColumn()
			: base(new BGDataGridViewCustomCell<T>())
		{
		}

		/// <summary>
		/// 绘制单元格用的显示控件不在窗体上，随列一起释放
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && displayControl != null)
				displayControl.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// 把CustomDataSource交给宿主控件：CustomDataSourceField为控件上接收数据源的属性名（默认DataSource）
		/// </summary>
		internal void LoadDataSource(T control)
		{
			// A null data source leaves the control's current data untouched.
			if (customDataSource == null)
				return;
			System.Reflection.PropertyInfo property = typeof(T).GetProperty(string.IsNullOrEmpty(customDataSourceField) ? "DataSource" : customDataSourceField);
			// The value is assigned only when T has a public writable property of that name whose
			// type accepts the data source. Otherwise nothing happens and no error is raised.
			if (property != null && property.CanWrite && property.PropertyType.IsInstanceOfType(customDataSource))
				property.SetValue(control, customDataSource, null);
		}

		#region public property
		public string CustomRealValueField
		{
			get { return customRealValueField; }
			set { customRealValueField = value; }
		}

		public string CustomDataSourceField
		{
			get { return customDataSourceField; }
			set { customDataSourceField = value; }
		}

		public object CustomDataSource
		{
			get { return customDataSource; }
			set { customDataSource = value; }
		}

		/// <summary>
		/// If this is null when a cell paints, the cell creates a T, stores it here and loads the
		/// data source into it.
		/// </summary>
		public Control DisplayControl
		{
			get { return displayControl; }
			set { displayControl = value; }
		}

		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}
			set
			{
				base.CellTemplate = value;
			}
		}
		#endregion

		public override object Clone()
		{
			// The base column state is cloned, then the data fields declared here are copied. The
			// display control stays with this column, which disposes it; the clone makes its own.
			BGDataGridViewCustomColumn<T> myColumn = base.Clone() as BGDataGridViewCustomColumn<T>;
			if (myColumn != null)
			{
				myColumn.customRealValueField = this.customRealValueField;
				myColumn.customDataSourceField = this.customDataSourceField;
				// The data source reference is shared with the clone, not copied.
				myColumn.customDataSource = this.customDataSource;
			}
			return myColumn;
		}
	}
	#endregion

	#region BGDataGridViewCell

	/// <summary>
	/// A single wrapper type, so ValueType stays the same whatever T stores.
	/// </summary>
	public class BGDataGridViewCustomValueBox
	{
		public object Value;
	}
	#endregion

	#region MimeVik

	/// <summary>
	/// ActionsWhenGetFocus runs when editing starts. EditingControlFormattedValue is read and
	/// written both for painting and for editing. The editing host sets ValueChangedEvent so it
	/// learns of user changes.
	/// </summary>
	public interface BGCustomColumnControlInterface
	{
		void ActionsWhenGetFocus();
		Object EditingControlFormattedValue { get; set; }

		Action ValueChangedEvent { get; set; }

	}
	#endregion

	#region Example about DataGridViewCustomColumn
	public class BGDataGridViewCustomColumnDemo : BGDataGridViewCustomColumn<BGDropDownListM>
	{
	}

	/// <summary>
	/// An example control for display the text
	/// </summary>
	#region BGDropDownListM
	public class BGDropDownListM : ElriVo.MimeVik.DropDown.BGDropDownList, BGCustomColumnControlInterface
	{
		#region private

		Action valueChangedEvent;
		#endregion

		public BGDropDownListM()
		{
			// Every selected-value change is forwarded to the host's ValueChangedEvent callback,
			// if one is set.
			OnSelectedValueChanged += new BGDropDown.DropDownEventHander(BGDropDownListM_OnSelectedValueChanged);
		}

		void BGDropDownListM_OnSelectedValueChanged(object sender, BGDropDown.DropDownEventArgs e)
		{
			// 通知宿主：值已改变
			if (valueChangedEvent != null)
				valueChangedEvent();
		}

		/// <summary>
		/// 获得焦点时直接展开下拉列表
		/// </summary>
		public void ActionsWhenGetFocus()
		{
			this.Focus();
			this.OnClick(EventArgs.Empty);
		}

		#endregion

		/// <summary>
		/// 选中的key
		/// </summary>
		public object EditingControlFormattedValue
		{
			get
			{
				return this.SelectedValue;
			}
			set
			{
				// Non-null values are stored as strings, so an int 5 becomes "5". The getter
				// returns SelectedValue unchanged.
				this.SelectedValue = value == null ? null : Convert.ToString(value);
			}
		}

		public Action ValueChangedEvent
		{
			get { return valueChangedEvent; }
			set { valueChangedEvent = value; }
		}
	}
	#endregion

	#region BGDataGridViewCustomControl
	/// <summary>
	/// Editing control the grid places over the cell; it fills itself with a docked T and reports
	/// changes back to the grid.
	/// </summary>
	class BGDataGridViewCustomControl<T> : Control, IDataGridViewEditingControl where T : Control, BGCustomColumnControlInterface, new()
	{
		#region private

		T customControl;
		int rowIndex;
		DataGridView dataGridView;
		bool valueChanged;

		public T CustomControl
		{
			get { return customControl; }
			set { customControl = value; }
		}
		#endregion

		public BGDataGridViewCustomControl()
		{
			customControl = new T();
			customControl.Dock = DockStyle.Fill;
			// Any value change in the hosted control now marks this editor changed and the grid's
			// current cell dirty.
			customControl.ValueChangedEvent = SubmitValue;
			this.Controls.Add(customControl);
		}


		/// <summary>
		/// 宿主控件的值改变：标记已修改并通知表格当前单元格为脏
		/// </summary>
		void SubmitValue()
		{
			valueChanged = true;
			if (dataGridView != null)
				dataGridView.NotifyCurrentCellDirty(true);
		}

		#region IDataGridViewEditingControl => DataGridViewExt
		#region Fileds
		/// <summary>
		/// 单元格的值：装着宿主控件当前值的BGDataGridViewCustomValueBox
		/// </summary>
		public object EditingControlFormattedValue
		{
			get
			{
				// Each read wraps the current value in a new box, which becomes the cell value
				// when the grid commits.
				return new BGDataGridViewCustomValueBox { Value = customControl.EditingControlFormattedValue };
			}
			set
			{
				BGDataGridViewCustomValueBox box = value as BGDataGridViewCustomValueBox;
				// Accepts either a box or a raw value.
				customControl.EditingControlFormattedValue = box != null ? box.Value : value;
			}
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			this.Font = customControl.Font = dataGridViewCellStyle.Font;
			customControl.ForeColor = dataGridViewCellStyle.ForeColor;
			// Only fully opaque back colours are applied, so Color.Transparent (alpha 0) keeps the
			// current back colour.
			if (dataGridViewCellStyle.BackColor.A == 255)
				this.BackColor = customControl.BackColor = dataGridViewCellStyle.BackColor;
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return EditingControlFormattedValue;
		}

		public int EditingControlRowIndex
		{
			get
			{
				return rowIndex;
			}
			set
			{
				rowIndex = value;
			}
		}

		public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
		{
			// Returning true for every key keeps keys such as arrows and Tab with the control
			// instead of letting the grid move the current cell.
			return true;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
			// selectAll is ignored; the hosted control runs its own focus action.
			customControl.ActionsWhenGetFocus();
		}

		public bool RepositionEditingControlOnValueChange
		{
			get { return true; }
		}

		public DataGridView EditingControlDataGridView
		{
			get
			{
				return dataGridView;
			}
			set
			{
				dataGridView = value;
			}
		}

		/// <summary>
		/// InitializeEditingControl sets this to false, and SubmitValue sets it to true.
		/// </summary>
		public bool EditingControlValueChanged
		{
			get
			{
				return valueChanged;
			}
			set
			{
				valueChanged = value;
			}
		}

		public Cursor EditingPanelCursor
		{
			get { return this.Cursor; }
		}
		#endregion

		#endregion
	}
	#endregion
}
