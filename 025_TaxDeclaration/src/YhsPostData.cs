/*
 * Holds one filled-in declaration form: a reference, fourteen sections built alike from string
 * items, and a footer. In each section, items 1 to 4 feed a private decimal getter for column 5.
 * That value, less items 6, 8 and 9, feeds a second getter for column 10. The public column-5 and
 * column-10 strings hand these getters to Comm.Calc as delegates. Each footer item passes the
 * fourteen section strings of one column to Comm.SumA. Nothing is cached, so every read re-parses
 * the current inputs and no call order is required.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// The class adds no fields of its own: its state is only the auto-properties below, and every
    /// other member is a getter derived from them.
    /// </summary>
    [DspIndex(1)]
    public class YhsPostData : BaseModel
    {
        #region Reference

        /// <summary>
        /// Reference is stored only; no getter in this class reads it.
        /// </summary>
        public string Reference { get; set; }

        #endregion

        #region Section 1

        /// <summary>
        /// Like item 0, the section number takes part in no formula and in no footer total.
        /// </summary>
        public string Section1Number { get; set; }

        #region Section1Item0

        /// <summary>
        /// Item 0 is never parsed by ToDecimal in this class, so any text it holds has no effect on
        /// the computed columns.
        /// </summary>
        public string Section1Item0 { get; set; }

        #endregion

        #region Section1Item1

        /// <summary>
        /// Item 1 enters column 5 only as item 1 × item 4, the first of the two products added
        /// there.
        /// </summary>
        public string Section1Item1 { get; set; }

        #endregion

        #region Section1Item2

        /// <summary>
        /// Item 2 is multiplied by both item 3 and item 4, so if either item 2 or item 3 reads as 0
        /// the second product vanishes and column 5 reduces to item 1 × item 4.
        /// </summary>
        public string Section1Item2 { get; set; }

        #endregion

        #region Section1Item3

        /// <summary>
        /// Item 3 appears only inside the triple product with items 2 and 4; it has no term of its
        /// own.
        /// </summary>
        public string Section1Item3 { get; set; }

        #endregion

        #region Section1Item4

        /// <summary>
        /// Item 4 is a factor of both products, so column 5 equals item 4 × (item 1 + item 2 × item
        /// 3). A zero here makes column 5 zero whatever items 1 to 3 hold.
        /// </summary>
        public string Section1Item4 { get; set; }

        #endregion

        /// <summary>
        /// The tax payable: the taxable amount (item 1) times the rate (item 4), plus the assessed
        /// basis (item 2) times the assessed ratio (item 3) times the rate, to the cent. Its number
        /// matches Section1Item5, the string field that follows, and the same pairing repeats in
        /// every section. A blank or non-numeric item counts as 0.
        /// </summary>
        decimal _C1_5 { get { return Comm.Group(Section1Item1.ToDecimal() * Section1Item4.ToDecimal() + Section1Item2.ToDecimal() * Section1Item3.ToDecimal() * Section1Item4.ToDecimal()); } }

        /// <summary>
        /// Computed from the section's items, so callers cannot assign it.
        /// </summary>
        public string Section1Item5 { get { return Comm.Calc(delegate { return _C1_5; }); } }

        #region Section1Item6

        /// <summary>
        /// Item 6 is used twice: it is subtracted in column 10, and its raw string is also passed
        /// to FooterItem6. Changing it moves both values.
        /// </summary>
        public string Section1Item6 { get; set; }

        #endregion

        #region Section1Item7

        /// <summary>
        /// Only item 7 carries the option tag attribute in each section; ToDecimal never reads it,
        /// so it changes neither computed column nor any footer total.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.option)]
        public string Section1Item7 { get; set; }

        #endregion

        #region Section1Item8

        /// <summary>
        /// Item 8 is subtracted from column 5 in column 10 and is also totalled raw in FooterItem8.
        /// </summary>
        public string Section1Item8 { get; set; }

        #endregion

        #region Section1Item9

        /// <summary>
        /// Nothing clamps the subtraction that uses item 9: with column 5 at 20 and items 6, 8 and
        /// 9 at 15, 5 and 10, column 10 comes out as -10.
        /// </summary>
        public string Section1Item9 { get; set; }

        #endregion

        /// <summary>
        /// The second decimal member of the section, paired by number with Section1Item10: the tax
        /// still due, the payable (item 5) less the tax paid (item 6), the relief (item 8) and the
        /// small-scale reduction (item 9).
        /// </summary>
        decimal _C1_10 { get { return _C1_5 - Section1Item6.ToDecimal() - Section1Item8.ToDecimal() - Section1Item9.ToDecimal(); } }

        /// <summary>
        /// Column 10 reads the decimal _C1_5 rather than parsing the Section1Item5 string, so it
        /// does not depend on how Calc renders column 5. Worked case: items 1 to 4 = 1000, 500, 0.5
        /// and 0.03 give 30 + 7.5 = 37.5 before Comm.Group. Then items 6, 8 and 9 = 10, 5 and 2.5
        /// leave 20.
        /// </summary>
        public string Section1Item10 { get { return Comm.Calc(delegate { return _C1_10; }); } }

        #endregion

        #region Section 2

        /// <summary>
        /// Sections 2 to 14 repeat section 1 member for member, and only the number in each name
        /// differs. A change to one section's formula has to be made in all fourteen, or the footer
        /// totals will mix two rules.
        /// </summary>
        public string Section2Number { get; set; }

        #region Section2Item0

        public string Section2Item0 { get; set; }

        #endregion

        #region Section2Item1

        public string Section2Item1 { get; set; }

        #endregion

        #region Section2Item2

        public string Section2Item2 { get; set; }

        #endregion

        #region Section2Item3

        public string Section2Item3 { get; set; }

        #endregion

        #region Section2Item4

        public string Section2Item4 { get; set; }

        #endregion

        /// <summary>
        /// Worked case with item 1 empty of value: 0 × item 4 + 2000 × 0.6 × 0.012 = 14.4, which is
        /// then handed to Comm.Group. A section holding only items 2 to 4 still yields a column 5.
        /// </summary>
        decimal _C2_5 { get { return Comm.Group(Section2Item1.ToDecimal() * Section2Item4.ToDecimal() + Section2Item2.ToDecimal() * Section2Item3.ToDecimal() * Section2Item4.ToDecimal()); } }

        /// <summary>
        /// Each read runs the delegate again, so two reads in a row parse items 1 to 4 twice.
        /// </summary>
        public string Section2Item5 { get { return Comm.Calc(delegate { return _C2_5; }); } }

        #region Section2Item6

        public string Section2Item6 { get; set; }

        #endregion

        #region Section2Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section2Item7 { get; set; }

        #endregion

        #region Section2Item8

        public string Section2Item8 { get; set; }

        #endregion

        #region Section2Item9

        public string Section2Item9 { get; set; }

        #endregion

        /// <summary>
        /// _C2_5 is evaluated again here. One read of Section2Item10 therefore makes seven
        /// ToDecimal calls, for items 1 to 4 and items 6, 8 and 9.
        /// </summary>
        decimal _C2_10 { get { return _C2_5 - Section2Item6.ToDecimal() - Section2Item8.ToDecimal() - Section2Item9.ToDecimal(); } }

        /// <summary>
        /// Column 10 stays a getter with no setter, like column 5, so it cannot be assigned and
        /// cannot drift from its inputs.
        /// </summary>
        public string Section2Item10 { get { return Comm.Calc(delegate { return _C2_10; }); } }

        #endregion

        #region Section 3

        public string Section3Number { get; set; }

        #region Section3Item0

        public string Section3Item0 { get; set; }

        #endregion

        #region Section3Item1

        public string Section3Item1 { get; set; }

        #endregion

        #region Section3Item2

        public string Section3Item2 { get; set; }

        #endregion

        #region Section3Item3

        public string Section3Item3 { get; set; }

        #endregion

        #region Section3Item4

        public string Section3Item4 { get; set; }

        #endregion

        /// <summary>
        /// Decimal arithmetic throws OverflowException when a product leaves the decimal range.
        /// Large items 2, 3 and 4 can therefore make this getter throw, and the throw happens
        /// inside the delegate that Section3Item5 passes to Comm.Calc.
        /// </summary>
        decimal _C3_5 { get { return Comm.Group(Section3Item1.ToDecimal() * Section3Item4.ToDecimal() + Section3Item2.ToDecimal() * Section3Item3.ToDecimal() * Section3Item4.ToDecimal()); } }

        public string Section3Item5 { get { return Comm.Calc(delegate { return _C3_5; }); } }

        #region Section3Item6

        public string Section3Item6 { get; set; }

        #endregion

        #region Section3Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section3Item7 { get; set; }

        #endregion

        #region Section3Item8

        public string Section3Item8 { get; set; }

        #endregion

        #region Section3Item9

        public string Section3Item9 { get; set; }

        #endregion

        /// <summary>
        /// Column 5 is the only one wrapped in Comm.Group. The subtraction result here goes to
        /// Comm.Calc as it stands.
        /// </summary>
        decimal _C3_10 { get { return _C3_5 - Section3Item6.ToDecimal() - Section3Item8.ToDecimal() - Section3Item9.ToDecimal(); } }

        public string Section3Item10 { get { return Comm.Calc(delegate { return _C3_10; }); } }

        #endregion

        #region Section 4

        public string Section4Number { get; set; }

        #region Section4Item0

        public string Section4Item0 { get; set; }

        #endregion

        #region Section4Item1

        public string Section4Item1 { get; set; }

        #endregion

        #region Section4Item2

        public string Section4Item2 { get; set; }

        #endregion

        #region Section4Item3

        public string Section4Item3 { get; set; }

        #endregion

        #region Section4Item4

        public string Section4Item4 { get; set; }

        #endregion

        /// <summary>
        /// With item 4 at 0, column 5 is 0 before Comm.Group. Column 10 is then minus the sum of
        /// items 6, 8 and 9: item 6 at 5 with the others at 0 gives -5.
        /// </summary>
        decimal _C4_5 { get { return Comm.Group(Section4Item1.ToDecimal() * Section4Item4.ToDecimal() + Section4Item2.ToDecimal() * Section4Item3.ToDecimal() * Section4Item4.ToDecimal()); } }

        public string Section4Item5 { get { return Comm.Calc(delegate { return _C4_5; }); } }

        #region Section4Item6

        public string Section4Item6 { get; set; }

        #endregion

        #region Section4Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section4Item7 { get; set; }

        #endregion

        #region Section4Item8

        public string Section4Item8 { get; set; }

        #endregion

        #region Section4Item9

        public string Section4Item9 { get; set; }

        #endregion

        decimal _C4_10 { get { return _C4_5 - Section4Item6.ToDecimal() - Section4Item8.ToDecimal() - Section4Item9.ToDecimal(); } }

        /// <summary>
        /// Column 10 for this section feeds FooterItem10 through the string that Comm.Calc returns,
        /// not through the decimal.
        /// </summary>
        public string Section4Item10 { get { return Comm.Calc(delegate { return _C4_10; }); } }

        #endregion

        #region Section 5

        public string Section5Number { get; set; }

        #region Section5Item0

        public string Section5Item0 { get; set; }

        #endregion

        #region Section5Item1

        public string Section5Item1 { get; set; }

        #endregion

        #region Section5Item2

        public string Section5Item2 { get; set; }

        #endregion

        #region Section5Item3

        public string Section5Item3 { get; set; }

        #endregion

        #region Section5Item4

        public string Section5Item4 { get; set; }

        #endregion

        /// <summary>
        /// ToDecimal is called with extension-method syntax, so a null item is passed to it rather
        /// than failing at the call site. What it returns for null is decided inside ToDecimal.
        /// </summary>
        decimal _C5_5 { get { return Comm.Group(Section5Item1.ToDecimal() * Section5Item4.ToDecimal() + Section5Item2.ToDecimal() * Section5Item3.ToDecimal() * Section5Item4.ToDecimal()); } }

        public string Section5Item5 { get { return Comm.Calc(delegate { return _C5_5; }); } }

        #region Section5Item6

        public string Section5Item6 { get; set; }

        #endregion

        #region Section5Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section5Item7 { get; set; }

        #endregion

        #region Section5Item8

        public string Section5Item8 { get; set; }

        #endregion

        #region Section5Item9

        public string Section5Item9 { get; set; }

        #endregion

        decimal _C5_10 { get { return _C5_5 - Section5Item6.ToDecimal() - Section5Item8.ToDecimal() - Section5Item9.ToDecimal(); } }

        public string Section5Item10 { get { return Comm.Calc(delegate { return _C5_10; }); } }

        #endregion

        #region Section 6

        public string Section6Number { get; set; }

        #region Section6Item0

        public string Section6Item0 { get; set; }

        #endregion

        #region Section6Item1

        public string Section6Item1 { get; set; }

        #endregion

        #region Section6Item2

        public string Section6Item2 { get; set; }

        #endregion

        #region Section6Item3

        public string Section6Item3 { get; set; }

        #endregion

        #region Section6Item4

        public string Section6Item4 { get; set; }

        #endregion

        /// <summary>
        /// Multiplication binds tighter than addition, so this reads (item 1 × item 4) + (item 2 ×
        /// item 3 × item 4). Putting parentheses around item 1 + item 2 would give a different
        /// formula.
        /// </summary>
        decimal _C6_5 { get { return Comm.Group(Section6Item1.ToDecimal() * Section6Item4.ToDecimal() + Section6Item2.ToDecimal() * Section6Item3.ToDecimal() * Section6Item4.ToDecimal()); } }

        public string Section6Item5 { get { return Comm.Calc(delegate { return _C6_5; }); } }

        #region Section6Item6

        public string Section6Item6 { get; set; }

        #endregion

        #region Section6Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section6Item7 { get; set; }

        #endregion

        #region Section6Item8

        public string Section6Item8 { get; set; }

        #endregion

        #region Section6Item9

        public string Section6Item9 { get; set; }

        #endregion

        decimal _C6_10 { get { return _C6_5 - Section6Item6.ToDecimal() - Section6Item8.ToDecimal() - Section6Item9.ToDecimal(); } }

        public string Section6Item10 { get { return Comm.Calc(delegate { return _C6_10; }); } }

        #endregion

        #region Section 7

        public string Section7Number { get; set; }

        #region Section7Item0

        public string Section7Item0 { get; set; }

        #endregion

        #region Section7Item1

        public string Section7Item1 { get; set; }

        #endregion

        #region Section7Item2

        public string Section7Item2 { get; set; }

        #endregion

        #region Section7Item3

        public string Section7Item3 { get; set; }

        #endregion

        #region Section7Item4

        public string Section7Item4 { get; set; }

        #endregion

        /// <summary>
        /// The triple product is evaluated left to right, as (item 2 × item 3) × item 4. Reordering
        /// the factors can change the last digit when a decimal product needs more significant
        /// digits than decimal can hold.
        /// </summary>
        decimal _C7_5 { get { return Comm.Group(Section7Item1.ToDecimal() * Section7Item4.ToDecimal() + Section7Item2.ToDecimal() * Section7Item3.ToDecimal() * Section7Item4.ToDecimal()); } }

        public string Section7Item5 { get { return Comm.Calc(delegate { return _C7_5; }); } }

        #region Section7Item6

        public string Section7Item6 { get; set; }

        #endregion

        #region Section7Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section7Item7 { get; set; }

        #endregion

        #region Section7Item8

        public string Section7Item8 { get; set; }

        #endregion

        #region Section7Item9

        public string Section7Item9 { get; set; }

        #endregion

        decimal _C7_10 { get { return _C7_5 - Section7Item6.ToDecimal() - Section7Item8.ToDecimal() - Section7Item9.ToDecimal(); } }

        public string Section7Item10 { get { return Comm.Calc(delegate { return _C7_10; }); } }

        #endregion

        #region Section 8

        public string Section8Number { get; set; }

        #region Section8Item0

        public string Section8Item0 { get; set; }

        #endregion

        #region Section8Item1

        public string Section8Item1 { get; set; }

        #endregion

        #region Section8Item2

        public string Section8Item2 { get; set; }

        #endregion

        #region Section8Item3

        public string Section8Item3 { get; set; }

        #endregion

        #region Section8Item4

        public string Section8Item4 { get; set; }

        #endregion

        /// <summary>
        /// Worked case: items 1 to 4 = 200, 0, 0 and 0.05 give 10 + 0 = 10 before Comm.Group. The
        /// second product is 0 because item 2 is 0.
        /// </summary>
        decimal _C8_5 { get { return Comm.Group(Section8Item1.ToDecimal() * Section8Item4.ToDecimal() + Section8Item2.ToDecimal() * Section8Item3.ToDecimal() * Section8Item4.ToDecimal()); } }

        public string Section8Item5 { get { return Comm.Calc(delegate { return _C8_5; }); } }

        #region Section8Item6

        public string Section8Item6 { get; set; }

        #endregion

        #region Section8Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section8Item7 { get; set; }

        #endregion

        #region Section8Item8

        public string Section8Item8 { get; set; }

        #endregion

        #region Section8Item9

        public string Section8Item9 { get; set; }

        #endregion

        decimal _C8_10 { get { return _C8_5 - Section8Item6.ToDecimal() - Section8Item8.ToDecimal() - Section8Item9.ToDecimal(); } }

        public string Section8Item10 { get { return Comm.Calc(delegate { return _C8_10; }); } }

        #endregion

        #region Section 9

        public string Section9Number { get; set; }

        #region Section9Item0

        public string Section9Item0 { get; set; }

        #endregion

        #region Section9Item1

        public string Section9Item1 { get; set; }

        #endregion

        #region Section9Item2

        public string Section9Item2 { get; set; }

        #endregion

        #region Section9Item3

        public string Section9Item3 { get; set; }

        #endregion

        #region Section9Item4

        public string Section9Item4 { get; set; }

        #endregion

        /// <summary>
        /// Items 0 and 7 and the section number can hold any text without changing this value; only
        /// items 1 to 4 are parsed.
        /// </summary>
        decimal _C9_5 { get { return Comm.Group(Section9Item1.ToDecimal() * Section9Item4.ToDecimal() + Section9Item2.ToDecimal() * Section9Item3.ToDecimal() * Section9Item4.ToDecimal()); } }

        public string Section9Item5 { get { return Comm.Calc(delegate { return _C9_5; }); } }

        #region Section9Item6

        public string Section9Item6 { get; set; }

        #endregion

        #region Section9Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section9Item7 { get; set; }

        #endregion

        #region Section9Item8

        public string Section9Item8 { get; set; }

        #endregion

        #region Section9Item9

        public string Section9Item9 { get; set; }

        #endregion

        decimal _C9_10 { get { return _C9_5 - Section9Item6.ToDecimal() - Section9Item8.ToDecimal() - Section9Item9.ToDecimal(); } }

        public string Section9Item10 { get { return Comm.Calc(delegate { return _C9_10; }); } }

        #endregion

        #region Section 10

        public string Section10Number { get; set; }

        #region Section10Item0

        public string Section10Item0 { get; set; }

        #endregion

        #region Section10Item1

        public string Section10Item1 { get; set; }

        #endregion

        #region Section10Item2

        public string Section10Item2 { get; set; }

        #endregion

        #region Section10Item3

        public string Section10Item3 { get; set; }

        #endregion

        #region Section10Item4

        public string Section10Item4 { get; set; }

        #endregion

        decimal _C10_5 { get { return Comm.Group(Section10Item1.ToDecimal() * Section10Item4.ToDecimal() + Section10Item2.ToDecimal() * Section10Item3.ToDecimal() * Section10Item4.ToDecimal()); } }

        public string Section10Item5 { get { return Comm.Calc(delegate { return _C10_5; }); } }

        #region Section10Item6

        public string Section10Item6 { get; set; }

        #endregion

        #region Section10Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section10Item7 { get; set; }

        #endregion

        #region Section10Item8

        public string Section10Item8 { get; set; }

        #endregion

        #region Section10Item9

        public string Section10Item9 { get; set; }

        #endregion

        /// <summary>
        /// Column 10 subtracts its three deductions one at a time from left to right, after column
        /// 5 has been through Comm.Group.
        /// </summary>
        decimal _C10_10 { get { return _C10_5 - Section10Item6.ToDecimal() - Section10Item8.ToDecimal() - Section10Item9.ToDecimal(); } }

        public string Section10Item10 { get { return Comm.Calc(delegate { return _C10_10; }); } }

        #endregion

        #region Section 11

        public string Section11Number { get; set; }

        #region Section11Item0

        public string Section11Item0 { get; set; }

        #endregion

        #region Section11Item1

        public string Section11Item1 { get; set; }

        #endregion

        #region Section11Item2

        public string Section11Item2 { get; set; }

        #endregion

        #region Section11Item3

        public string Section11Item3 { get; set; }

        #endregion

        #region Section11Item4

        public string Section11Item4 { get; set; }

        #endregion

        decimal _C11_5 { get { return Comm.Group(Section11Item1.ToDecimal() * Section11Item4.ToDecimal() + Section11Item2.ToDecimal() * Section11Item3.ToDecimal() * Section11Item4.ToDecimal()); } }

        public string Section11Item5 { get { return Comm.Calc(delegate { return _C11_5; }); } }

        #region Section11Item6

        public string Section11Item6 { get; set; }

        #endregion

        #region Section11Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section11Item7 { get; set; }

        #endregion

        #region Section11Item8

        public string Section11Item8 { get; set; }

        #endregion

        #region Section11Item9

        public string Section11Item9 { get; set; }

        #endregion

        decimal _C11_10 { get { return _C11_5 - Section11Item6.ToDecimal() - Section11Item8.ToDecimal() - Section11Item9.ToDecimal(); } }

        public string Section11Item10 { get { return Comm.Calc(delegate { return _C11_10; }); } }

        #endregion

        #region Section 12

        public string Section12Number { get; set; }

        #region Section12Item0

        public string Section12Item0 { get; set; }

        #endregion

        #region Section12Item1

        public string Section12Item1 { get; set; }

        #endregion

        #region Section12Item2

        public string Section12Item2 { get; set; }

        #endregion

        #region Section12Item3

        public string Section12Item3 { get; set; }

        #endregion

        #region Section12Item4

        public string Section12Item4 { get; set; }

        #endregion

        /// <summary>
        /// Every section reads only its own items; no section's formula refers to another section's
        /// members.
        /// </summary>
        decimal _C12_5 { get { return Comm.Group(Section12Item1.ToDecimal() * Section12Item4.ToDecimal() + Section12Item2.ToDecimal() * Section12Item3.ToDecimal() * Section12Item4.ToDecimal()); } }

        public string Section12Item5 { get { return Comm.Calc(delegate { return _C12_5; }); } }

        #region Section12Item6

        public string Section12Item6 { get; set; }

        #endregion

        #region Section12Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section12Item7 { get; set; }

        #endregion

        #region Section12Item8

        public string Section12Item8 { get; set; }

        #endregion

        #region Section12Item9

        public string Section12Item9 { get; set; }

        #endregion

        decimal _C12_10 { get { return _C12_5 - Section12Item6.ToDecimal() - Section12Item8.ToDecimal() - Section12Item9.ToDecimal(); } }

        public string Section12Item10 { get { return Comm.Calc(delegate { return _C12_10; }); } }

        #endregion

        #region Section 13

        public string Section13Number { get; set; }

        #region Section13Item0

        public string Section13Item0 { get; set; }

        #endregion

        #region Section13Item1

        public string Section13Item1 { get; set; }

        #endregion

        #region Section13Item2

        public string Section13Item2 { get; set; }

        #endregion

        #region Section13Item3

        public string Section13Item3 { get; set; }

        #endregion

        #region Section13Item4

        public string Section13Item4 { get; set; }

        #endregion

        /// <summary>
        /// Column 5 here needs items 1 and 4, or items 2, 3 and 4, to be non-zero to give a
        /// non-zero value.
        /// </summary>
        decimal _C13_5 { get { return Comm.Group(Section13Item1.ToDecimal() * Section13Item4.ToDecimal() + Section13Item2.ToDecimal() * Section13Item3.ToDecimal() * Section13Item4.ToDecimal()); } }

        public string Section13Item5 { get { return Comm.Calc(delegate { return _C13_5; }); } }

        #region Section13Item6

        public string Section13Item6 { get; set; }

        #endregion

        #region Section13Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section13Item7 { get; set; }

        #endregion

        #region Section13Item8

        public string Section13Item8 { get; set; }

        #endregion

        #region Section13Item9

        public string Section13Item9 { get; set; }

        #endregion

        decimal _C13_10 { get { return _C13_5 - Section13Item6.ToDecimal() - Section13Item8.ToDecimal() - Section13Item9.ToDecimal(); } }

        public string Section13Item10 { get { return Comm.Calc(delegate { return _C13_10; }); } }

        #endregion

        #region Section 14

        public string Section14Number { get; set; }

        #region Section14Item0

        public string Section14Item0 { get; set; }

        #endregion

        #region Section14Item1

        public string Section14Item1 { get; set; }

        #endregion

        #region Section14Item2

        public string Section14Item2 { get; set; }

        #endregion

        #region Section14Item3

        public string Section14Item3 { get; set; }

        #endregion

        #region Section14Item4

        public string Section14Item4 { get; set; }

        #endregion

        /// <summary>
        /// Last section's column 5; FooterItem5 reads it as the fourteenth element of its array.
        /// </summary>
        decimal _C14_5 { get { return Comm.Group(Section14Item1.ToDecimal() * Section14Item4.ToDecimal() + Section14Item2.ToDecimal() * Section14Item3.ToDecimal() * Section14Item4.ToDecimal()); } }

        public string Section14Item5 { get { return Comm.Calc(delegate { return _C14_5; }); } }

        #region Section14Item6

        public string Section14Item6 { get; set; }

        #endregion

        #region Section14Item7

        [HtmlTagName(ElementTypeEnum.option)]
        public string Section14Item7 { get; set; }

        #endregion

        #region Section14Item8

        public string Section14Item8 { get; set; }

        #endregion

        #region Section14Item9

        public string Section14Item9 { get; set; }

        #endregion

        decimal _C14_10 { get { return _C14_5 - Section14Item6.ToDecimal() - Section14Item8.ToDecimal() - Section14Item9.ToDecimal(); } }

        /// <summary>
        /// After this getter the footer begins. FooterItem10 reads all fourteen of these strings,
        /// from section 1 to section 14.
        /// </summary>
        public string Section14Item10 { get { return Comm.Calc(delegate { return _C14_10; }); } }
        #endregion

        #region Footer

        /// <summary>
        /// All footer items are the totals of the fourteen sections and have no decimal members
        /// beside them. The footer
        /// covers only columns 5, 6, 8, 9 and 10. There is no footer item for columns 0 to 4, and
        /// none for column 7, the drop-down in every section.
        /// </summary>
        public string FooterItem5 { get { return Comm.SumA(new string[] { Section1Item5, Section2Item5, Section3Item5, Section4Item5, Section5Item5, Section6Item5, Section7Item5, Section8Item5, Section9Item5, Section10Item5, Section11Item5, Section12Item5, Section13Item5, Section14Item5 }); } }

        /// <summary>
        /// Unlike columns 5 and 10, column 6 has no computed member. Comm.SumA gets the entered
        /// strings exactly as stored, including any null or blank ones.
        /// </summary>
        public string FooterItem6 { get { return Comm.SumA(new string[] { Section1Item6, Section2Item6, Section3Item6, Section4Item6, Section5Item6, Section6Item6, Section7Item6, Section8Item6, Section9Item6, Section10Item6, Section11Item6, Section12Item6, Section13Item6, Section14Item6 }); } }

        /// <summary>
        /// Matches column 8. Like the other footer items, callers cannot assign it.
        /// </summary>
        public string FooterItem8 { get { return Comm.SumA(new string[] { Section1Item8, Section2Item8, Section3Item8, Section4Item8, Section5Item8, Section6Item8, Section7Item8, Section8Item8, Section9Item8, Section10Item8, Section11Item8, Section12Item8, Section13Item8, Section14Item8 }); } }

        /// <summary>
        /// The array lists the sections in order, 1 to 14, like every other footer array; SumA
        /// receives fourteen elements each time.
        /// </summary>
        public string FooterItem9 { get { return Comm.SumA(new string[] { Section1Item9, Section2Item9, Section3Item9, Section4Item9, Section5Item9, Section6Item9, Section7Item9, Section8Item9, Section9Item9, Section10Item9, Section11Item9, Section12Item9, Section13Item9, Section14Item9 }); } }

        /// <summary>
        /// One read of this total calls Comm.Calc fourteen times, and each call recomputes that
        /// section's column 5 from its raw items. The footer's cost grows with every extra read,
        /// since nothing is stored between reads.
        /// </summary>
        public string FooterItem10 { get { return Comm.SumA(new string[] { Section1Item10, Section2Item10, Section3Item10, Section4Item10, Section5Item10, Section6Item10, Section7Item10, Section8Item10, Section9Item10, Section10Item10, Section11Item10, Section12Item10, Section13Item10, Section14Item10 }); } }

        #endregion
    }
}
