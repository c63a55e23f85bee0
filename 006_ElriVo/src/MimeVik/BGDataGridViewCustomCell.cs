using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ElriVo.MimeVik.DropDown;

namespace ElriVo.MimeVik
{
	#region BGCustomColumnControlInterface

	/// <summary>
	/// Cell whose editor hosts a control of type T; T must be a Control implementing
	/// BGCustomColumnControlInterface with a parameterless constructor so the grid can create it.
	/// </summary>
	public class BGDataGridViewCustomCell<T> : DataGridViewTextBoxCell where T : Control, BGCustomColumnControlInterface, new()
	{
		#region Private property
		private Bitmap renderingBitmap;
		#endregion

		public BGDataGridViewCustomCell()
			: base()
		{
		}

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{

		}
		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{

		}

		/// <summary>
		/// base.Clone copies the cell through its own type, so the cast does not yield null here;
		/// this class adds no fields of its own to copy.
		/// </summary>
		public override object Clone()
		{
			BGDataGridViewCustomCell<T> dataGridViewCell = base.Clone() as BGDataGridViewCustomCell<T>;
			return dataGridViewCell;
		}


		/// <summary>
		/// The grid instantiates this type as the shared editing control, so it must implement
		/// IDataGridViewEditingControl and have a parameterless constructor.
		/// </summary>
		public override Type EditType
		{
			get
			{
				return typeof(BGDataGridViewCustomControl<T>);
			}
		}

		/// <summary>
		/// Cell values are wrapped in BGDataGridViewCustomValueBox rather than stored as raw
		/// objects.
		/// </summary>
		public override Type ValueType
		{
			get
			{
				return typeof(BGDataGridViewCustomValueBox);
			}
		}

		/// <summary>
		/// Formatted values pass through as plain objects, so no string conversion is forced on the
		/// hosted control.
		/// </summary>
		public override Type FormattedValueType
		{
			get
			{
				return typeof(Object);
			}
		}

		/// <summary>
		/// New rows start with a null value, not an empty value box.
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
	/// <summary>
	/// Column for BGDataGridViewCustomCell&lt;T&gt;; T carries the same constraints as the cell's,
	/// so both can be built with the same control type.
	/// </summary>
	public class BGDataGridViewCustomColumn<T> : DataGridViewColumn where T : Control, BGCustomColumnControlInterface, new()
	{
		#region private
		string customRealValueField;
		string customDataSourceField;

		object customDataSource;
		System.Windows.Forms.Control displayControl;
		#endregion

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
			// Only the base column state is cloned; the custom fields declared here are not copied
			// by this override.
			BGDataGridViewCustomColumn<T> myColumn = base.Clone() as BGDataGridViewCustomColumn<T>;
			return myColumn;
		}
	}
	#endregion

	#region BGDataGridViewCell

	public class BGDataGridViewCustomValueBox
	{
		public object Value;
	}
	#endregion

	#region MimeVik

	/// <summary>
	/// Contract a hosted control must meet to live inside BGDataGridViewCustomControl&lt;T&gt;.
	/// </summary>
	public interface BGCustomColumnControlInterface
	{
		void ActionsWhenGetFocus();
		Object EditingControlFormattedValue { get; set; }

		/// <summary>
		/// Callback the host assigns so the control can report a changed value back to the grid.
		/// </summary>
		Action ValueChangedEvent { get; set; }

	}
	#endregion

	#region Example about DataGridViewCustomColumn
	/// <summary>
	/// Sample column showing how a concrete control type closes the generic column.
	/// </summary>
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
			// Subscribed in the constructor so selection changes are observed from the control's
			// first use.
			OnSelectedValueChanged += new BGDropDown.DropDownEventHander(BGDropDownListM_OnSelectedValueChanged);
		}

		void BGDropDownListM_OnSelectedValueChanged(object sender, BGDropDown.DropDownEventArgs e)
		{
		}

		public void ActionsWhenGetFocus()
		{
		}

		#endregion

		public object EditingControlFormattedValue
		{
			get
			{
				return null;
			}
			set
			{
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
	/// Editing-control wrapper that the grid positions over the cell and that holds an instance of
	/// T.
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
		}


		void SubmitValue()
		{
		}

		#region IDataGridViewEditingControl => DataGridViewExt
		#region Fileds
		public object EditingControlFormattedValue
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return null;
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

		/// <summary>
		/// Returning true for every key claims all input keys, including navigation keys, while the
		/// editor is active.
		/// </summary>
		public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
		{
			return true;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
		}

		/// <summary>
		/// True asks the grid to re-place the editor whenever the value changes.
		/// </summary>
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

		/// <summary>
		/// Reuses this control's own cursor for the editing panel.
		/// </summary>
		public Cursor EditingPanelCursor
		{
			get { return this.Cursor; }
		}
		#endregion

		#endregion
	}
	#endregion
}
