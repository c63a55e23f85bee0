/*
 * Models the three-row city construction tax form and two parameter sets that go with it.
 * CjsShowData keeps each row's entered columns as plain string auto-properties. Its base, payable,
 * balance and cross-row total columns are getter-only and are recomputed from those inputs through
 * the Comm helpers on every read. CjsGetUrlData and CjsPostUrlData each build their parameters
 * from a DeclareNature. They differ in the activity string and in the post's extra
 * IsGeneralTaxpayer field, and both leave TaxPeriod empty.
 */
using System.Web;
using HtmlAgilityPack;

namespace Tax.Declaration
{
    /// <summary>
    /// Each section is one row of the form (city construction tax, education surcharge, local
    /// education surcharge) and lists columns 1 to 14 in the same order, with the same properties
    /// computed and the same ones tagged as option elements, so a change to one section's layout
    /// should be matched in the other two. Column 5 = 1 + 2 + 3 + 4 (the base), 7 = 5 × 6 (the
    /// rate), 14 = 7 - 9 - 10 - 12 - 13 (payable less relief, credit, reduction and paid); column 1
    /// of sections two and three is section one's.
    /// </summary>
    [DspIndex(1)]
    public class CjsShowData : BaseModel
    {
        #region Model

        #region Section one
        /// <summary>
        /// Input columns like this one are stored as raw text and are only converted, through
        /// Comm.ClnDecimal or inside Comm.SumA, when a computed column is read. Assigning any
        /// string here therefore cannot fail at assignment time.
        /// </summary>
        public string SectionOneItem1
        {
            get;
            set;
        }
        public string SectionOneItem2
        {
            get;
            set;
        }
        public string SectionOneItem3
        {
            get;
            set;
        }
        public string SectionOneItem4
        {
            get;
            set;
        }

        /// <summary>
        /// Computed, like items 7 and 14 and the extra items.
        /// </summary>
        public string SectionOneItem5
        {
            // Nothing caches the result: each read builds a new array from items 1 to 4 and sums
            // it, so the base always matches the current inputs. Example: items 1 to 4 of 600,
            // 200, 100 and 100 give a base of 1000.
            get { return Comm.SumA(new string[] { this.SectionOneItem1, this.SectionOneItem2, this.SectionOneItem3, this.SectionOneItem4 }); }
        }

        /// <summary>
        /// Rate column: it is held as text and is only multiplied against the base when item 7 is
        /// read.
        /// </summary>
        public string SectionOneItem6
        {
            get;
            set;
        }

        public string SectionOneItem7
        {
            // Reading item 7 reads item 5, which in turn reads items 1 to 4. With a base of 1000
            // and a rate of 0.07, the payable amount is 70. The product is passed to Comm.Calc as
            // a delegate rather than returned directly.
            get { return Comm.Calc(delegate { return Comm.Mul(Comm.ClnDecimal(this.SectionOneItem5), Comm.ClnDecimal(this.SectionOneItem6)); }); }
        }

        /// <summary>
        /// Tagged as an option element, which sets it apart from the plain text fields around it;
        /// every section also tags item 11.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string SectionOneItem8
        {
            get;
            set;
        }

        /// <summary>
        /// Items 9, 10, 12 and 13 are the inputs subtracted in item 14, while items 8 and 11 feed
        /// no calculation in this class.
        /// </summary>
        public string SectionOneItem9
        {
            get;
            set;
        }

        public string SectionOneItem10
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.option)]
        public string SectionOneItem11
        {
            get;
            set;
        }

        public string SectionOneItem12
        {
            get;
            set;
        }

        public string SectionOneItem13
        {
            get;
            set;
        }

        public string SectionOneItem14
        {
            // Evaluating item 14 pulls the whole chain from item 7 through item 5 down to items 1
            // to 4 and 6. Continuing the example, a payable amount of 70 with 10 relief, 0 credit,
            // 5 reduction and 20 paid leaves 35.
            get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(this.SectionOneItem7), Comm.ClnDecimal(this.SectionOneItem9), Comm.ClnDecimal(this.SectionOneItem10), Comm.ClnDecimal(this.SectionOneItem12), Comm.ClnDecimal(this.SectionOneItem13)); }); }
        }

		#endregion

        #region Section two
		public string SectionTwoItem1
		{
		    // This getter-only mirror of section one's item 1 cannot be set on its own. Changing
		    // SectionOneItem1 therefore changes items 5, 7 and 14 of all three sections, and the
		    // extra totals, at once.
		    get { return this.SectionOneItem1; }
		}

		public string SectionTwoItem2
        {
		    get;
		    set;
        }

		public string SectionTwoItem3
        {
		    get;
		    set;
		}

		public string SectionTwoItem4
        {
		    get;
		    set;
        }

		public string SectionTwoItem5
		{
		    // Same base rule as section one, except that its first term comes through the mirrored
		    // item 1.
		    get { return Comm.SumA(new string[] { this.SectionTwoItem1, this.SectionTwoItem2, this.SectionTwoItem3, this.SectionTwoItem4 }); }
		}

		public string SectionTwoItem6
        {
		    get;
		    set;
        }

		public string SectionTwoItem7
		{
		    get { return Comm.Calc(delegate { return Comm.Mul(Comm.ClnDecimal(this.SectionTwoItem5), Comm.ClnDecimal(this.SectionTwoItem6)); }); }
		}

		[HtmlTagName(ElementTypeEnum.option)]
		public string SectionTwoItem8
        {
		    get;
		    set;
        }

		public string SectionTwoItem9
        {
		    get;
		    set;
        }

		public string SectionTwoItem10
        {
		    get;
		    set;
        }

		[HtmlTagName(ElementTypeEnum.option)]
		public string SectionTwoItem11
        {
		    get;
		    set;
        }

        public string SectionTwoItem12
        {
            get;
            set;
        }

        public string SectionTwoItem13
        {
            get;
            set;
        }

		public string SectionTwoItem14
		{
		    get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(this.SectionTwoItem7), Comm.ClnDecimal(this.SectionTwoItem9), Comm.ClnDecimal(this.SectionTwoItem10), Comm.ClnDecimal(this.SectionTwoItem12), Comm.ClnDecimal(this.SectionTwoItem13)); }); }
		}

		#endregion

        #region Section three
		public string SectionThreeItem1
		{
		    // Same mirror as section two's item 1, so section three's base also moves with
		    // SectionOneItem1.
		    get { return this.SectionOneItem1; }
		}

		public string SectionThreeItem2
        {
		    get;
		    set;
        }

		public string SectionThreeItem3
        {
		    get;
		    set;
		}

		public string SectionThreeItem4
        {
		    get;
		    set;
        }

		public string SectionThreeItem5
		{
		    get { return Comm.SumA(new string[] { this.SectionThreeItem1, this.SectionThreeItem2, this.SectionThreeItem3, this.SectionThreeItem4 }); }
		}

		public string SectionThreeItem6
        {
		    get;
		    set;
        }

		public string SectionThreeItem7
		{
		    get { return Comm.Calc(delegate { return Comm.Mul(Comm.ClnDecimal(this.SectionThreeItem5), Comm.ClnDecimal(this.SectionThreeItem6)); }); }
		}

		[HtmlTagName(ElementTypeEnum.option)]
		public string SectionThreeItem8
        {
		    get;
		    set;
        }

		public string SectionThreeItem9
        {
		    get;
		    set;
        }

		public string SectionThreeItem10
        {
		    get;
		    set;
        }

		[HtmlTagName(ElementTypeEnum.option)]
		public string SectionThreeItem11
        {
		    get;
		    set;
        }

		public string SectionThreeItem12
        {
		    get;
		    set;
        }

		public string SectionThreeItem13
        {
		    get;
		    set;
        }

        public string SectionThreeItem14
        {
            get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(this.SectionThreeItem7), Comm.ClnDecimal(this.SectionThreeItem9), Comm.ClnDecimal(this.SectionThreeItem10), Comm.ClnDecimal(this.SectionThreeItem12), Comm.ClnDecimal(this.SectionThreeItem13)); }); }
        }

		#endregion


        /// <summary>
        /// The extra items are the totals of the three sections for the numbers 7, 9, 10, 12, 13 and
        /// 14.
        /// </summary>
        public string ExtraItem7
        {
            // Each extra item reads the matching column of all three sections. ExtraItem7 and
            // ExtraItem14 therefore run the full calculation chain once per section on every read.
            get { return Comm.SumA(new string[] { this.SectionOneItem7, this.SectionTwoItem7, this.SectionThreeItem7 }); }
        }

        public string ExtraItem9
        {
            get { return Comm.SumA(new string[] { this.SectionOneItem9, this.SectionTwoItem9, this.SectionThreeItem9 }); }
        }

        public string ExtraItem10
        {
            get { return Comm.SumA(new string[] { this.SectionOneItem10, this.SectionTwoItem10, this.SectionThreeItem10 }); }
        }

        public string ExtraItem12
        {
            get { return Comm.SumA(new string[] { this.SectionOneItem12, this.SectionTwoItem12, this.SectionThreeItem12 }); }
        }

        public string ExtraItem13
        {
            get { return Comm.SumA(new string[] { this.SectionOneItem13, this.SectionTwoItem13, this.SectionThreeItem13 }); }
        }

        public string ExtraItem14
        {
            // Sums the three derived balances directly, so it depends on every input column of
            // every section except items 8 and 11.
            get { return Comm.SumA(new string[] { this.SectionOneItem14, this.SectionTwoItem14, this.SectionThreeItem14 }); }
        }

        #region 附列资料二
        /// <summary>
        /// 经办人
        /// </summary>
        public string HandlerName { get; set; }
        /// <summary>
        /// 经办人身份证件号码
        /// </summary>
        public string HandlerIdNumber { get; set; }
        /// <summary>
        /// 代理机构（签章）
        /// </summary>
        public string AgencyRegion { get; set; }
        /// <summary>
        /// 代理机构统一社会信用代码
        /// </summary>
        public string AgencyCreditCode { get; set; }
        #endregion 附列资料二

        #endregion
    }

    /// <summary>
    /// Its reportDm and LevyType are derived exactly as in CjsPostUrlData, so a change to either
    /// lookup should be made in both classes.
    /// </summary>
    public class CjsGetUrlData : BaseModel
    {
        #region Model
        public string activity { get; set; }
        public string reportDm { get; set; }
        public string TaxPeriod { get; set; }
        public string LevyType { get; set; }
        #endregion

        #region
        public CjsGetUrlData(DeclareNature declareNature)
        {
            activity = "bszsHandleZrr";
            // The report code comes from a dictionary lookup keyed by DeclareDm.cjs100001 and the
            // string form of declareNature, so each nature can map to its own code.
            reportDm = Tool.GetDicValue(-1, DeclareDm.cjs100001, declareNature.ToString());
            // TaxPeriod starts empty, and neither constructor fills it in.
            TaxPeriod = "";
            // LevyType is the note attached to the same DeclareDm entry, cast to int for the
            // lookup.
            LevyType = Tool.GetDictNote((int)DeclareDm.cjs100001);
        }
        #endregion
    }

    /// <summary>
    /// Apart from its activity value, this class is built like CjsGetUrlData and adds
    /// IsGeneralTaxpayer, which its constructor also leaves empty.
    /// </summary>
    public class CjsPostUrlData : BaseModel
    {

        #region Model
        /// <summary>
        /// 操作行为(必填)
        /// </summary>
        public string activity { get; set; }
        /// <summary>
        /// 申报类型代码（必填）
        /// </summary>
        public string reportDm { get; set; }
        /// <summary>
        /// 所属期起(必填)
        /// </summary>
        public string TaxPeriod { get; set; }
        /// <summary>
        /// 附列类型(必填)
        /// </summary>
        public string LevyType { get; set; }
        /// <summary>
        /// 是否一般纳税人
        /// </summary>
        public string IsGeneralTaxpayer { get; set; }


        #endregion

        #region

        public CjsPostUrlData(DeclareNature declareNature)
        {
            activity = "savefiles";
            // Same lookup as in CjsGetUrlData, so both parameter sets carry the same report code
            // for a given nature.
            reportDm = Tool.GetDicValue(-1, DeclareDm.cjs100001, declareNature.ToString());
            TaxPeriod = "";
            LevyType = Tool.GetDictNote((int)DeclareDm.cjs100001);
            IsGeneralTaxpayer = "";
            
        }
        #endregion


    }
}
