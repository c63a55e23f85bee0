/*
 * Declares one lookup that returns a FeeBillFeeInvoiceMemory for the conditions held in the query
 * DTO.
 */
using Finance.Entities.FeeBill;
using Finance.Entities.FeeBill.Dto;

namespace NotesManagement.Interface.FeeBill
{
    public interface IFeeBillFeeInvoiceMemoryBLL
    {
        FeeBillFeeInvoiceMemory GetFeeBillFeeInvoiceMemory(FeeBillFeeInvoiceMemoryQueryDto input);
    }
}
