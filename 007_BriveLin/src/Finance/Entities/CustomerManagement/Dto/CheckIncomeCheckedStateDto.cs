namespace Finance.Entities.CustomerManagement.Dto
{
    /// <summary>
    /// Each state travels with its own note explaining a mismatch, so the two should be filled or
    /// cleared together.
    /// </summary>
    public class CheckIncomeCheckedStateDto
    {
        /// <summary>
        /// 签收状态
        /// </summary>
        public string qszt { get; set; }
        /// <summary>
        /// 签收状态不一致备注
        /// </summary>
        public string qszt_sm { get; set; }
        /// <summary>
        /// 认证状态
        /// </summary>
        public string rzzt { get; set; }
        /// <summary>
        /// 认证状态不一致备注
        /// </summary>
        public string rzzt_sm { get; set; }
    }
}
