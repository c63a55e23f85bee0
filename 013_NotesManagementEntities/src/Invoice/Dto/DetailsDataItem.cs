/*
 * Holds one detail item as thirteen public string auto-properties, with no validation, parsing or
 * conversion, so every value stays as raw text.
 */
namespace NotesManagement.Entities.Invoice.Dto
{
	/// <summary>
	/// Each property starts as null until set, since none has an initializer.
	/// </summary>
	public class DetailsDataItem
	{
		public string Fpmxxh
		{
			get;
			set;
		}

		public string Je
		{
			get;
			set;
		}

		public string Slv
		{
			get;
			set;
		}

		public string Se
		{
			get;
			set;
		}

		public string Spmc
		{
			get;
			set;
		}

		public string Ggxh
		{
			get;
			set;
		}

		public string Jldw
		{
			get;
			set;
		}

		public string Sl
		{
			get;
			set;
		}

		public string Dj
		{
			get;
			set;
		}

		public string Hsjbz
		{
			get;
			set;
		}

		public string Flbm
		{
			get;
			set;
		}

		public string Yhsm
		{
			get;
			set;
		}

		public string Lslvbs
		{
			get;
			set;
		}
	}
}
