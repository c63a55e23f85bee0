/*
 * Data-access contract with one read, which fetches the fee invoice memory record matching the
 * criteria carried in a query DTO.
 */
using Finance.Entities.FeeBill;
using Finance.Entities.FeeBill.Dto;

namespace Finance.IDAL.FeeBill
{
    public interface IFeeBillFeeInvoiceMemoryDAL
    {

        /// <summary>
        /// 获取费用发票记忆
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        FeeBillFeeInvoiceMemory GetFeeBillFeeInvoiceMemory(FeeBillFeeInvoiceMemoryQueryDto input);
    }
}
