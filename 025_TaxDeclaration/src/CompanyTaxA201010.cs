/*
 * Holds the entries of one form as strings. Each input line is kept in a private field behind a
 * get/set property. Each subtotal line has no setter and is computed on read by passing other
 * lines to Comm.SumA. Subtotals nest: Line1 reads the subtotals Line3, Line16, Line23 and Line39,
 * Line16 reads Line18, and Line23 reads Line26, which in turn reads Line27. Nothing is cached, so
 * every read recomputes the chain beneath it from the current input fields, and no call order is
 * needed.
 */
using System.Windows.Forms;
using System.Web;
using System.Web.Script.Serialization;

namespace Tax.Declaration
{
    [DspIndex(1)]
    public class CompanyTaxA201010 : BaseModel
    {
        /// <summary>
        /// A subtotal: lines 2, 3, 16, 23 and 39 added up.
        /// </summary>
        public string Line1
        {
            // Only Line2 is an input here and the other four are subtotals, so this read walks the
            // whole tree; a change to Line28 reaches Line1 through Line27, Line26 and Line23.
            get { return Comm.SumA(new string[] { Line2, Line3, Line16, Line23, Line39 }); }
        }
        /// <summary>
        /// Input line: the setter stores the string as given, with no parsing or range check, so
        /// any text reaches Comm.SumA when a subtotal is read.
        /// </summary>
        private string _Line2;
        public string Line2
        {
            get { return _Line2; }
            set { _Line2 = value; }
        }
        /// <summary>
        /// A subtotal: lines 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 and 15 added up.
        /// </summary>
        public string Line3
        {
            // Every term is a stored input, so this subtotal is one level deep; it feeds Line1.
            get { return Comm.SumA(new string[] { Line4, Line5, Line6, Line7, Line8, Line9, Line10, Line11, Line12, Line13, Line14, Line15 }); }
        }
        /// <summary>
        /// Declared apart from its neighbours but read by Line39; the order of members has no
        /// effect on the sums.
        /// </summary>
        private string _Line41;
        public string Line41
        {
            get { return _Line41; }
            set { _Line41 = value; }
        }
        private string _Line4;
        public string Line4
        {
            get { return _Line4; }
            set { _Line4 = value; }
        }
        private string _Line5;
        public string Line5
        {
            get { return _Line5; }
            set { _Line5 = value; }
        }
        private string _Line6;
        public string Line6
        {
            get { return _Line6; }
            set { _Line6 = value; }
        }
        private string _Line7;
        public string Line7
        {
            get { return _Line7; }
            set { _Line7 = value; }
        }
        private string _Line8;
        public string Line8
        {
            get { return _Line8; }
            set { _Line8 = value; }
        }
        private string _Line9;
        public string Line9
        {
            get { return _Line9; }
            set { _Line9 = value; }
        }
        private string _Line10;
        public string Line10
        {
            get { return _Line10; }
            set { _Line10 = value; }
        }
        private string _Line11;
        public string Line11
        {
            get { return _Line11; }
            set { _Line11 = value; }
        }
        private string _Line12;
        public string Line12
        {
            get { return _Line12; }
            set { _Line12 = value; }
        }
        private string _Line13;
        public string Line13
        {
            get { return _Line13; }
            set { _Line13 = value; }
        }
        private string _Line14;
        public string Line14
        {
            get { return _Line14; }
            set { _Line14 = value; }
        }
        private string _Line15;
        public string Line15
        {
            get { return _Line15; }
            set { _Line15 = value; }
        }
        /// <summary>
        /// A subtotal: lines 17, 18 and 22 added up.
        /// </summary>
        public string Line16
        {
            // Line18 is itself a subtotal of Line19 to Line21, so those three must not be listed
            // here too or they would count twice; Line17 and Line22 are inputs.
            get { return Comm.SumA(new string[] { Line17, Line18, Line22 }); }
        }
        private string _Line17;
        public string Line17
        {
            get { return _Line17; }
            set { _Line17 = value; }
        }
        /// <summary>
        /// A subtotal: lines 19, 20 and 21 added up.
        /// </summary>
        public string Line18
        {
            // Its three inputs reach Line1 only through Line16.
            get { return Comm.SumA(new string[] { Line19, Line20, Line21 }); }
        }
        private string _Line19;
        public string Line19
        {
            get { return _Line19; }
            set { _Line19 = value; }
        }
        private string _Line20;
        public string Line20
        {
            get { return _Line20; }
            set { _Line20 = value; }
        }
        private string _Line21;
        public string Line21
        {
            get { return _Line21; }
            set { _Line21 = value; }
        }
        /// <summary>
        /// Input summed by Line16 next to the Line18 subtotal.
        /// </summary>
        private string _Line22;
        public string Line22
        {
            get { return _Line22; }
            set { _Line22 = value; }
        }
        /// <summary>
        /// A subtotal: lines 24, 25 and 26 added up.
        /// </summary>
        public string Line23
        {
            // Line24 and Line25 are inputs, while Line26 is a subtotal that itself includes
            // Line27, giving three levels below Line23.
            get { return Comm.SumA(new string[] { Line24, Line25, Line26 }); }
        }
        private string _Line24;
        public string Line24
        {
            get { return _Line24; }
            set { _Line24 = value; }
        }
        private string _Line25;
        public string Line25
        {
            get { return _Line25; }
            set { _Line25 = value; }
        }
        /// <summary>
        /// A subtotal: lines 27, 31, 32, 33, 34, 35, 36, 37 and 38 added up.
        /// </summary>
        public string Line26
        {
            // Line27 stands in for Line28 to Line30, which is why they are absent from this list;
            // listing them as well would count them twice in Line26, Line23 and Line1.
            get { return Comm.SumA(new string[] { Line27, Line31, Line32, Line33, Line34, Line35, Line36, Line37, Line38 }); }
        }
        /// <summary>
        /// A subtotal: lines 28, 29 and 30 added up.
        /// </summary>
        public string Line27
        {
            // Deepest subtotal: every term is an input, and its result passes up through Line26
            // and Line23 into Line1.
            get { return Comm.SumA(new string[] { Line28, Line29, Line30 }); }
        }
        private string _Line28;
        public string Line28
        {
            get { return _Line28; }
            set { _Line28 = value; }
        }
        private string _Line29;
        public string Line29
        {
            get { return _Line29; }
            set { _Line29 = value; }
        }
        private string _Line30;
        public string Line30
        {
            get { return _Line30; }
            set { _Line30 = value; }
        }
        /// <summary>
        /// Line31 to Line38 are inputs summed directly by Line26.
        /// </summary>
        private string _Line31;
        public string Line31
        {
            get { return _Line31; }
            set { _Line31 = value; }
        }
        private string _Line32;
        public string Line32
        {
            get { return _Line32; }
            set { _Line32 = value; }
        }
        private string _Line33;
        public string Line33
        {
            get { return _Line33; }
            set { _Line33 = value; }
        }
        private string _Line34;
        public string Line34
        {
            get { return _Line34; }
            set { _Line34 = value; }
        }
        private string _Line35;
        public string Line35
        {
            get { return _Line35; }
            set { _Line35 = value; }
        }
        private string _Line36;
        public string Line36
        {
            get { return _Line36; }
            set { _Line36 = value; }
        }
        private string _Line37;
        public string Line37
        {
            get { return _Line37; }
            set { _Line37 = value; }
        }
        private string _Line38;
        public string Line38
        {
            get { return _Line38; }
            set { _Line38 = value; }
        }
        /// <summary>
        /// A subtotal: lines 40, 41 and 42 added up.
        /// </summary>
        public string Line39
        {
            // Line41 sits earlier in the class but is summed here with Line40 and Line42; the
            // result feeds Line1.
            get { return Comm.SumA(new string[] { Line40, Line41, Line42 }); }
        }
        private string _Line40;
        public string Line40
        {
            get { return _Line40; }
            set { _Line40 = value; }
        }
        /// <summary>
        /// Summed by Line39 and, through it, by Line1.
        /// </summary>
        private string _Line42;
        public string Line42
        {
            get { return _Line42; }
            set { _Line42 = value; }
        }
    }
}
