using System;
using System.Collections.Generic;
using Finance.Entities.FeeBill;
using Finance.Entities.FeeBill.Dto;

namespace Finance.IDAL.FeeBill
{
    /// <summary>
    /// Expense invoices; invoice number checks and image path lookups are scoped by bill type, so
    /// the same number under two types counts as two invoices.
    /// </summary>
    public interface IFeeBillFeeInvoiceDAL
    {

        /// <summary>
        /// 根据远程id，查找单据对象
        /// </summary>
        /// <param name="remoteguid"></param>
        /// <returns></returns>
        FeeBillFeeInvoice GetFeeBillFeeInvoice(string remoteguid);

        /// <summary>
        /// Inserts a new expense invoice; use SaveFeeBillFeeInvoice when it is not known whether
        /// the invoice already exists.
        /// </summary>
        void AddFeeBillFeeInvoice(FeeBillFeeInvoice bill);

        /// <summary>
        /// Updates an existing expense invoice in place.
        /// </summary>
        void EditFeeBillFeeInvoice(FeeBillFeeInvoice bill);

        /// <summary>
        ///保存单据对象到数据库端
        /// </summary>
        /// <param name="bill"></param>
        void SaveFeeBillFeeInvoice(FeeBillFeeInvoice bill);

        /// <summary>
        /// The passed invoice acts as a filter template; its set fields narrow the result.
        /// </summary>
        List<FeeBillFeeInvoice> GetFeeBillFeeInvoiceList(FeeBillFeeInvoice feeBillFeeInvoice);

        /// <summary>
        /// Lookup table of expense bill types.
        /// </summary>
        List<FeeBillBaseBillType> GetFeeBillBaseBillTypeList();

        /// <summary>
        /// 更新费用发票科目代码
        /// </summary>
        /// <param name="memoryDto"></param>
        /// <returns></returns>
        void UpdateFeeSubject(FeeBillFeeInvoiceMemoryDto memoryDto);

        /// <summary>
        /// 根据id列表，查找单据对象
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<FeeBillFeeInvoice> GetFeeBillFeeInvoices(List<long> ids);

        /// <summary>
        ///回写凭证ID
        /// </summary>
        /// <param name="id"></param>
        /// <param name="voucherid"></param>
        void WriteBackVoucherId(long id, long voucherid);

        /// <summary>
        /// 整理
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="direct"></param>
        void ReorganizeBill(List<long> ids, bool direct);

        /// <summary>
        /// 根据图片路径查询单据，目前仅供费用发票客户端的重新识别使用
        /// </summary>
        /// <param name="billtype"></param>
        /// <param name="imgnativepath"></param>
        /// <returns></returns>
        FeeBillFeeInvoice GetFeeBillFeeInvoiceByImgNativePath(int billtype, string imgnativepath);

        /// <summary>
        /// 获取费用发票指定状态
        /// </summary>
        /// <param name="billtype"></param>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <returns></returns>
        List<ReadyUploadImgDataDto> GetAllUploadImageList(int billtype, DateTime starttime, DateTime endtime);

        /// <summary>
        /// 删除费用发票
        /// </summary>
        /// <param name="remoteguid"></param>
        void DeleteFeeInvoice(string remoteguid);

        /// <summary>
        /// 校验发票号是否存在
        /// </summary>
        /// <param name="billtype"></param>
        /// <param name="invno"></param>
        /// <returns></returns>
        bool CheckInvnoNoIsExist(int billtype, string invno);

        /// <summary>
        /// 设置图片临时存储路径
        /// </summary>
        /// <param name="remoteguid"></param>
        /// <param name="imgnativepath"></param>
        void ChangeImageNativePath(string remoteguid, string imgnativepath);
    }
}
