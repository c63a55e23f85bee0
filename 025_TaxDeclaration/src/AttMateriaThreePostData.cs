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
        /// Only columns 2, 3, 4 and 6 have backing fields per row; columns 5 and 7 are computed
        /// from them.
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
        /// The amount to deduct of row 10: the opening balance (Value3) plus the period's
        /// amount (Value4).
        /// </summary>
        public string Cell10Value5
        {
            get
            {
                return Comm.SumA(new string[] { this.Cell10Value3, this.Cell10Value4 });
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
        /// The closing balance of row 10: the amount to deduct (Value5) less the amount
        /// deducted (Value6).
        /// </summary>
        public string Cell10Value7
        {
            get
            {
                return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(this.Cell10Value5), Comm.ClnDecimal(this.Cell10Value6)); });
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
        /// The amount to deduct of row 11: the opening balance (Value3) plus the period's
        /// amount (Value4).
        /// </summary>
        public string Cell11Value5
        {
            get
            {
                return Comm.SumA(new string[] { this.Cell11Value3, this.Cell11Value4 });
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
        /// The closing balance of row 11: the amount to deduct (Value5) less the amount
        /// deducted (Value6).
        /// </summary>
        public string Cell11Value7
        {
            get
            {
                return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(this.Cell11Value5), Comm.ClnDecimal(this.Cell11Value6)); });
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
        /// The amount to deduct of row 12: the opening balance (Value3) plus the period's
        /// amount (Value4).
        /// </summary>
        public string Cell12Value5
        {
            get
            {
                return Comm.SumA(new string[] { this.Cell12Value3, this.Cell12Value4 });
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
        /// The closing balance of row 12: the amount to deduct (Value5) less the amount
        /// deducted (Value6).
        /// </summary>
        public string Cell12Value7
        {
            get
            {
                return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(this.Cell12Value5), Comm.ClnDecimal(this.Cell12Value6)); });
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
        /// The amount to deduct of row 13: the opening balance (Value3) plus the period's
        /// amount (Value4).
        /// </summary>
        public string Cell13Value5
        {
            get
            {
                return Comm.SumA(new string[] { this.Cell13Value3, this.Cell13Value4 });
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
        /// The closing balance of row 13: the amount to deduct (Value5) less the amount
        /// deducted (Value6).
        /// </summary>
        public string Cell13Value7
        {
            get
            {
                return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(this.Cell13Value5), Comm.ClnDecimal(this.Cell13Value6)); });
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
        /// The amount to deduct of row 6: the opening balance (Value3) plus the period's
        /// amount (Value4).
        /// </summary>
        public string Cell6Value5
        {
            get
            {
                return Comm.SumA(new string[] { this.Cell6Value3, this.Cell6Value4 });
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
        /// The closing balance of row 6: the amount to deduct (Value5) less the amount
        /// deducted (Value6).
        /// </summary>
        public string Cell6Value7
        {
            get
            {
                return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(this.Cell6Value5), Comm.ClnDecimal(this.Cell6Value6)); });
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
        /// The amount to deduct of row 7: the opening balance (Value3) plus the period's
        /// amount (Value4).
        /// </summary>
        public string Cell7Value5
        {
            get
            {
                return Comm.SumA(new string[] { this.Cell7Value3, this.Cell7Value4 });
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
        /// The closing balance of row 7: the amount to deduct (Value5) less the amount
        /// deducted (Value6).
        /// </summary>
        public string Cell7Value7
        {
            get
            {
                return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(this.Cell7Value5), Comm.ClnDecimal(this.Cell7Value6)); });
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
        /// The amount to deduct of row 8: the opening balance (Value3) plus the period's
        /// amount (Value4).
        /// </summary>
        public string Cell8Value5
        {
            get
            {
                return Comm.SumA(new string[] { this.Cell8Value3, this.Cell8Value4 });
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
        /// The closing balance of row 8: the amount to deduct (Value5) less the amount
        /// deducted (Value6).
        /// </summary>
        public string Cell8Value7
        {
            get
            {
                return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(this.Cell8Value5), Comm.ClnDecimal(this.Cell8Value6)); });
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
        /// The amount to deduct of row 9: the opening balance (Value3) plus the period's
        /// amount (Value4).
        /// </summary>
        public string Cell9Value5
        {
            get
            {
                return Comm.SumA(new string[] { this.Cell9Value3, this.Cell9Value4 });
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
        /// The closing balance of row 9: the amount to deduct (Value5) less the amount
        /// deducted (Value6).
        /// </summary>
        public string Cell9Value7
        {
            get
            {
                return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(this.Cell9Value5), Comm.ClnDecimal(this.Cell9Value6)); });
            }
        }
    }
}
