using Finance.Entities.FeeBill;
using Finance.Entities.FeeBill.Dto;

namespace NotesManagement.IDAL.FeeBill
{
    /// <summary>
    /// 科目编码记忆
    /// </summary>
    public interface IFeeBillFeeInvoiceMemoryDAL
    {
        /// <summary>
        /// 获取费用发票科目编码记忆信息
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns></returns>
        FeeBillFeeInvoiceMemory GetFeeBillFeeInvoiceMemory(FeeBillFeeInvoiceMemoryQueryDto input);
    }
}
