
/*
 * Holds a form's entered values as strings for two parallel column groups, Segment3 and Segment4,
 * numbered Part1 to Part64, and derives a few totals from them. Each total is a read-only property
 * that converts its inputs with Global.GetDou, adds them, and turns the result back into a string
 * with ToString. A total has no setter and is computed again on every read, so it always follows
 * the current inputs and a value can never be assigned to it. The Segment4 members repeat the
 * Segment3 layout and formulas exactly, so any change to one group has to be made to the other as
 * well.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// 资产负债表 POST数据
    /// </summary>
    [DspIndex(1)]
    public class PostData : BaseModel
    {
        /// <summary>
        /// Segment3 Part1 to Part32 are plain settable strings; the code does not check or convert
        /// them, so null, empty or non-numeric text is only dealt with where a total passes it to
        /// Global.GetDou.
        /// </summary>
        public string Segment3Part1 { get; set; }
        public string Segment3Part2 { get; set; }
        public string Segment3Part3 { get; set; }
        public string Segment3Part4 { get; set; }
        public string Segment3Part5 { get; set; }
        /// <summary>
        /// Part6 is split into an A and a B input, and Segment3Part6 further down is their sum; the
        /// code never reads a separately stored Part6 value.
        /// </summary>
        public string Segment3Part6A { get; set; }
        public string Segment3Part6B { get; set; }
        /// <summary>
        /// Adds the 6A and 6B values after Global.GetDou converts each one. For example, if GetDou
        /// reads "100" as 100 and "50" as 50, this returns the string form of 150. Reading it never
        /// changes 6A or 6B.
        /// </summary>
        public string Segment3Part6 { get { return (Global.GetDou(Segment3Part6A) + Global.GetDou(Segment3Part6B)).ToString(); } }
        public string Segment3Part7 { get; set; }
        public string Segment3Part8 { get; set; }
        public string Segment3Part9 { get; set; }
        public string Segment3Part10 { get; set; }
        public string Segment3Part11 { get; set; }
        public string Segment3Part12 { get; set; }
        public string Segment3Part13 { get; set; }
        public string Segment3Part14 { get; set; }
        public string Segment3Part15 { get; set; }
        public string Segment3Part16 { get; set; }
        public string Segment3Part17 { get; set; }
        public string Segment3Part18 { get; set; }
        public string Segment3Part19 { get; set; }
        public string Segment3Part20 { get; set; }
        public string Segment3Part21 { get; set; }
        public string Segment3Part22 { get; set; }
        public string Segment3Part23 { get; set; }
        public string Segment3Part24 { get; set; }
        public string Segment3Part25 { get; set; }
        public string Segment3Part26 { get; set; }
        public string Segment3Part27 { get; set; }
        public string Segment3Part28 { get; set; }
        public string Segment3Part29 { get; set; }
        public string Segment3Part30 { get; set; }
        public string Segment3Part31 { get; set; }
        public string Segment3Part32 { get; set; }
        /// <summary>
        /// Segment4 Part1 to Part32 mirror Segment3 Part1 to Part32 one for one, including the
        /// 6A/6B split.
        /// </summary>
        public string Segment4Part1 { get; set; }
        public string Segment4Part2 { get; set; }
        public string Segment4Part3 { get; set; }
        public string Segment4Part4 { get; set; }
        public string Segment4Part5 { get; set; }
        public string Segment4Part6A { get; set; }
        public string Segment4Part6B { get; set; }
        /// <summary>
        /// Same formula as Segment3Part6, applied to Segment4Part6A and Segment4Part6B; keep the
        /// two in step.
        /// </summary>
        public string Segment4Part6 { get { return (Global.GetDou(Segment4Part6A) + Global.GetDou(Segment4Part6B)).ToString(); } }
        public string Segment4Part7 { get; set; }
        public string Segment4Part8 { get; set; }
        public string Segment4Part9 { get; set; }
        public string Segment4Part10 { get; set; }
        public string Segment4Part11 { get; set; }
        public string Segment4Part12 { get; set; }
        public string Segment4Part13 { get; set; }
        public string Segment4Part14 { get; set; }
        public string Segment4Part15 { get; set; }
        public string Segment4Part16 { get; set; }
        public string Segment4Part17 { get; set; }
        public string Segment4Part18 { get; set; }
        public string Segment4Part19 { get; set; }
        public string Segment4Part20 { get; set; }
        public string Segment4Part21 { get; set; }
        public string Segment4Part22 { get; set; }
        public string Segment4Part23 { get; set; }
        public string Segment4Part24 { get; set; }
        public string Segment4Part25 { get; set; }
        public string Segment4Part26 { get; set; }
        public string Segment4Part27 { get; set; }
        public string Segment4Part28 { get; set; }
        public string Segment4Part29 { get; set; }
        public string Segment4Part30 { get; set; }
        public string Segment4Part31 { get; set; }
        public string Segment4Part32 { get; set; }



        /// <summary>
        /// Segment3 continues here from Part33 to Part64. Part9, Part32, Part48 and Part57 feed the
        /// Part58 total below, so renaming or retyping any of them changes that total.
        /// </summary>
        public string Segment3Part33 { get; set; }
        public string Segment3Part34 { get; set; }
        public string Segment3Part35 { get; set; }
        public string Segment3Part36 { get; set; }
        public string Segment3Part37 { get; set; }
        public string Segment3Part38 { get; set; }
        public string Segment3Part39 { get; set; }
        public string Segment3Part40 { get; set; }
        public string Segment3Part41 { get; set; }
        public string Segment3Part42 { get; set; }
        public string Segment3Part43 { get; set; }
        public string Segment3Part44 { get; set; }
        public string Segment3Part45 { get; set; }
        public string Segment3Part46 { get; set; }
        public string Segment3Part47 { get; set; }
        public string Segment3Part48 { get; set; }
        public string Segment3Part49 { get; set; }
        public string Segment3Part50 { get; set; }
        public string Segment3Part51 { get; set; }
        public string Segment3Part52 { get; set; }
        public string Segment3Part53 { get; set; }
        public string Segment3Part54 { get; set; }
        public string Segment3Part55 { get; set; }
        public string Segment3Part56 { get; set; }
        public string Segment3Part57 { get; set; }
        /// <summary>
        /// Adds the converted values of Part9, Part32, Part48 and Part57. For example, inputs of
        /// 10, 20, 30 and 40 give the string form of 100. Part58 does not read any other derived
        /// property, so it needs no particular order of assignment.
        /// </summary>
        public string Segment3Part58 { get { return (Global.GetDou(Segment3Part9) + Global.GetDou(Segment3Part32) + Global.GetDou(Segment3Part48) + Global.GetDou(Segment3Part57)).ToString(); } }
        public string Segment3Part59 { get; set; }
        public string Segment3Part60 { get; set; }
        public string Segment3Part61 { get; set; }
        /// <summary>
        /// Part62 follows the same A/B pattern as Part6: the two halves are set on their own, and
        /// Part62 only sums them.
        /// </summary>
        public string Segment3Part62A { get; set; }
        public string Segment3Part62B { get; set; }
        /// <summary>
        /// Returns the converted 62A plus the converted 62B as a string; like the other totals it
        /// has no setter and is recomputed each time it is read.
        /// </summary>
        public string Segment3Part62 { get { return (Global.GetDou(Segment3Part62A) + Global.GetDou(Segment3Part62B)).ToString(); } }
        public string Segment3Part63 { get; set; }
        public string Segment3Part64 { get; set; }



        /// <summary>
        /// Segment4 Part33 to Part64 mirror Segment3 Part33 to Part64, including the inputs to
        /// Part58 and the 62A/62B split.
        /// </summary>
        public string Segment4Part33 { get; set; }
        public string Segment4Part34 { get; set; }
        public string Segment4Part35 { get; set; }
        public string Segment4Part36 { get; set; }
        public string Segment4Part37 { get; set; }
        public string Segment4Part38 { get; set; }
        public string Segment4Part39 { get; set; }
        public string Segment4Part40 { get; set; }
        public string Segment4Part41 { get; set; }
        public string Segment4Part42 { get; set; }
        public string Segment4Part43 { get; set; }
        public string Segment4Part44 { get; set; }
        public string Segment4Part45 { get; set; }
        public string Segment4Part46 { get; set; }
        public string Segment4Part47 { get; set; }
        public string Segment4Part48 { get; set; }
        public string Segment4Part49 { get; set; }
        public string Segment4Part50 { get; set; }
        public string Segment4Part51 { get; set; }
        public string Segment4Part52 { get; set; }
        public string Segment4Part53 { get; set; }
        public string Segment4Part54 { get; set; }
        public string Segment4Part55 { get; set; }
        public string Segment4Part56 { get; set; }
        public string Segment4Part57 { get; set; }
        /// <summary>
        /// Same four-term sum as Segment3Part58, here over Segment4 Part9, Part32, Part48 and
        /// Part57; a change to either formula belongs in both.
        /// </summary>
        public string Segment4Part58 { get { return (Global.GetDou(Segment4Part9) + Global.GetDou(Segment4Part32) + Global.GetDou(Segment4Part48) + Global.GetDou(Segment4Part57)).ToString(); } }
        public string Segment4Part59 { get; set; }
        public string Segment4Part60 { get; set; }
        public string Segment4Part61 { get; set; }
        public string Segment4Part62A { get; set; }
        public string Segment4Part62B { get; set; }
        /// <summary>
        /// Sum of Segment4Part62A and Segment4Part62B, matching Segment3Part62.
        /// </summary>
        public string Segment4Part62 { get { return (Global.GetDou(Segment4Part62A) + Global.GetDou(Segment4Part62B)).ToString(); } }
        public string Segment4Part63 { get; set; }
        public string Segment4Part64 { get; set; }
    }
}
