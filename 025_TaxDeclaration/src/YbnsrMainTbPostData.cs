/*
 * Models a declaration form as string cells named by row and column. Most cells are plain settable
 * inputs, while read-only properties recompute totals from them on every read. Two parallel chains
 * run in columns 3 and 5: rows 9 onward feed row 24, which is combined with row 8 into row 25,
 * then carried through rows 27, 31, 34, 39 and 40 to row 41. Column 3 continues to row 45, which
 * also reads C42_5 from column 5. Two AddQcData overloads fill input cells from other data
 * objects, and GetParamAreaData hands parameter lookups to a factory member. Derived cells hold no
 * stored value, so changing an input affects every dependent total on its next read.
 */
using System.Web.UI;
using System.Text.RegularExpressions;

namespace Tax.Declaration
{
    [DspIndex(6)]
    public class YbnsrMainTbPostData : BaseModel
    {
        /// <summary>
        /// C8_4 is the first operand of C25_3. The column 3 inputs C9_3 to C17_3 that follow are
        /// summed by C24_3 and are also written by the first AddQcData overload.
        /// </summary>
        public string C8_4 { get; set; }
        public string C9_3 { get; set; }
        public string C10_3 { get; set; }
        public string C11_3 { get; set; }
        public string C12_3 { get; set; }
        public string C13_3 { get; set; }
        public string C14_3 { get; set; }
        public string C15_3 { get; set; }
        public string C16_3 { get; set; }
        public string C17_3 { get; set; }
        public string C18_4 { get; set; }
        public string C19_3 { get; set; }
        public string C20_3 { get; set; }
        public string C21_3 { get; set; }
        public string C22_3 { get; set; }
        public string C23_3 { get; set; }
        /// <summary>
        /// All nine column 3 inputs for rows 9 to 17 go to Comm.SumA in one array. Rows 18 to 23 of
        /// column 3 are not part of this total.
        /// </summary>
        public string C24_3 { get { return Comm.SumA(new string[] { this.C9_3, this.C10_3, this.C11_3, this.C12_3, this.C13_3, this.C14_3, this.C15_3, this.C16_3, this.C17_3 }); } }
        /// <summary>
        /// Unlike the later derived cells, this result passes through Comm.Group rather than
        /// ClnDecimal2. C27_3 cleans it with ClnDecimal2 before using it.
        /// </summary>
        public string C25_3 { get { return Comm.Calc(delegate { return Comm.Group(Comm.Sub(Comm.ClnDecimal2(this.C8_4), Comm.ClnDecimal2(this.C24_3))); }); } }
        public string C26_3 { get; set; }
        public string C27_3 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(Comm.Add(Comm.ClnDecimal2(this.C25_3), Comm.ClnDecimal2(this.C26_3))); }); } }
        public string C28_3 { get; set; }
        public string C29_3 { get; set; }
        public string C30_3 { get; set; }
        /// <summary>
        /// C29_3 acts as a multiplier on the difference of C27_3 and C28_3. For example, C27_3 of
        /// 1000, C28_3 of 200 and C29_3 of 0.5 give 400. C29_3 is cleaned with an extra null
        /// argument, unlike the other operands.
        /// </summary>
        public string C31_3 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(Comm.Mul(Comm.ClnDecimal2(Comm.Sub(Comm.ClnDecimal2(this.C27_3), Comm.ClnDecimal2(this.C28_3))), Comm.ClnDecimal2(this.C29_3, null))); }); } }
        public string C32_4 { get; set; }
        public string C33_3 { get; set; }
        public string C34_3 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(Comm.Add(Comm.ClnDecimal2(this.C31_3), Comm.ClnDecimal2(this.C32_4))); }); } }
        public string C35_3 { get; set; }
        public string C36_3 { get; set; }
        public string C37_3 { get; set; }
        public string C38_3 { get; set; }
        /// <summary>
        /// Rows 35 and 36 are added, rows 37 and 38 are added, the two sums are combined, and the
        /// result is multiplied by the same C29_3 used in C31_3.
        /// </summary>
        public string C39_3 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(Comm.Mul(Comm.Add(Comm.ClnDecimal2(Comm.Add(Comm.ClnDecimal2(this.C35_3), Comm.ClnDecimal2(this.C36_3))), Comm.ClnDecimal2(Comm.Add(Comm.ClnDecimal2(this.C37_3), Comm.ClnDecimal2(this.C38_3)))), Comm.ClnDecimal2(this.C29_3, null))); }); } }
        public string C40_3 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(Comm.Sub(Comm.ClnDecimal2(this.C34_3), Comm.ClnDecimal2(this.C39_3))); }); } }
        /// <summary>
        /// The sign test uses ClnDecimal, not ClnDecimal2. Only a negative C40_3 gives a nonzero
        /// result, its absolute value: -120.50 gives 120.50, while 80 or 0 gives 0. So C41_3 is
        /// never negative.
        /// </summary>
        public string C41_3 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(DzfUtil.IIF((Comm.ClnDecimal(this.C40_3) < 0), Comm.ClnDecimal2(Comm.Abs(Comm.ClnDecimal2(this.C40_3))), 0m)); }); } }
        public string C43_3 { get; set; }
        public string C44_3 { get; set; }
        /// <summary>
        /// C42_5 is a settable column 5 input declared further down. This column 3 result therefore
        /// depends on it, together with C43_3 and C44_3, all passed to Comm.Sub after C41_3.
        /// </summary>
        public string C45_3 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(Comm.Sub(Comm.ClnDecimal2(this.C41_3), Comm.ClnDecimal2(this.C42_5), Comm.ClnDecimal2(this.C43_3), Comm.ClnDecimal2(this.C44_3))); }); } }
        public string C8_6 { get; set; }
        public string C9_5 { get; set; }
        public string C10_5 { get; set; }
        public string C11_5 { get; set; }
        public string C12_5 { get; set; }
        public string C13_5 { get; set; }
        public string C18_6 { get; set; }
        public string C19_5 { get; set; }
        public string C20_5 { get; set; }
        public string C21_5 { get; set; }
        /// <summary>
        /// The column 5 sum covers only rows 9 to 13, five inputs against nine in C24_3.
        /// </summary>
        public string C24_5 { get { return Comm.SumA(new string[] { this.C9_5, this.C10_5, this.C11_5, this.C12_5, this.C13_5 }); } }
        public string C25_5 { get { return Comm.Calc(delegate { return Comm.Group(Comm.Sub(Comm.ClnDecimal2(this.C8_6), Comm.ClnDecimal2(this.C24_5))); }); } }
        public string C26_5 { get; set; }
        public string C27_5 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(Comm.Add(Comm.ClnDecimal2(this.C25_5), Comm.ClnDecimal2(this.C26_5))); }); } }
        public string C28_5 { get; set; }
        public string C29_5 { get; set; }
        public string C30_5 { get; set; }
        public string C31_5 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(Comm.Mul(Comm.ClnDecimal2(Comm.Sub(Comm.ClnDecimal2(this.C27_5), Comm.ClnDecimal2(this.C28_5))), Comm.ClnDecimal2(this.C29_5, null))); }); } }
        public string C32_6 { get; set; }
        public string C34_5 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(Comm.Add(Comm.ClnDecimal2(this.C31_5), Comm.ClnDecimal2(this.C32_6))); }); } }
        public string C35_5 { get; set; }
        public string C37_5 { get; set; }
        public string C38_5 { get; set; }
        /// <summary>
        /// Unlike C39_3, this total has no row 36 term. It adds rows 35, 37 and 38, and
        /// multiplies by C29_5.
        /// </summary>
        public string C39_5 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(Comm.Mul(Comm.Add(Comm.ClnDecimal2(this.C35_5), Comm.ClnDecimal2(Comm.Add(Comm.ClnDecimal2(this.C37_5), Comm.ClnDecimal2(this.C38_5)))), Comm.ClnDecimal2(this.C29_5, null))); }); } }
        public string C40_5 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(Comm.Sub(Comm.ClnDecimal2(this.C34_5), Comm.ClnDecimal2(this.C39_5))); }); } }
        /// <summary>
        /// Follows the same rule as C41_3: a negative C40_5 becomes its absolute value, and
        /// anything else gives 0.
        /// </summary>
        public string C41_5 { get { return Comm.Calc(delegate { return Comm.ClnDecimal2(DzfUtil.IIF((Comm.ClnDecimal(this.C40_5) < 0), Comm.ClnDecimal2(Comm.Abs(Comm.ClnDecimal2(this.C40_5))), 0m)); }); } }
        public string C42_5 { get; set; }
        /// <summary>
        /// The properties from here down to C45_4 are plain inputs that no derived cell in this
        /// class reads. AddQcData writes two of them, C33_4 and C21_4.
        /// </summary>
        public string C8_5 { get; set; }
        public string C8_7 { get; set; }
        public string C9_4 { get; set; }
        public string C9_6 { get; set; }
        public string C10_4 { get; set; }
        public string C10_6 { get; set; }
        public string C11_4 { get; set; }
        public string C11_6 { get; set; }
        public string C12_4 { get; set; }
        public string C12_6 { get; set; }
        public string C13_4 { get; set; }
        public string C13_6 { get; set; }
        public string C14_4 { get; set; }
        public string C15_4 { get; set; }
        public string C16_4 { get; set; }
        public string C17_4 { get; set; }
        public string C18_5 { get; set; }
        public string C18_7 { get; set; }
        public string C19_4 { get; set; }
        public string C19_6 { get; set; }
        public string C21_4 { get; set; }
        public string C21_6 { get; set; }
        public string C22_4 { get; set; }
        public string C23_4 { get; set; }
        public string C25_4 { get; set; }
        public string C25_6 { get; set; }
        public string C26_4 { get; set; }
        public string C26_6 { get; set; }
        public string C27_4 { get; set; }
        public string C20_4 { get; set; }
        public string C28_4 { get; set; }
        public string C28_6 { get; set; }
        public string C29_4 { get; set; }
        public string C30_4 { get; set; }
        public string C30_6 { get; set; }
        public string C31_4 { get; set; }
        public string C31_6 { get; set; }
        public string C32_5 { get; set; }
        public string C32_7 { get; set; }
        public string C33_4 { get; set; }
        public string C34_4 { get; set; }
        public string C34_6 { get; set; }
        public string C37_4 { get; set; }
        public string C37_6 { get; set; }
        public string C38_4 { get; set; }
        public string C38_6 { get; set; }
        public string C39_4 { get; set; }
        public string C39_6 { get; set; }
        public string C42_6 { get; set; }
        public string C43_4 { get; set; }
        public string C44_4 { get; set; }
        public string C45_4 { get; set; }
        /// <summary>
        /// Assigned only by the second AddQcData overload, which also passes it on to C33_4.
        /// </summary>
        public string SummaryRecord { get; set; }

        /// <summary>
        /// The same Qc9 to Qc13 values go to both columns, so after this call C24_3 and C24_5 share
        /// those five terms. C24_3 additionally includes Qc14 to Qc17.
        /// </summary>
        public void AddQcData(YbnsrMainTbQcData qcData)
        {
            this.SetVal("C9_3", qcData.Qc9);
            this.SetVal("C10_3", qcData.Qc10);
            this.SetVal("C11_3", qcData.Qc11);
            this.SetVal("C12_3", qcData.Qc12);
            this.SetVal("C13_3", qcData.Qc13);
            this.SetVal("C14_3", qcData.Qc14);
            this.SetVal("C15_3", qcData.Qc15);
            this.SetVal("C16_3", qcData.Qc16);
            this.SetVal("C17_3", qcData.Qc17);
            this.SetVal("C9_5", qcData.Qc9);
            this.SetVal("C10_5", qcData.Qc10);
            this.SetVal("C11_5", qcData.Qc11);
            this.SetVal("C12_5", qcData.Qc12);
            this.SetVal("C13_5", qcData.Qc13);

        }

        /// <summary>
        /// SummaryRecord is assigned first, so SetVal receives that same value for C33_4. C21_4 is
        /// assigned directly instead of through SetVal.
        /// </summary>
        public void AddQcData(YbnsrMainTbParamAreaData paramData)
        {
            this.SummaryRecord = paramData.Smr;
            this.SetVal("C33_4", this.SummaryRecord);
            this.C21_4 = paramData.Jlxse;
        }

        /// <summary>
        /// The whole paramLst is forwarded unchanged to WzbTzsFactory.dyyhswj and its result
        /// returned, so this class adds no parameter-area logic of its own.
        /// </summary>
        public override BaseModel GetParamAreaData(params object[] paramLst)
        {
            return WzbTzsFactory.dyyhswj.GetParamAreaData(paramLst);
        }
    }
}
