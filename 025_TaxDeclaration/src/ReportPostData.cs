/*
 * Holds a report's entry values as strings and derives subtotal and difference values from them
 * each time they are read. Entered values sit in backing fields that start as empty strings. The
 * computed values have getters only: they parse entries through ParseAmount, which maps anything
 * unparseable to zero, and format the result with two decimals. Three groups follow the pattern
 * sum, sum, difference: ReportField5, 10 and 11; ReportField16, 20 and 21; ReportField25, 29 and
 * 30. ReportField31 to ReportField57 are stored and returned unchanged.
 */
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace Tax.Declaration
{
    [DspIndex(3)]
    public class ReportPostData : BaseModel
    {
        /// <summary>
        /// Every backing field starts as "", so an unset entry counts as 0 in any total. Assigning
        /// null stores null, which the getter returns as is and ParseAmount also treats as 0.
        /// </summary>
        private string _C2_4 = "";
        private string _C3_4 = "";
        private string _C4_4 = "";
        private string _C6_4 = "";
        private string _C7_4 = "";
        private string _C8_4 = "";
        private string _C9_4 = "";
        private string _C12_4 = "";
        private string _C13_4 = "";
        private string _C14_4 = "";
        private string _C15_4 = "";
        private string _C17_4 = "";
        private string _C18_4 = "";
        private string _C19_4 = "";
        private string _C22_4 = "";
        private string _C23_4 = "";
        private string _C24_4 = "";
        private string _C26_4 = "";
        private string _C27_4 = "";
        private string _C28_4 = "";
        private string _C31_4 = "";
        private string _C32_4 = "";
        private string _C33_4 = "";
        private string _C34_4 = "";
        private string _C35_4 = "";
        private string _C36_4 = "";
        private string _C37_4 = "";
        private string _C38_4 = "";
        private string _C39_4 = "";
        private string _C40_4 = "";
        private string _C41_4 = "";
        private string _C42_4 = "";
        private string _C43_4 = "";
        private string _C44_4 = "";
        private string _C45_4 = "";
        private string _C46_4 = "";
        private string _C47_4 = "";
        private string _C48_4 = "";
        private string _C49_4 = "";
        private string _C50_4 = "";
        private string _C51_4 = "";
        private string _C52_4 = "";
        private string _C53_4 = "";
        private string _C54_4 = "";
        private string _C55_4 = "";
        private string _C56_4 = "";
        private string _C57_4 = "";
        public string ReportField2 { get { return _C2_4; } set { _C2_4 = value; } }

        public string ReportField3 { get { return _C3_4; } set { _C3_4 = value; } }

        public string ReportField4 { get { return _C4_4; } set { _C4_4 = value; } }

        /// <summary>
        /// Recomputed on every read, never cached: e.g. ReportField2 "100", ReportField3 "50.5" and
        /// ReportField4 "" give 150.5.
        /// </summary>
        private decimal _C5_4 { get { return ParseAmount(_C2_4) + ParseAmount(_C3_4) + ParseAmount(_C4_4); } }

        /// <summary>
        /// Derived values have no setter, so they always follow the current entries. The "0.00"
        /// pattern turns 150.5 into "150.50", using the current culture's decimal separator.
        /// </summary>
        public string ReportField5 { get { return _C5_4.ToString("0.00"); } }

        public string ReportField6 { get { return _C6_4; } set { _C6_4 = value; } }

        public string ReportField7 { get { return _C7_4; } set { _C7_4 = value; } }

        public string ReportField8 { get { return _C8_4; } set { _C8_4 = value; } }

        public string ReportField9 { get { return _C9_4; } set { _C9_4 = value; } }

        /// <summary>
        /// Sums four entries, ReportField6 to ReportField9, unlike the three-entry groups.
        /// </summary>
        private decimal _C10_4 { get { return ParseAmount(_C6_4) + ParseAmount(_C7_4) + ParseAmount(_C8_4) + ParseAmount(_C9_4); } }

        public string ReportField10 { get { return _C10_4.ToString("0.00"); } }

        /// <summary>
        /// A difference of two derived sums, so it can be negative: ReportField5 at 150.5 and
        /// ReportField10 at 200 give "-49.50".
        /// </summary>
        public string ReportField11 { get { return (_C5_4 - _C10_4).ToString("0.00"); } }

        public string ReportField12 { get { return _C12_4; } set { _C12_4 = value; } }

        public string ReportField13 { get { return _C13_4; } set { _C13_4 = value; } }

        public string ReportField14 { get { return _C14_4; } set { _C14_4 = value; } }

        public string ReportField15 { get { return _C15_4; } set { _C15_4 = value; } }

        /// <summary>
        /// Second group: this sum of ReportField12 to 15 is the minuend of ReportField21.
        /// </summary>
        private decimal _C16_4 { get { return ParseAmount(_C12_4) + ParseAmount(_C13_4) + ParseAmount(_C14_4) + ParseAmount(_C15_4); } }

        public string ReportField16 { get { return _C16_4.ToString("0.00"); } }

        public string ReportField17 { get { return _C17_4; } set { _C17_4 = value; } }

        public string ReportField18 { get { return _C18_4; } set { _C18_4 = value; } }

        public string ReportField19 { get { return _C19_4; } set { _C19_4 = value; } }

        private decimal _C20_4 { get { return ParseAmount(_C17_4) + ParseAmount(_C18_4) + ParseAmount(_C19_4); } }

        public string ReportField20 { get { return _C20_4.ToString("0.00"); } }

        /// <summary>
        /// Subtracts the sum of ReportField17 to 19 from the sum of ReportField12 to 15; e.g. 300
        /// and 120 give "180.00".
        /// </summary>
        public string ReportField21 { get { return (_C16_4 - _C20_4).ToString("0.00"); } }

        public string ReportField22 { get { return _C22_4; } set { _C22_4 = value; } }

        public string ReportField23 { get { return _C23_4; } set { _C23_4 = value; } }

        public string ReportField24 { get { return _C24_4; } set { _C24_4 = value; } }

        /// <summary>
        /// Third group: ReportField25 sums 22 to 24, ReportField29 sums 26 to 28, and ReportField30
        /// is their difference.
        /// </summary>
        private decimal _C25_4 { get { return ParseAmount(_C22_4) + ParseAmount(_C23_4) + ParseAmount(_C24_4); } }

        public string ReportField25 { get { return _C25_4.ToString("0.00"); } }

        public string ReportField26 { get { return _C26_4; } set { _C26_4 = value; } }

        public string ReportField27 { get { return _C27_4; } set { _C27_4 = value; } }

        public string ReportField28 { get { return _C28_4; } set { _C28_4 = value; } }

        private decimal _C29_4 { get { return ParseAmount(_C26_4) + ParseAmount(_C27_4) + ParseAmount(_C28_4); } }

        public string ReportField29 { get { return _C29_4.ToString("0.00"); } }

        public string ReportField30 { get { return (_C25_4 - _C29_4).ToString("0.00"); } }

        /// <summary>
        /// From here through ReportField57, values are stored and returned as given, with no
        /// parsing, formatting or part in any total.
        /// </summary>
        public string ReportField31 { get { return _C31_4; } set { _C31_4 = value; } }

        public string ReportField32 { get { return _C32_4; } set { _C32_4 = value; } }

        public string ReportField33 { get { return _C33_4; } set { _C33_4 = value; } }

        public string ReportField34 { get { return _C34_4; } set { _C34_4 = value; } }

        public string ReportField35 { get { return _C35_4; } set { _C35_4 = value; } }

        public string ReportField36 { get { return _C36_4; } set { _C36_4 = value; } }

        public string ReportField37 { get { return _C37_4; } set { _C37_4 = value; } }

        public string ReportField38 { get { return _C38_4; } set { _C38_4 = value; } }

        public string ReportField39 { get { return _C39_4; } set { _C39_4 = value; } }

        public string ReportField40 { get { return _C40_4; } set { _C40_4 = value; } }

        public string ReportField41 { get { return _C41_4; } set { _C41_4 = value; } }

        public string ReportField42 { get { return _C42_4; } set { _C42_4 = value; } }

        public string ReportField43 { get { return _C43_4; } set { _C43_4 = value; } }

        public string ReportField44 { get { return _C44_4; } set { _C44_4 = value; } }

        public string ReportField45 { get { return _C45_4; } set { _C45_4 = value; } }

        public string ReportField46 { get { return _C46_4; } set { _C46_4 = value; } }

        public string ReportField47 { get { return _C47_4; } set { _C47_4 = value; } }

        public string ReportField48 { get { return _C48_4; } set { _C48_4 = value; } }

        public string ReportField49 { get { return _C49_4; } set { _C49_4 = value; } }

        public string ReportField50 { get { return _C50_4; } set { _C50_4 = value; } }

        public string ReportField51 { get { return _C51_4; } set { _C51_4 = value; } }

        public string ReportField52 { get { return _C52_4; } set { _C52_4 = value; } }

        public string ReportField53 { get { return _C53_4; } set { _C53_4 = value; } }

        public string ReportField54 { get { return _C54_4; } set { _C54_4 = value; } }

        public string ReportField55 { get { return _C55_4; } set { _C55_4 = value; } }

        public string ReportField56 { get { return _C56_4; } set { _C56_4 = value; } }

        public string ReportField57 { get { return _C57_4; } set { _C57_4 = value; } }

        /// <summary>
        /// Uses decimal.TryParse with the current culture's number format. Null, empty or
        /// non-numeric text such as "abc" yields 0.00 instead of throwing, so such an entry adds
        /// zero to its sum.
        /// </summary>
        private static decimal ParseAmount(string text)
        {
            decimal value;
            return decimal.TryParse(text, out value) ? value : 0.00M;
        }
    }
}
