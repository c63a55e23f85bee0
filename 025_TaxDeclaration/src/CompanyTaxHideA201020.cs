/*
 * Holds the data of one tax declaration form as flat text values: a submission identifier, a
 * declaration mode, the start and end of the tax period, sixty cells arranged as ten groups of six
 * items, and one list of row strings. Every member is a private field behind a public property
 * whose getter returns the field and whose setter overwrites it. The class therefore does no
 * parsing, checking or calculation and needs no particular call order. All fields start as null
 * until something assigns them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Tax.Declaration
{
    public class CompanyTaxHideA201020 : BaseModel
    {
        /// <summary>
        /// The public parameterless constructor leaves every field at its default, which for these
        /// string and list fields is null. A serializer or mapper that must create an instance
        /// before assigning properties, as XmlSerializer from the imported namespace does, needs
        /// this constructor to exist, so removing it or giving it required parameters would stop
        /// such creation.
        /// </summary>
        public CompanyTaxHideA201020()
        { }

        /// <summary>
        /// uuid
        /// </summary>		
        private string submissionUuid;
        /// <summary>
        /// Holds the submission identifier as free text. The setter checks neither its format nor
        /// its uniqueness, so two instances can carry the same value, and a null or empty string is
        /// stored as given.
        /// </summary>
        public string SubmissionUuid
        {
            get { return submissionUuid; }
            set { submissionUuid = value; }
        }
        /// <summary>
        /// 专项申报
        /// </summary>		
        private string onlineDeclaration;
        /// <summary>
        /// Stored as plain text with no set of allowed values enforced here, so callers that branch
        /// on it must agree on the exact spelling and casing themselves. An unset value reads back
        /// as null, not as an empty string.
        /// </summary>
        public string OnlineDeclaration
        {
            get { return onlineDeclaration; }
            set { onlineDeclaration = value; }
        }
        /// <summary>
        /// 税款所属期起
        /// </summary>		
        private string taxPeriodStart;
        /// <summary>
        /// The period bounds are kept as text, not as DateTime, so no date is validated. A caller
        /// that compares them as strings gets date order only for fixed-width formats: "2020-09-01"
        /// sorts before "2020-10-01", but "2020-9-1" sorts after "2020-10-1" because the character
        /// '9' is greater than '1'.
        /// </summary>
        public string TaxPeriodStart
        {
            get { return taxPeriodStart; }
            set { taxPeriodStart = value; }
        }
        /// <summary>
        /// 税款所属期止
        /// </summary>		
        private string taxPeriodEnd;
        /// <summary>
        /// Nothing here keeps TaxPeriodEnd at or after TaxPeriodStart. An end earlier than the
        /// start, or only one of the two bounds being set, is accepted silently, so consumers that
        /// need a valid range must check it themselves.
        /// </summary>
        public string TaxPeriodEnd
        {
            get { return taxPeriodEnd; }
            set { taxPeriodEnd = value; }
        }
        /// <summary>
        /// G1_1
        /// </summary>		
        private string group1Item1;
        /// <summary>
        /// Group1Item1 through Group10Item6 form a ten-by-six grid of sixty properties that all
        /// follow one naming pattern, GroupNItemM, with matching GN_M summaries. Any code that
        /// reaches these properties by name rather than directly must build names in exactly this
        /// form, and renaming one would break such lookups without a compile error.
        /// </summary>
        public string Group1Item1
        {
            get { return group1Item1; }
            set { group1Item1 = value; }
        }
        /// <summary>
        /// G1_2
        /// </summary>		
        private string group1Item2;
        public string Group1Item2
        {
            get { return group1Item2; }
            set { group1Item2 = value; }
        }
        /// <summary>
        /// G1_3
        /// </summary>		
        private string group1Item3;
        public string Group1Item3
        {
            get { return group1Item3; }
            set { group1Item3 = value; }
        }
        /// <summary>
        /// G1_4
        /// </summary>		
        private string group1Item4;
        public string Group1Item4
        {
            get { return group1Item4; }
            set { group1Item4 = value; }
        }
        /// <summary>
        /// G1_5
        /// </summary>		
        private string group1Item5;
        public string Group1Item5
        {
            get { return group1Item5; }
            set { group1Item5 = value; }
        }
        /// <summary>
        /// G1_6
        /// </summary>		
        private string group1Item6;
        public string Group1Item6
        {
            get { return group1Item6; }
            set { group1Item6 = value; }
        }
        /// <summary>
        /// G2_1
        /// </summary>		
        private string group2Item1;
        /// <summary>
        /// Cells are strings, so any numeric content keeps whatever formatting the setter received:
        /// "1,000.00" and "1000" stay distinct values. Summing a group needs the caller to parse
        /// each item and to decide how null or empty items count.
        /// </summary>
        public string Group2Item1
        {
            get { return group2Item1; }
            set { group2Item1 = value; }
        }
        /// <summary>
        /// G2_2
        /// </summary>		
        private string group2Item2;
        public string Group2Item2
        {
            get { return group2Item2; }
            set { group2Item2 = value; }
        }
        /// <summary>
        /// G2_3
        /// </summary>		
        private string group2Item3;
        public string Group2Item3
        {
            get { return group2Item3; }
            set { group2Item3 = value; }
        }
        /// <summary>
        /// G2_4
        /// </summary>		
        private string group2Item4;
        public string Group2Item4
        {
            get { return group2Item4; }
            set { group2Item4 = value; }
        }
        /// <summary>
        /// G2_5
        /// </summary>		
        private string group2Item5;
        public string Group2Item5
        {
            get { return group2Item5; }
            set { group2Item5 = value; }
        }
        /// <summary>
        /// G2_6
        /// </summary>		
        private string group2Item6;
        public string Group2Item6
        {
            get { return group2Item6; }
            set { group2Item6 = value; }
        }
        /// <summary>
        /// G3_1
        /// </summary>		
        private string group3Item1;
        /// <summary>
        /// Groups share no state with each other. Setting an item never updates a total or any
        /// other property, so whoever reads the grid must recompute any derived values.
        /// </summary>
        public string Group3Item1
        {
            get { return group3Item1; }
            set { group3Item1 = value; }
        }
        /// <summary>
        /// G3_2
        /// </summary>		
        private string group3Item2;
        public string Group3Item2
        {
            get { return group3Item2; }
            set { group3Item2 = value; }
        }
        /// <summary>
        /// G3_3
        /// </summary>		
        private string group3Item3;
        public string Group3Item3
        {
            get { return group3Item3; }
            set { group3Item3 = value; }
        }
        /// <summary>
        /// G3_4
        /// </summary>		
        private string group3Item4;
        public string Group3Item4
        {
            get { return group3Item4; }
            set { group3Item4 = value; }
        }
        /// <summary>
        /// G3_5
        /// </summary>		
        private string group3Item5;
        public string Group3Item5
        {
            get { return group3Item5; }
            set { group3Item5 = value; }
        }
        /// <summary>
        /// G3_6
        /// </summary>		
        private string group3Item6;
        public string Group3Item6
        {
            get { return group3Item6; }
            set { group3Item6 = value; }
        }
        /// <summary>
        /// G4_1
        /// </summary>		
        private string group4Item1;
        /// <summary>
        /// Assigning null returns a cell to its initial state, which cannot be told apart from a
        /// cell that was never set. Callers that must distinguish "blank" from "missing" have to
        /// store an empty string instead of null.
        /// </summary>
        public string Group4Item1
        {
            get { return group4Item1; }
            set { group4Item1 = value; }
        }
        /// <summary>
        /// G4_2
        /// </summary>		
        private string group4Item2;
        public string Group4Item2
        {
            get { return group4Item2; }
            set { group4Item2 = value; }
        }
        /// <summary>
        /// G4_3
        /// </summary>		
        private string group4Item3;
        public string Group4Item3
        {
            get { return group4Item3; }
            set { group4Item3 = value; }
        }
        /// <summary>
        /// G4_4
        /// </summary>		
        private string group4Item4;
        public string Group4Item4
        {
            get { return group4Item4; }
            set { group4Item4 = value; }
        }
        /// <summary>
        /// G4_5
        /// </summary>		
        private string group4Item5;
        public string Group4Item5
        {
            get { return group4Item5; }
            set { group4Item5 = value; }
        }
        /// <summary>
        /// G4_6
        /// </summary>		
        private string group4Item6;
        public string Group4Item6
        {
            get { return group4Item6; }
            set { group4Item6 = value; }
        }
        /// <summary>
        /// G5_1
        /// </summary>		
        private string group5Item1;
        /// <summary>
        /// Each backing field is private and has exactly one public accessor pair, so the property
        /// is the one place where validation or normalisation for that cell could go. Adding it to
        /// one property leaves the other fifty-nine unchanged.
        /// </summary>
        public string Group5Item1
        {
            get { return group5Item1; }
            set { group5Item1 = value; }
        }
        /// <summary>
        /// G5_2
        /// </summary>		
        private string group5Item2;
        public string Group5Item2
        {
            get { return group5Item2; }
            set { group5Item2 = value; }
        }
        /// <summary>
        /// G5_3
        /// </summary>		
        private string group5Item3;
        public string Group5Item3
        {
            get { return group5Item3; }
            set { group5Item3 = value; }
        }
        /// <summary>
        /// G5_4
        /// </summary>		
        private string group5Item4;
        public string Group5Item4
        {
            get { return group5Item4; }
            set { group5Item4 = value; }
        }
        /// <summary>
        /// G5_5
        /// </summary>		
        private string group5Item5;
        public string Group5Item5
        {
            get { return group5Item5; }
            set { group5Item5 = value; }
        }
        /// <summary>
        /// G5_6
        /// </summary>		
        private string group5Item6;
        public string Group5Item6
        {
            get { return group5Item6; }
            set { group5Item6 = value; }
        }
        /// <summary>
        /// G6_1
        /// </summary>		
        private string group6Item1;
        /// <summary>
        /// The setters run independently of one another, so items can be assigned in any order, and
        /// partial filling is allowed. An instance with only some of the sixty cells filled is a
        /// valid state as far as this class is concerned.
        /// </summary>
        public string Group6Item1
        {
            get { return group6Item1; }
            set { group6Item1 = value; }
        }
        /// <summary>
        /// G6_2
        /// </summary>		
        private string group6Item2;
        public string Group6Item2
        {
            get { return group6Item2; }
            set { group6Item2 = value; }
        }
        /// <summary>
        /// G6_3
        /// </summary>		
        private string group6Item3;
        public string Group6Item3
        {
            get { return group6Item3; }
            set { group6Item3 = value; }
        }
        /// <summary>
        /// G6_4
        /// </summary>		
        private string group6Item4;
        public string Group6Item4
        {
            get { return group6Item4; }
            set { group6Item4 = value; }
        }
        /// <summary>
        /// G6_5
        /// </summary>		
        private string group6Item5;
        public string Group6Item5
        {
            get { return group6Item5; }
            set { group6Item5 = value; }
        }
        /// <summary>
        /// G6_6
        /// </summary>		
        private string group6Item6;
        public string Group6Item6
        {
            get { return group6Item6; }
            set { group6Item6 = value; }
        }
        /// <summary>
        /// G7_1
        /// </summary>		
        private string group7Item1;
        /// <summary>
        /// Strings are immutable, so a value read through a getter cannot be altered through that
        /// reference. Only the setter changes what a cell holds.
        /// </summary>
        public string Group7Item1
        {
            get { return group7Item1; }
            set { group7Item1 = value; }
        }
        /// <summary>
        /// G7_2
        /// </summary>		
        private string group7Item2;
        public string Group7Item2
        {
            get { return group7Item2; }
            set { group7Item2 = value; }
        }
        /// <summary>
        /// G7_3
        /// </summary>		
        private string group7Item3;
        public string Group7Item3
        {
            get { return group7Item3; }
            set { group7Item3 = value; }
        }
        /// <summary>
        /// G7_4
        /// </summary>		
        private string group7Item4;
        public string Group7Item4
        {
            get { return group7Item4; }
            set { group7Item4 = value; }
        }
        /// <summary>
        /// G7_5
        /// </summary>		
        private string group7Item5;
        public string Group7Item5
        {
            get { return group7Item5; }
            set { group7Item5 = value; }
        }
        /// <summary>
        /// G7_6
        /// </summary>		
        private string group7Item6;
        public string Group7Item6
        {
            get { return group7Item6; }
            set { group7Item6 = value; }
        }
        /// <summary>
        /// G8_1
        /// </summary>		
        private string group8Item1;
        /// <summary>
        /// No lock guards the fields. Because reference assignment is atomic, a read that overlaps
        /// a write on another thread sees either the old string or the new one. However, related
        /// cells written one after another can still be observed half-updated.
        /// </summary>
        public string Group8Item1
        {
            get { return group8Item1; }
            set { group8Item1 = value; }
        }
        /// <summary>
        /// G8_2
        /// </summary>		
        private string group8Item2;
        public string Group8Item2
        {
            get { return group8Item2; }
            set { group8Item2 = value; }
        }
        /// <summary>
        /// G8_3
        /// </summary>		
        private string group8Item3;
        public string Group8Item3
        {
            get { return group8Item3; }
            set { group8Item3 = value; }
        }
        /// <summary>
        /// G8_4
        /// </summary>		
        private string group8Item4;
        public string Group8Item4
        {
            get { return group8Item4; }
            set { group8Item4 = value; }
        }
        /// <summary>
        /// G8_5
        /// </summary>		
        private string group8Item5;
        public string Group8Item5
        {
            get { return group8Item5; }
            set { group8Item5 = value; }
        }
        /// <summary>
        /// G8_6
        /// </summary>		
        private string group8Item6;
        public string Group8Item6
        {
            get { return group8Item6; }
            set { group8Item6 = value; }
        }
        /// <summary>
        /// G9_1
        /// </summary>		
        private string group9Item1;
        public string Group9Item1
        {
            get { return group9Item1; }
            set { group9Item1 = value; }
        }
        /// <summary>
        /// G9_2
        /// </summary>		
        private string group9Item2;
        public string Group9Item2
        {
            get { return group9Item2; }
            set { group9Item2 = value; }
        }
        /// <summary>
        /// G9_3
        /// </summary>		
        private string group9Item3;
        public string Group9Item3
        {
            get { return group9Item3; }
            set { group9Item3 = value; }
        }
        /// <summary>
        /// G9_4
        /// </summary>		
        private string group9Item4;
        public string Group9Item4
        {
            get { return group9Item4; }
            set { group9Item4 = value; }
        }
        /// <summary>
        /// G9_5
        /// </summary>		
        private string group9Item5;
        public string Group9Item5
        {
            get { return group9Item5; }
            set { group9Item5 = value; }
        }
        /// <summary>
        /// G9_6
        /// </summary>		
        private string group9Item6;
        public string Group9Item6
        {
            get { return group9Item6; }
            set { group9Item6 = value; }
        }
        /// <summary>
        /// G10_1
        /// </summary>		
        private string group10Item1;
        /// <summary>
        /// Group 10 is the last group of the grid. An eleventh group would need six more field and
        /// property pairs in this same pattern, since nothing in the class iterates over groups.
        /// </summary>
        public string Group10Item1
        {
            get { return group10Item1; }
            set { group10Item1 = value; }
        }
        /// <summary>
        /// G10_2
        /// </summary>		
        private string group10Item2;
        public string Group10Item2
        {
            get { return group10Item2; }
            set { group10Item2 = value; }
        }
        /// <summary>
        /// G10_3
        /// </summary>		
        private string group10Item3;
        public string Group10Item3
        {
            get { return group10Item3; }
            set { group10Item3 = value; }
        }
        /// <summary>
        /// G10_4
        /// </summary>		
        private string group10Item4;
        public string Group10Item4
        {
            get { return group10Item4; }
            set { group10Item4 = value; }
        }
        /// <summary>
        /// G10_5
        /// </summary>		
        private string group10Item5;
        public string Group10Item5
        {
            get { return group10Item5; }
            set { group10Item5 = value; }
        }
        /// <summary>
        /// G10_6
        /// </summary>		
        private string group10Item6;
        public string Group10Item6
        {
            get { return group10Item6; }
            set { group10Item6 = value; }
        }

        /// <summary>
        /// T4_2
        /// </summary>		
        private List<string> table4Rows;
        /// <summary>
        /// Unlike the scalar properties, Table4Rows exposes a mutable List&lt;string&gt; that
        /// starts as null. Calling Add on the result for a fresh instance throws
        /// NullReferenceException until a list has been assigned.
        /// </summary>
        public List<string> Table4Rows
        {
            // The getter hands out the stored list itself, not a copy. A caller that adds or
            // removes rows changes this object's data directly, and every other holder of the same
            // reference sees the change.
            get { return table4Rows; }
            // The setter keeps the caller's list instance as it is, so row order is the caller's
            // order, and duplicates, nulls or empty strings are kept. Changing the original list
            // after assigning it also changes what this property returns.
            set { table4Rows = value; }
        }
    }
}
