/*
 * Declares the fee invoice counterpart of the bank bill contract. It covers lookup by remote guid,
 * ids, image path or filter, add, edit and save, the bill type list, batch subject updates from a
 * memory dto, voucher write-back, reordering, upload image listing and invoice number checks.
 */
using System;
using System.Collections.Generic;
using Finance.Entities.FeeBill;
using Finance.Entities.FeeBill.Dto;

namespace Finance.Interface.FeeBill
{
    public interface IFeeBillFeeInvoiceBLL
    {

        FeeBillFeeInvoice GetFeeBillFeeInvoice(string remoteguid);
        void AddFeeBillFeeInvoice(FeeBillFeeInvoice invoice);
        void EditFeeBillFeeInvoice(FeeBillFeeInvoice invoice);
        void SaveFeeBillFeeInvoice(FeeBillFeeInvoice invoice);

        List<FeeBillFeeInvoice> GetFeeBillFeeInvoiceList(FeeBillFeeInvoice feeBillFeeInvoice);
        List<FeeBillBaseBillType> GetFeeBillBaseBillTypeList();

        /// <summary>
        /// 批量更新票据科目
        /// </summary>
        /// <param name="memoryDto"></param>
        void UpdateFeeSubject(FeeBillFeeInvoiceMemoryDto memoryDto);

        List<FeeBillFeeInvoice> GetFeeBillFeeInvoices(List<long> ids);

        void WriteBackVoucherId(long id, long voucherid);

        /// <summary>
        /// 重新排序
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="direct">如果id为负数，true：前移，false：后移</param>
        void ReorganizeBill(List<long> ids, bool direct = true);

        /// <summary>
        /// Unlike the bank bill lookup, image path searches here also take a bill type.
        /// </summary>
        FeeBillFeeInvoice GetFeeBillFeeInvoiceByImgNativePath(int billtype, string imgnativepath);

        /// <summary>
        /// Lists the images ready for upload for one bill type between the two times.
        /// </summary>
        List<ReadyUploadImgDataDto> GetAllUploadImageList(int billtype, DateTime starttime, DateTime endtime);

        void DeleteFeeInvoice(string remoteguid);

        bool CheckInvnoNoIsExist(int billtype, string invno);

        void ChangeImageNativePath(string remoteguid, string imgnativepath);

    }
}
