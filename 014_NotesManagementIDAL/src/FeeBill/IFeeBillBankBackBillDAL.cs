using Finance.Entities.FeeBill;
using System;
using System.Collections.Generic;

namespace NotesManagement.IDAL.FeeBill
{
    /// <summary>
    /// 银行回单（支持格式为PNG JPG PDF）IDAL
    /// </summary>
    public interface IFeeBillBankBackBillDAL
    {
        /// <summary>
        /// 根据Remote Guid获取单据信息
        /// </summary>
        /// <param name="remoteguid">Remote Guid</param>
        /// <returns></returns>
        FeeBillBankBackBill GetFeeBillBankBackBill(string remoteguid);

        /// <summary>
        /// 根据ID批量获取单据信息
        /// </summary>
        /// <param name="ids">主键ID数组</param>
        /// <returns></returns>
        List<FeeBillBankBackBill> GetFeeBillBankBackBills(List<long> ids);

        /// <summary>
        /// 添加银行回单
        /// </summary>
        /// <param name="bill">银行回单实体</param>
        void AddFeeBillBankBackBill(FeeBillBankBackBill bill);

        /// <summary>
        /// 根据Remote Guid更新银行回单
        /// </summary>
        /// <param name="bill">银行回单实体</param>
        void EditFeeBillBankBackBill(FeeBillBankBackBill bill);

        /// <summary>
        /// 压缩，自动更新有差别的银行回单
        /// </summary>
        /// <param name="bill">银行回单实体</param>
        void SaveFeeBillBankBackBill(FeeBillBankBackBill bill);

        /// <summary>
        /// 查询银行回单列表
        /// </summary>
        /// <param name="feeBillBackBankBill">银行回单实体（查询条件使用） </param>
        /// <returns></returns>
        List<FeeBillBankBackBill> GetFeeBillBankBackBillList(FeeBillBankBackBill feeBillBackBankBill);

        /// <summary>
        /// 获取银行回单类型字典
        /// </summary>
        /// <returns></returns>
        List<FeeBillBaseBackBillType> GetFeeBillBaseBackBillTypeList();

        /// <summary>
        /// 获取银行回单状态字典
        /// </summary>
        /// <returns></returns>
        List<FeeBillBaseBillState> GetFeeBillBaseBillStateList();

        /// <summary>
        /// 回写单据记账状态(凭证删除/编辑与添加)
        /// </summary>
        /// <param name="id">银行回单ID</param>
        /// <param name="voucherid">凭证ID</param>
        void WriteBackVoucherId(long id, long voucherid);

        /// <summary>
        /// 单据整理时发票修改状态(正向与反向) 前端当前进入单据整理界面时将对应的票据修改为整理中(票据状态第二个字段），
        /// 单据退回未整理或者个性化整理完成回到整理列表界面时将票据改回存档状态(票据状态第二个字段），
        /// 删除时不退回状态
        /// </summary>
        /// <param name="ids">银行回单ID</param>
        /// <param name="direct">单据整理进入（true）与单据退回未整理或者个性化整理完成（false）的区分</param>
        void ReorganizeBill(List<long> ids, bool direct);

        /// <summary>
        /// 查询银行回单支持getview查看的图片
        /// </summary>
        /// <param name="imgnativepath">扫描图片原始路径</param>
        /// <returns></returns>
        FeeBillBankBackBill GetFeeBillBankBackBillByImgNativePath(string imgnativepath);

        /// <summary>
        /// 根据Remote Guid 删除银行回单
        /// </summary>
        /// <param name="remoteguid">RemoteGuid</param>
        void DeleteFeeBankBill(string remoteguid);

        /// <summary>
        /// 校验字段TradeNo（交易号）值是否存在于表中
        /// </summary>
        /// <param name="tradeno">交易号</param>
        /// <returns></returns>
        bool CheckTradeNoIsExist(string tradeno);

        /// <summary>
        /// 图片导入旧图片转新图片时修改ImgNativePath为MD5保存
        /// </summary>
        /// <param name="remoteguid">单据的RemoteGuid</param>
        /// <param name="imgnativepath">修改为MD5值的imgnativepath</param>
        void ChangeImageNativePath(string remoteguid, string imgnativepath);

        /// <summary>
        /// 批量修改银行名
        /// </summary>
        /// <param name="ids">ids</param>
        /// <param name="bankname">银行名</param>
        void EditBillBank(List<long> ids, string bankname);

        /// <summary>
        /// 修改备注
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="brief">备注</param>
        void EditBillBrief(long id, string brief);

        /// <summary>
        /// 修改科目
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="subjectid">科目id</param>
        void EditBillSubject(long id, long subjectid);
    }
}
