namespace Tax.Declaration
{
    /// <summary>
    /// Carries the values of rows 6 to 13 of the attached table; DspIndex(2) is passed to the
    /// framework as stated and its effect is not shown here.
    /// </summary>
    [DspIndex(2)]
    public class AttMateriaThreePostData : BaseModel
    {
        /// <summary>
        /// Only columns 2, 3, 4 and 6 have backing fields per row; columns 5 and 7 have none and
        /// read back as null.
        /// </summary>
        private string cell6Value2;
        private string cell6Value3;
        private string cell6Value4;
        private string cell6Value6;
        private string cell7Value2;
        private string cell7Value3;
        private string cell7Value4;
        private string cell7Value6;
        private string cell8Value2;
        private string cell8Value3;
        private string cell8Value4;
        private string cell8Value6;
        private string cell9Value2;
        private string cell9Value3;
        private string cell9Value4;
        private string cell9Value6;
        private string cell10Value2;
        private string cell10Value3;
        private string cell10Value4;
        private string cell10Value6;
        private string cell11Value2;
        private string cell11Value3;
        private string cell11Value4;
        private string cell11Value6;
        private string cell12Value2;
        private string cell12Value3;
        private string cell12Value4;
        private string cell12Value6;
        private string cell13Value2;
        private string cell13Value3;
        private string cell13Value4;
        private string cell13Value6;

        /// <summary>
        /// Properties are ordered as text, so row 10 to 13 come before rows 6 to 9; the order is
        /// unrelated to the table layout.
        /// </summary>
        public string Cell10Value2
        {
            get
            {
                return this.cell10Value2;
            }
            set
            {
                this.cell10Value2=value;
            }
        }

        public string Cell10Value3
        {
            get
            {
                return this.cell10Value3;
            }
            set
            {
                this.cell10Value3=value;
            }
        }

        public string Cell10Value4
        {
            get
            {
                return this.cell10Value4;
            }
            set
            {
                this.cell10Value4=value;
            }
        }

        /// <summary>
        /// Column 5 is read-only and always null, so it can't be set and always reports an empty
        /// value for row 10.
        /// </summary>
        public string Cell10Value5
        {
            get
            {
                return null;
            }
        }

        public string Cell10Value6
        {
            get
            {
                return this.cell10Value6;
            }
            set
            {
                this.cell10Value6=value;
            }
        }

        /// <summary>
        /// Column 7 is read-only and always null, like column 5; a setter added here would need a
        /// backing field too.
        /// </summary>
        public string Cell10Value7
        {
            get
            {
                return null;
            }
        }

        public string Cell11Value2
        {
            get
            {
                return this.cell11Value2;
            }
            set
            {
                this.cell11Value2=value;
            }
        }

        public string Cell11Value3
        {
            get
            {
                return this.cell11Value3;
            }
            set
            {
                this.cell11Value3=value;
            }
        }

        public string Cell11Value4
        {
            get
            {
                return this.cell11Value4;
            }
            set
            {
                this.cell11Value4=value;
            }
        }

        /// <summary>
        /// Always null for row 11; there is no setter, so a value assigned from outside cannot be
        /// kept.
        /// </summary>
        public string Cell11Value5
        {
            get
            {
                return null;
            }
        }

        public string Cell11Value6
        {
            get
            {
                return this.cell11Value6;
            }
            set
            {
                this.cell11Value6=value;
            }
        }

        /// <summary>
        /// Always null for row 11, matching every other column 7 getter in this class.
        /// </summary>
        public string Cell11Value7
        {
            get
            {
                return null;
            }
        }

        public string Cell12Value2
        {
            get
            {
                return this.cell12Value2;
            }
            set
            {
                this.cell12Value2=value;
            }
        }

        public string Cell12Value3
        {
            get
            {
                return this.cell12Value3;
            }
            set
            {
                this.cell12Value3=value;
            }
        }

        public string Cell12Value4
        {
            get
            {
                return this.cell12Value4;
            }
            set
            {
                this.cell12Value4=value;
            }
        }

        /// <summary>
        /// Always null for row 12; columns 5 and 7 have the same pattern in all eight rows.
        /// </summary>
        public string Cell12Value5
        {
            get
            {
                return null;
            }
        }

        public string Cell12Value6
        {
            get
            {
                return this.cell12Value6;
            }
            set
            {
                this.cell12Value6=value;
            }
        }

        /// <summary>
        /// Always null for row 12.
        /// </summary>
        public string Cell12Value7
        {
            get
            {
                return null;
            }
        }

        public string Cell13Value2
        {
            get
            {
                return this.cell13Value2;
            }
            set
            {
                this.cell13Value2=value;
            }
        }

        public string Cell13Value3
        {
            get
            {
                return this.cell13Value3;
            }
            set
            {
                this.cell13Value3=value;
            }
        }

        public string Cell13Value4
        {
            get
            {
                return this.cell13Value4;
            }
            set
            {
                this.cell13Value4=value;
            }
        }

        /// <summary>
        /// Always null for row 13, the last row this class carries.
        /// </summary>
        public string Cell13Value5
        {
            get
            {
                return null;
            }
        }

        public string Cell13Value6
        {
            get
            {
                return this.cell13Value6;
            }
            set
            {
                this.cell13Value6=value;
            }
        }

        /// <summary>
        /// Always null for row 13.
        /// </summary>
        public string Cell13Value7
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Row 6 is the first row carried; rows before it have no properties in this class.
        /// </summary>
        public string Cell6Value2
        {
            get
            {
                return this.cell6Value2;
            }
            set
            {
                this.cell6Value2=value;
            }
        }

        public string Cell6Value3
        {
            get
            {
                return this.cell6Value3;
            }
            set
            {
                this.cell6Value3=value;
            }
        }

        public string Cell6Value4
        {
            get
            {
                return this.cell6Value4;
            }
            set
            {
                this.cell6Value4=value;
            }
        }

        /// <summary>
        /// Always null for row 6, with no backing field or setter.
        /// </summary>
        public string Cell6Value5
        {
            get
            {
                return null;
            }
        }

        public string Cell6Value6
        {
            get
            {
                return this.cell6Value6;
            }
            set
            {
                this.cell6Value6=value;
            }
        }

        /// <summary>
        /// Always null for row 6.
        /// </summary>
        public string Cell6Value7
        {
            get
            {
                return null;
            }
        }

        public string Cell7Value2
        {
            get
            {
                return this.cell7Value2;
            }
            set
            {
                this.cell7Value2=value;
            }
        }

        public string Cell7Value3
        {
            get
            {
                return this.cell7Value3;
            }
            set
            {
                this.cell7Value3=value;
            }
        }

        public string Cell7Value4
        {
            get
            {
                return this.cell7Value4;
            }
            set
            {
                this.cell7Value4=value;
            }
        }

        /// <summary>
        /// Always null for row 7.
        /// </summary>
        public string Cell7Value5
        {
            get
            {
                return null;
            }
        }

        public string Cell7Value6
        {
            get
            {
                return this.cell7Value6;
            }
            set
            {
                this.cell7Value6=value;
            }
        }

        /// <summary>
        /// Always null for row 7.
        /// </summary>
        public string Cell7Value7
        {
            get
            {
                return null;
            }
        }

        public string Cell8Value2
        {
            get
            {
                return this.cell8Value2;
            }
            set
            {
                this.cell8Value2=value;
            }
        }

        public string Cell8Value3
        {
            get
            {
                return this.cell8Value3;
            }
            set
            {
                this.cell8Value3=value;
            }
        }

        public string Cell8Value4
        {
            get
            {
                return this.cell8Value4;
            }
            set
            {
                this.cell8Value4=value;
            }
        }

        /// <summary>
        /// Always null for row 8.
        /// </summary>
        public string Cell8Value5
        {
            get
            {
                return null;
            }
        }

        public string Cell8Value6
        {
            get
            {
                return this.cell8Value6;
            }
            set
            {
                this.cell8Value6=value;
            }
        }

        /// <summary>
        /// Always null for row 8.
        /// </summary>
        public string Cell8Value7
        {
            get
            {
                return null;
            }
        }

        public string Cell9Value2
        {
            get
            {
                return this.cell9Value2;
            }
            set
            {
                this.cell9Value2=value;
            }
        }

        public string Cell9Value3
        {
            get
            {
                return this.cell9Value3;
            }
            set
            {
                this.cell9Value3=value;
            }
        }

        public string Cell9Value4
        {
            get
            {
                return this.cell9Value4;
            }
            set
            {
                this.cell9Value4=value;
            }
        }

        /// <summary>
        /// Always null for row 9.
        /// </summary>
        public string Cell9Value5
        {
            get
            {
                return null;
            }
        }

        public string Cell9Value6
        {
            get
            {
                return this.cell9Value6;
            }
            set
            {
                this.cell9Value6=value;
            }
        }

        /// <summary>
        /// Always null for row 9; of the 48 cell properties, 16 return null and the other 32 are
        /// plain stored strings.
        /// </summary>
        public string Cell9Value7
        {
            get
            {
                return null;
            }
        }
    }
}
