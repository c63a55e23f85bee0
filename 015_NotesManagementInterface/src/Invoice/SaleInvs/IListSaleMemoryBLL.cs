/*
 * Declares the contract for reading and saving ListSaleMemory records, where a single record is
 * looked up by both account id and purchaser.
 */
using NotesManagement.Entities.Invocie.SaleInvs;
using System.Collections.Generic;

namespace NotesManagement.Interface.Invoice.SaleInvs
{
    /// <summary>
    /// 销项发票购买方管理接口
    /// </summary>
    public interface IListSaleMemoryBLL
    {
        List<ListSaleMemory> GetMemoryList();

        ListSaleMemory GetMemory(int accountid, string purchaser);

        void AddMeomory(ListSaleMemory memory);

        void UpdateMemory(ListSaleMemory memory);
    }
}
