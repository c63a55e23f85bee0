namespace Tax.Declaration
{
    /// <summary>
    /// Opening-period values; the letter codes in the comments do not follow block order, e.g.
    /// Block8 is A7 and Block11 is A3.
    /// </summary>
    public class AttMateriaFourQcData : BaseModel
    {
        /// <summary>
        /// A1
        /// </summary>
        public string Block6Line2Text { get; set; }

        /// <summary>
        /// A2
        /// </summary>
        public string Block7Line2Text { get; set; }

        /// <summary>
        /// A7
        /// </summary>
        public string Block8Line2Text { get; set; }

        /// <summary>
        /// A5
        /// </summary>
        public string Block9Line2Text { get; set; }

        /// <summary>
        /// A6
        /// </summary>
        public string Block10Line2Text { get; set; }
        /// <summary>
        /// A3
        /// </summary>
        public string Block11Line2Text { get; set; }
        /// <summary>
        /// 所属期
        /// </summary>
        public string Block12Line2Text { get; set; }
    }
}
