using Finance.Entities.FeeBill;
using Finance.Entities.FeeBill.Dto;
using System;
using System.Collections.Generic;

namespace NotesManagement.IDAL.FeeBill
{
    /// <summary>
    /// 费用票据（发票、清单、行程、住宿、汇总等）IDAL
    /// </summary>
    public interface IFeeBillFeeInvoiceDAL
    {
        /// <summary>
        /// 根据Remote Guid获取单据信息
        /// </summary>
        /// <param name="remoteguid">Remote Guid</param>
        /// <returns></returns>
        FeeBillFeeInvoice GetFeeBillFeeInvoice(string remoteguid);

        /// <summary>
        /// 添加FeeBillFeeInvoice费用票据
        /// </summary>
        /// <param name="bill"></param>
        void AddFeeBillFeeInvoice(FeeBillFeeInvoice bill);

        /// <summary>
        /// 根据Remote Guid更新单据信息
        /// </summary>
        /// <param name="bill"></param>
        void EditFeeBillFeeInvoice(FeeBillFeeInvoice bill);

        /// <summary>
        /// 压缩，自动更新有差别的发票信息
        /// </summary>
        /// <param name="bill"></param>
        void SaveFeeBillFeeInvoice(FeeBillFeeInvoice bill);

        /// <summary>
        /// 查询费用票据列表
        /// </summary>
        /// <param name="feeBillFeeInvoice"></param>
        /// <returns></returns>
        List<FeeBillFeeInvoice> GetFeeBillFeeInvoiceList(FeeBillFeeInvoice feeBillFeeInvoice);

        /// <summary>
        /// 获取费用单据类型字典
        /// </summary>
        /// <returns></returns>
        List<FeeBillBaseBillType> GetFeeBillBaseBillTypeList();

        /// <summary>
        /// 更新费用发票科目
        /// </summary>
        /// <param name="memoryDto"></param>
        void UpdateFeeSubject(FeeBillFeeInvoiceMemoryDto memoryDto);

        /// <summary>
        /// 根据ID批量查询费用票据
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<FeeBillFeeInvoice> GetFeeBillFeeInvoices(List<long> ids);

        /// <summary>
        /// 回写单据记账状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="voucherid"></param>
        void WriteBackVoucherId(long id, long voucherid);

        /// <summary>
        /// 单据整理时发票修改状态(正向与反向) 前端当前进入单据整理界面时将对应的票据修改为整理中(票据状态第二个字段），
        /// 单据退回未整理或者个性化整理完成回到整理列表界面时将票据改回存档状态(票据状态第二个字段），
        /// 删除时不退回状态
        /// </summary>
        /// <param name="ids">费用票据ID</param>
        /// <param name="direct">单据整理进入（true）与单据退回未整理或者个性化整理完成（false）的区分</param>
        void ReorganizeBill(List<long> ids, bool direct);

        /// <summary>
        /// 根据发票类型及原始图片路径查询
        /// </summary>
        /// <param name="billtype">发票类型</param>
        /// <param name="imgnativepath">原始图片</param>
        /// <returns></returns>
        FeeBillFeeInvoice GetFeeBillFeeInvoiceByImgNativePath(int billtype, string imgnativepath);

        /// <summary>
        /// 获取全部已上传图片列表
        /// </summary>
        /// <param name="billtype"></param>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <returns></returns>
        List<ReadyUploadImgDataDto> GetAllUploadImageList(int billtype, DateTime starttime, DateTime endtime);

        /// <summary>
        /// 据Remote Guid 删除费用票据
        /// </summary>
        /// <param name="remoteguid">RemoteGuid</param>
        void DeleteFeeInvoice(string remoteguid);

        /// <summary>
        /// 校验字段InvNo（发票号）值是否存在于表中
        /// </summary>
        /// <param name="billtype">发票类型</param>
        /// <param name="invno">发票号</param>
        /// <returns></returns>
        bool CheckInvnoNoIsExist(int billtype, string invno);

        /// <summary>
        /// 图片导入旧图片转新图片时修改ImgNativePath为MD5保存
        /// </summary>
        /// <param name="remoteguid">单据的RemoteGuid</param>
        /// <param name="imgnativepath">修改为MD5值的imgnativepath</param>
        void ChangeImageNativePath(string remoteguid, string imgnativepath);
    }
}
