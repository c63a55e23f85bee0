/*
 * Declares the expense invoice store, which mirrors the bank receipt bill contract: remoteguid
 * lookup and deletion, add, edit and save, id-list retrieval, voucher id write back, reorganizing,
 * and image path and invoice number lookups that also take a bill type.
 */
using Finance.Entities.FeeBill;
using Finance.Entities.FeeBill.Dto;
using System;
using System.Collections.Generic;
using System.Collections.Generic;

namespace NotesManagement.Interface.FeeBill
{
    public interface IFeeBillFeeInvoiceBLL
    {
        FeeBillFeeInvoice GetFeeBillFeeInvoice(string remoteguid);
        void AddFeeBillFeeInvoice(FeeBillFeeInvoice invoice);
        void EditFeeBillFeeInvoice(FeeBillFeeInvoice invoice);
        void SaveFeeBillFeeInvoice(FeeBillFeeInvoice invoice);
        List<FeeBillFeeInvoice> GetFeeBillFeeInvoiceList(FeeBillFeeInvoice feeBillFeeInvoice);
        List<FeeBillBaseBillType> GetFeeBillBaseBillTypeList();
        void UpdateFeeSubject(FeeBillFeeInvoiceMemoryDto memoryDto);
        List<FeeBillFeeInvoice> GetFeeBillFeeInvoices(List<long> ids);
        void WriteBackVoucherId(long id, long voucherid);
        /// <summary>
        /// 整理发票
        /// </summary>
        /// <param name="ids">发票ID列表</param>
        /// <param name="direct"></param>
        void ReorganizeBill(List<long> ids,bool direct=true);

        /// <summary>
        /// Unlike the bank receipt version, this image path lookup is narrowed by billtype as well
        /// as by the path.
        /// </summary>
        FeeBillFeeInvoice GetFeeBillFeeInvoiceByImgNativePath(int billtype, string imgnativepath);

        /// <summary>
        /// Returns upload-ready image data for one billtype within the range from starttime to
        /// endtime.
        /// </summary>
        List<ReadyUploadImgDataDto> GetAllUploadImageList(int billtype, DateTime starttime, DateTime endtime);

        /// <summary>
        /// 删除发票
        /// </summary>
        /// <param name="remoteguid"></param>
        void DeleteFeeInvoice(string remoteguid);

        /// <summary>
        /// Checks for the invoice number within one billtype, not across all types.
        /// </summary>
        bool CheckInvnoNoIsExist(int billtype, string invno);

        /// <summary>
        /// Changes the stored native image path of the invoice identified by remoteguid.
        /// </summary>
        void ChangeImageNativePath(string remoteguid,string imgnativepath);
    }
}
