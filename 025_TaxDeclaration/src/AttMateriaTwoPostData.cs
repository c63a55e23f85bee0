/*
 * Holds one tax declaration attachment as string properties named by section and column, each set
 * on its own with no validation. The three Section18 properties are read-only totals built from
 * Section7, Section10 and Section17 on every read. Callers fill those inputs first and read the
 * totals afterwards. Nothing is cached, so a later change to an input shows up in the next read of
 * the total.
 */
using HtmlAgilityPack;

namespace Tax.Declaration
{
    [DspIndex(1)]
    public class AttMateriaTwoPostData: BaseModel
    {

        #region 属性
		/// <summary>
		/// Sections 7 to 16 each carry the three columns Item3, Item4 and Item5, but only Section7
		/// and Section10 feed the Section18 totals.
		/// </summary>
		public string Section7Item3
		{
			get;
			set;
		}

		public string Section7Item4
		{
			get;
			set;
		}

		public string Section7Item5
		{
			get;
			set;
		}

		public string Section8Item3
		{
			get;
			set;
		}

		public string Section8Item4
		{
			get;
			set;
		}

		public string Section8Item5
		{
			get;
			set;
		}

		public string Section9Item3
		{
			get;
			set;
		}

		public string Section9Item4
		{
			get;
			set;
		}

		public string Section9Item5
		{
			get;
			set;
		}

		public string Section10Item3
		{
			get;
			set;
		}

		public string Section10Item4
		{
			get;
			set;
		}

		public string Section10Item5
		{
			get;
			set;
		}

		public string Section11Item3
		{
			get;
			set;
		}

		public string Section11Item4
		{
			get;
			set;
		}

		public string Section11Item5
		{
			get;
			set;
		}

		public string Section12Item3
		{
			get;
			set;
		}

		public string Section12Item4
		{
			get;
			set;
		}

		public string Section12Item5
		{
			get;
			set;
		}

		public string Section13Item3
		{
			get;
			set;
		}

		public string Section13Item4
		{
			get;
			set;
		}

		public string Section13Item5
		{
			get;
			set;
		}

		/// <summary>
		/// Section51 has only the Item5 column and takes part in no total in this class.
		/// </summary>
		public string Section51Item5
		{
			get;
			set;
		}

		public string Section14Item3
		{
			get;
			set;
		}

		public string Section14Item4
		{
			get;
			set;
		}

		public string Section14Item5
		{
			get;
			set;
		}

		public string Section15Item3
		{
			get;
			set;
		}

		public string Section15Item4
		{
			get;
			set;
		}

		public string Section15Item5
		{
			get;
			set;
		}

		public string Section16Item3
		{
			get;
			set;
		}

		public string Section16Item4
		{
			get;
			set;
		}

		public string Section16Item5
		{
			get;
			set;
		}

		/// <summary>
		/// Section17 exists only in the Item5 column, which is why it appears in Section18Item5 but
		/// not in Section18Item3 or Section18Item4.
		/// </summary>
		public string Section17Item5
		{
			get;
			set;
		}

		/// <summary>
		/// Section18 is the total of the input tax deducted this period (line 12 = 1 + 4 + 11):
		/// Section7, Section10 and, for the tax only, Section17. Item3 counts the vouchers.
		/// </summary>
		public string Section18Item3
		{
			// Adds the two counts as decimals and returns the decimal's default text rather than
			// going through Comm.SumA as the other two columns do. With Section7Item3 "3" and
			// Section10Item3 "2" the result is "5". There is no setter, so the total cannot be
			// assigned or stored.
			get { return (this.Section7Item3.ToDecimal() + this.Section10Item3.ToDecimal()).ToString(); }
		}

		public string Section18Item4
		{
			// Passes only the Section7 and Section10 Item4 values to Comm.SumA, since Section17
			// has no Item4 column.
			get { return Comm.SumA(new string[] { this.Section7Item4, this.Section10Item4 }); }
		}

		public string Section18Item5
		{
			// Same pattern as Section18Item4 with Section17Item5 added as a third array element.
			// With "100", "20" and "5" the three tax inputs make up one total.
			get { return Comm.SumA(new string[] { this.Section7Item5, this.Section10Item5, this.Section17Item5 }); }
		}

		/// <summary>
		/// Sections 21 to 31 hold a single Item3 value each and are not combined anywhere in this
		/// class.
		/// </summary>
		public string Section21Item3
		{
			get;
			set;
		}

		public string Section22Item3
		{
			get;
			set;
		}

		public string Section23Item3
		{
			get;
			set;
		}

		public string Section24Item3
		{
			get;
			set;
		}

		public string Section25Item3
		{
			get;
			set;
		}

		public string Section26Item3
		{
			get;
			set;
		}

		public string Section27Item3
		{
			get;
			set;
		}

		public string Section28Item3
		{
			get;
			set;
		}

		public string Section29Item3
		{
			get;
			set;
		}

		public string Section30Item3
		{
			get;
			set;
		}

		public string Section31Item3
		{
			get;
			set;
		}

		public string Section32Item3
		{
			get;
			set;
		}

		/// <summary>
		/// Sections 32 to 41 and Section47 return to three columns, kept exactly as entered with no
		/// derived totals.
		/// </summary>
		public string Section32Item4
		{
			get;
			set;
		}

		public string Section32Item5
		{
			get;
			set;
		}

		public string Section33Item3
		{
			get;
			set;
		}

		public string Section33Item4
		{
			get;
			set;
		}

		public string Section33Item5
		{
			get;
			set;
		}

		public string Section34Item3
		{
			get;
			set;
		}

		public string Section34Item4
		{
			get;
			set;
		}

		public string Section34Item5
		{
			get;
			set;
		}

		public string Section35Item3
		{
			get;
			set;
		}

		public string Section35Item4
		{
			get;
			set;
		}

		public string Section35Item5
		{
			get;
			set;
		}

		public string Section36Item3
		{
			get;
			set;
		}

		public string Section36Item4
		{
			get;
			set;
		}

		public string Section36Item5
		{
			get;
			set;
		}

		public string Section37Item3
		{
			get;
			set;
		}

		public string Section37Item4
		{
			get;
			set;
		}

		public string Section37Item5
		{
			get;
			set;
		}

		public string Section38Item3
		{
			get;
			set;
		}

		public string Section38Item4
		{
			get;
			set;
		}

		public string Section38Item5
		{
			get;
			set;
		}

		public string Section39Item3
		{
			get;
			set;
		}

		public string Section39Item4
		{
			get;
			set;
		}

		public string Section39Item5
		{
			get;
			set;
		}

		public string Section40Item3
		{
			get;
			set;
		}

		public string Section40Item4
		{
			get;
			set;
		}

		public string Section40Item5
		{
			get;
			set;
		}

		public string Section41Item3
		{
			get;
			set;
		}

		public string Section41Item4
		{
			get;
			set;
		}

		public string Section41Item5
		{
			get;
			set;
		}

		public string Section47Item3
		{
			get;
			set;
		}

		public string Section47Item4
		{
			get;
			set;
		}

		public string Section47Item5
		{
			get;
			set;
		}

		/// <summary>
		/// Section50, like Section51, exists only in the Item5 column and is a plain stored value.
		/// </summary>
		public string Section50Item5
		{
			get;
			set;
		}
		#endregion

	}
}
