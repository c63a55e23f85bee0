namespace NotesManagement.Entities.Invoice.IncomeCheck
{
    public enum ListIncomeCheckedInvoicePlanStatusEnum
    {
        /// <summary>
        /// Delete is -1, outside the 0 to 4 sequence, whose order follows the plan's progress from
        /// no solution to signed for.
        /// </summary>
        Delete = -1,
        /// <summary>
        /// 未生成解决方案
        /// </summary>
        GENERATESOLUTIONS = 0,
        /// <summary>
        /// 未确认（审核中）
        /// </summary>
        AUDIT = 1,
        /// <summary>
        /// 已确认（未统计）
        /// </summary>
        CONFIRM = 2,
        /// <summary>
        /// 已统计（未签收）
        /// </summary>
        STATISTICS = 3,
        /// <summary>
        /// 已签收
        /// </summary>
        SIGNATURE = 4
    }
}
