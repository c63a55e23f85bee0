/*
 * Holds one declaration form's entries as string properties in two parallel blocks, 3 and 4, each
 * with 22 rows. Callers set every row except row 4 of each block. Row 4 is get-only and is worked
 * out from rows 1 to 3 of its own block through the Comm helpers each time it is read.
 */
using System.Windows.Forms;
using Tax.Declaration;
using System.Web;

namespace Tax.Declaration
{
    [DspIndex(2)]
    public class LrbZdPostData : BaseModel
    {
        /// <summary>
        /// Rows 1 to 3 stay raw strings and are only passed through Comm.ClnDecimal when row 4 is
        /// read, so callers may set them in any order.
        /// </summary>
        public string Block3Item1 { get; set; }
        public string Block3Item2 { get; set; }
        public string Block3Item3 { get; set; }
        /// <summary>
        /// Row 4, the profit of the main business, is computed in both blocks: row 1 less rows 2
        /// and 3.
        /// </summary>
        public string Block3Item4 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Block3Item1), Comm.ClnDecimal(Block3Item2), Comm.ClnDecimal(Block3Item3)); }); } }
        /// <summary>
        /// Nothing in this class reads rows 5 to 22 or checks their format.
        /// </summary>
        public string Block3Item5 { get; set; }
        public string Block3Item6 { get; set; }
        public string Block3Item7 { get; set; }
        public string Block3Item8 { get; set; }
        public string Block3Item9 { get; set; }
        public string Block3Item10 { get; set; }
        public string Block3Item11 { get; set; }
        public string Block3Item12 { get; set; }
        public string Block3Item13 { get; set; }
        public string Block3Item14 { get; set; }
        public string Block3Item15 { get; set; }
        public string Block3Item16 { get; set; }
        public string Block3Item17 { get; set; }
        public string Block3Item18 { get; set; }
        public string Block3Item19 { get; set; }
        public string Block3Item20 { get; set; }
        public string Block3Item21 { get; set; }
        public string Block3Item22 { get; set; }
        /// <summary>
        /// Block 4 mirrors block 3 row for row, with the same settable rows and the same derived
        /// row 4.
        /// </summary>
        public string Block4Item1 { get; set; }
        public string Block4Item2 { get; set; }
        public string Block4Item3 { get; set; }
        /// <summary>
        /// Block4Item4 has no setter, so it cannot be assigned and is computed anew on each read.
        /// The lambda goes to Comm.Calc instead of running directly.
        /// </summary>
        public string Block4Item4 { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Block4Item1), Comm.ClnDecimal(Block4Item2), Comm.ClnDecimal(Block4Item3)); }); } }
        public string Block4Item5 { get; set; }
        public string Block4Item6 { get; set; }
        public string Block4Item7 { get; set; }
        public string Block4Item8 { get; set; }
        public string Block4Item9 { get; set; }
        public string Block4Item10 { get; set; }
        public string Block4Item11 { get; set; }
        public string Block4Item12 { get; set; }
        public string Block4Item13 { get; set; }
        public string Block4Item14 { get; set; }
        public string Block4Item15 { get; set; }
        public string Block4Item16 { get; set; }
        public string Block4Item17 { get; set; }
        public string Block4Item18 { get; set; }
        public string Block4Item19 { get; set; }
        public string Block4Item20 { get; set; }
        public string Block4Item21 { get; set; }
        public string Block4Item22 { get; set; }
    }
}
