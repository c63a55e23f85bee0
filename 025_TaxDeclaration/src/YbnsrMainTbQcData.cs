/*
 * Holds a flat set of string values for one form record, named by column and slot numbers, as a
 * BaseModel subclass with no logic of its own. Every member is an auto-property with a public
 * getter and setter, so callers fill and read values directly in any order. Nothing here parses,
 * checks or derives them, and an unset property stays null.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// Each property name pairs a column number with a slot number, but not every pair exists. For
    /// example, column 8 has slots 5 and 7 while column 9 has slots 4 and 6, and columns such as 24
    /// and 35 have none.
    /// </summary>
    public class YbnsrMainTbQcData : BaseModel
    {
        public string Column8Slot5 { get; set; }

        public string Column8Slot7 { get; set; }

        public string Column9Slot4 { get; set; }

        public string Column9Slot6 { get; set; }

        public string Column10Slot4 { get; set; }

        public string Column10Slot6 { get; set; }

        public string Column11Slot4 { get; set; }

        public string Column11Slot6 { get; set; }

        public string Column12Slot4 { get; set; }

        public string Column12Slot6 { get; set; }

        public string Column13Slot4 { get; set; }

        public string Column13Slot6 { get; set; }

        public string Column14Slot4 { get; set; }

        public string Column15Slot4 { get; set; }

        public string Column16Slot4 { get; set; }

        public string Column17Slot4 { get; set; }

        public string Column18Slot5 { get; set; }

        public string Column18Slot7 { get; set; }

        public string Column19Slot4 { get; set; }

        public string Column19Slot6 { get; set; }

        public string Column21Slot4 { get; set; }

        public string Column21Slot6 { get; set; }

        public string Column22Slot4 { get; set; }

        public string Column23Slot4 { get; set; }

        public string Column25Slot4 { get; set; }

        public string Column25Slot6 { get; set; }

        public string Column26Slot4 { get; set; }

        public string Column26Slot6 { get; set; }

        public string Column27Slot4 { get; set; }

        /// <summary>
        /// Column20Slot4 is declared after Column27Slot4, out of numeric order. Lookups by name are
        /// unaffected, but anything that walks properties by position should not assume the columns
        /// are sorted.
        /// </summary>
        public string Column20Slot4 { get; set; }

        public string Column28Slot4 { get; set; }

        public string Column28Slot6 { get; set; }

        public string Column29Slot4 { get; set; }

        public string Column30Slot4 { get; set; }

        public string Column30Slot6 { get; set; }

        public string Column31Slot4 { get; set; }

        public string Column31Slot6 { get; set; }

        public string Column32Slot5 { get; set; }

        public string Column32Slot7 { get; set; }

        public string Column33Slot4 { get; set; }

        public string Column34Slot4 { get; set; }

        public string Column34Slot6 { get; set; }

        public string Column37Slot4 { get; set; }

        public string Column37Slot6 { get; set; }

        public string Column38Slot4 { get; set; }

        public string Column38Slot6 { get; set; }

        public string Column39Slot4 { get; set; }

        public string Column39Slot6 { get; set; }

        public string Column42Slot6 { get; set; }

        public string Column43Slot4 { get; set; }

        public string Column44Slot4 { get; set; }

        public string Column45Slot4 { get; set; }

        /// <summary>
        /// The Alt properties are a separate set from the Column ones, so AltColumn20Slot3 and
        /// Column20Slot4 are distinct members. The Alt set uses slots 3 and 5, except column 32
        /// with slots 4 and 6. The main set mostly uses slots 4 and 6, or 5 and 7.
        /// </summary>
        public string AltColumn20Slot3 { get; set; }

        public string AltColumn20Slot5 { get; set; }

        public string AltColumn22Slot3 { get; set; }

        public string AltColumn32Slot4 { get; set; }

        public string AltColumn32Slot6 { get; set; }

        public string AltColumn36Slot3 { get; set; }

        public string AltColumn37Slot3 { get; set; }

        public string AltColumn37Slot5 { get; set; }

        public string AltColumn38Slot3 { get; set; }

        public string AltColumn38Slot5 { get; set; }

        /// <summary>
        /// Opening values of rows 9 to 17.
        /// </summary>
        public string Qc9 { get; set; }
        /// <summary>
        /// Unlike the column properties, the Qc set is contiguous, with one property per row from 9
        /// through 17 and no gaps.
        /// </summary>
        public string Qc10 { get; set; }
        public string Qc11 { get; set; }
        public string Qc12 { get; set; }
        public string Qc13 { get; set; }
        public string Qc14 { get; set; }
        public string Qc15 { get; set; }
        public string Qc16 { get; set; }
        public string Qc17 { get; set; }
    }
}
