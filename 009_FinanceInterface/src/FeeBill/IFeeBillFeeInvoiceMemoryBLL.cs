/*
 * Declares a single lookup that returns a fee invoice memory record for the criteria carried in a
 * query dto.
 */
using Finance.Entities.FeeBill;
using Finance.Entities.FeeBill.Dto;

namespace Finance.Interface.FeeBill
{
    public interface IFeeBillFeeInvoiceMemoryBLL
    {

        /// <summary>
        /// 获取费用票据备忘录 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        FeeBillFeeInvoiceMemory GetFeeBillFeeInvoiceMemory(FeeBillFeeInvoiceMemoryQueryDto input);


    }
}
