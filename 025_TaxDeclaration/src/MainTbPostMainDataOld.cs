/*
 * Holds a fixed set of string values, each addressed by a cell number and row 4 or row 5. Each
 * public property reads and writes one private field directly, with no parsing, validation or side
 * effect, so any assigned string, including null or empty, comes back unchanged. No member depends
 * on another, and no call order is required. Fields stay null until assigned. The rows cover
 * different columns: row 4 has 7 to 9 and 13 to 28, and row 5 has 7 to 12 and 15 to 28, so
 * Cell10Row4 and Cell13Row5 do not exist.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// The attribute value of 1 is the only setting the type carries. The class adds only per-cell
    /// string storage to BaseModel, and every member below is either a field or a property wrapping
    /// one.
    /// </summary>
    [DspIndex(1)]
    public class MainTbPostMainDataOld : BaseModel
    {
        /// <summary>
        /// Backing fields for row 4 cover columns 7 to 9 and then 13 to 28, with no entries for 10
        /// to 12. Each starts as null and changes only through its matching property.
        /// </summary>
        private string cell7Row4;
        private string cell8Row4;
        private string cell9Row4;
        private string cell13Row4;
        private string cell14Row4;
        private string cell15Row4;
        private string cell16Row4;
        private string cell17Row4;
        private string cell18Row4;
        private string cell19Row4;
        private string cell20Row4;
        private string cell21Row4;
        private string cell22Row4;
        private string cell23Row4;
        private string cell24Row4;
        private string cell25Row4;
        private string cell26Row4;
        private string cell27Row4;
        private string cell28Row4;
        /// <summary>
        /// Backing fields for row 5 cover columns 7 to 12 and then 15 to 28, with no entries for 13
        /// and 14. The two rows therefore share only columns 7 to 9 and 15 to 28.
        /// </summary>
        private string cell7Row5;
        private string cell8Row5;
        private string cell9Row5;
        private string cell10Row5;
        private string cell11Row5;
        private string cell12Row5;
        private string cell15Row5;
        private string cell16Row5;
        private string cell17Row5;
        private string cell18Row5;
        private string cell19Row5;
        private string cell20Row5;
        private string cell21Row5;
        private string cell22Row5;
        private string cell23Row5;
        private string cell24Row5;
        private string cell25Row5;
        private string cell26Row5;
        private string cell27Row5;
        private string cell28Row5;

        /// <summary>
        /// Reads and writes cell7Row4 directly. Like every property here, the getter returns
        /// exactly the last assigned string, and the setter stores the value as given, with no
        /// trimming, parsing or range check.
        /// </summary>
        public string Cell7Row4
        {
            get
            {
                return this.cell7Row4;
            }
            set
            {
                this.cell7Row4 = value;
            }
        }

        public string Cell8Row4
        {
            get
            {
                return this.cell8Row4;
            }
            set
            {
                this.cell8Row4 = value;
            }
        }

        public string Cell9Row4
        {
            get
            {
                return this.cell9Row4;
            }
            set
            {
                this.cell9Row4 = value;
            }
        }

        /// <summary>
        /// Follows Cell9Row4 directly because row 4 has no columns 10 to 12. Code that walks column
        /// numbers for this row must skip that gap, or it will look for a property that does not
        /// exist.
        /// </summary>
        public string Cell13Row4
        {
            get
            {
                return this.cell13Row4;
            }
            set
            {
                this.cell13Row4 = value;
            }
        }

        public string Cell14Row4
        {
            get
            {
                return this.cell14Row4;
            }
            set
            {
                this.cell14Row4 = value;
            }
        }

        public string Cell15Row4
        {
            get
            {
                return this.cell15Row4;
            }
            set
            {
                this.cell15Row4 = value;
            }
        }

        public string Cell16Row4
        {
            get
            {
                return this.cell16Row4;
            }
            set
            {
                this.cell16Row4 = value;
            }
        }

        public string Cell17Row4
        {
            get
            {
                return this.cell17Row4;
            }
            set
            {
                this.cell17Row4 = value;
            }
        }

        public string Cell18Row4
        {
            get
            {
                return this.cell18Row4;
            }
            set
            {
                this.cell18Row4 = value;
            }
        }

        public string Cell19Row4
        {
            get
            {
                return this.cell19Row4;
            }
            set
            {
                this.cell19Row4 = value;
            }
        }

        /// <summary>
        /// Values are kept as text, so "0", an empty string and null remain three distinct states
        /// here. Any numeric meaning is applied outside this class.
        /// </summary>
        public string Cell20Row4
        {
            get
            {
                return this.cell20Row4;
            }
            set
            {
                this.cell20Row4 = value;
            }
        }

        public string Cell21Row4
        {
            get
            {
                return this.cell21Row4;
            }
            set
            {
                this.cell21Row4 = value;
            }
        }

        public string Cell22Row4
        {
            get
            {
                return this.cell22Row4;
            }
            set
            {
                this.cell22Row4 = value;
            }
        }

        public string Cell23Row4
        {
            get
            {
                return this.cell23Row4;
            }
            set
            {
                this.cell23Row4 = value;
            }
        }

        public string Cell24Row4
        {
            get
            {
                return this.cell24Row4;
            }
            set
            {
                this.cell24Row4 = value;
            }
        }

        public string Cell25Row4
        {
            get
            {
                return this.cell25Row4;
            }
            set
            {
                this.cell25Row4 = value;
            }
        }

        public string Cell26Row4
        {
            get
            {
                return this.cell26Row4;
            }
            set
            {
                this.cell26Row4 = value;
            }
        }

        public string Cell27Row4
        {
            get
            {
                return this.cell27Row4;
            }
            set
            {
                this.cell27Row4 = value;
            }
        }

        /// <summary>
        /// Last row 4 property. Column 28 is the highest column number in both rows.
        /// </summary>
        public string Cell28Row4
        {
            get
            {
                return this.cell28Row4;
            }
            set
            {
                this.cell28Row4 = value;
            }
        }

        /// <summary>
        /// First row 5 property. It starts at column 7 like row 4, so Cell7Row4 and Cell7Row5 share
        /// the column number 7 and differ only in row.
        /// </summary>
        public string Cell7Row5
        {
            get
            {
                return this.cell7Row5;
            }
            set
            {
                this.cell7Row5 = value;
            }
        }

        public string Cell8Row5
        {
            get
            {
                return this.cell8Row5;
            }
            set
            {
                this.cell8Row5 = value;
            }
        }

        public string Cell9Row5
        {
            get
            {
                return this.cell9Row5;
            }
            set
            {
                this.cell9Row5 = value;
            }
        }

        /// <summary>
        /// Columns 10 to 12 exist only for row 5. Setting them has no effect on any row 4 value,
        /// since every property owns its own field.
        /// </summary>
        public string Cell10Row5
        {
            get
            {
                return this.cell10Row5;
            }
            set
            {
                this.cell10Row5 = value;
            }
        }

        public string Cell11Row5
        {
            get
            {
                return this.cell11Row5;
            }
            set
            {
                this.cell11Row5 = value;
            }
        }

        public string Cell12Row5
        {
            get
            {
                return this.cell12Row5;
            }
            set
            {
                this.cell12Row5 = value;
            }
        }

        /// <summary>
        /// Follows Cell12Row5 because row 5 has no columns 13 and 14, while row 4 does. Copying
        /// between rows by column number must handle both gaps; for example, Cell13Row4 has no row
        /// 5 partner and Cell10Row5 has no row 4 partner.
        /// </summary>
        public string Cell15Row5
        {
            get
            {
                return this.cell15Row5;
            }
            set
            {
                this.cell15Row5 = value;
            }
        }

        public string Cell16Row5
        {
            get
            {
                return this.cell16Row5;
            }
            set
            {
                this.cell16Row5 = value;
            }
        }

        public string Cell17Row5
        {
            get
            {
                return this.cell17Row5;
            }
            set
            {
                this.cell17Row5 = value;
            }
        }

        public string Cell18Row5
        {
            get
            {
                return this.cell18Row5;
            }
            set
            {
                this.cell18Row5 = value;
            }
        }

        public string Cell19Row5
        {
            get
            {
                return this.cell19Row5;
            }
            set
            {
                this.cell19Row5 = value;
            }
        }

        public string Cell20Row5
        {
            get
            {
                return this.cell20Row5;
            }
            set
            {
                this.cell20Row5 = value;
            }
        }

        public string Cell21Row5
        {
            get
            {
                return this.cell21Row5;
            }
            set
            {
                this.cell21Row5 = value;
            }
        }

        /// <summary>
        /// Cell22Row5 and Cell22Row4 are separate fields. No property copies, mirrors or derives a
        /// value from the other row.
        /// </summary>
        public string Cell22Row5
        {
            get
            {
                return this.cell22Row5;
            }
            set
            {
                this.cell22Row5 = value;
            }
        }

        public string Cell23Row5
        {
            get
            {
                return this.cell23Row5;
            }
            set
            {
                this.cell23Row5 = value;
            }
        }

        public string Cell24Row5
        {
            get
            {
                return this.cell24Row5;
            }
            set
            {
                this.cell24Row5 = value;
            }
        }

        public string Cell25Row5
        {
            get
            {
                return this.cell25Row5;
            }
            set
            {
                this.cell25Row5 = value;
            }
        }

        public string Cell26Row5
        {
            get
            {
                return this.cell26Row5;
            }
            set
            {
                this.cell26Row5 = value;
            }
        }

        public string Cell27Row5
        {
            get
            {
                return this.cell27Row5;
            }
            set
            {
                this.cell27Row5 = value;
            }
        }

        /// <summary>
        /// Final property. With no shared state or computed members, properties can be assigned in
        /// any order, and a repeated assignment simply replaces the earlier string.
        /// </summary>
        public string Cell28Row5
        {
            get
            {
                return this.cell28Row5;
            }
            set
            {
                this.cell28Row5 = value;
            }
        }
    }
}
