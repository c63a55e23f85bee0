using System.Collections.Generic;
using Finance.Entities.FeeBill;

namespace Finance.IDAL.FeeBill
{
    /// <summary>
    /// Bank receipts; a receipt is found either by its remote guid, its database id, its image path
    /// or its trade number, so each of these needs to stay unique for the lookups to return one
    /// bill.
    /// </summary>
    public interface IFeeBillBankBackBillDAL
    {

        /// <summary>
        /// 根据远程id，查找单据对象
        /// </summary>
        /// <param name="remoteguid"></param>
        /// <returns></returns>
        FeeBillBankBackBill GetFeeBillBankBackBill(string remoteguid);

        /// <summary>
        /// 根据id列表，查找单据对象
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        List<FeeBillBankBackBill> GetFeeBillBankBackBills(List<long> ids);

        /// <summary>
        /// Inserts a new receipt; use SaveFeeBillBankBackBill when it is not known whether the
        /// receipt already exists.
        /// </summary>
        void AddFeeBillBankBackBill(FeeBillBankBackBill bill);

        /// <summary>
        /// Updates an existing receipt in place.
        /// </summary>
        void EditFeeBillBankBackBill(FeeBillBankBackBill bill);

        /// <summary>
        ///保存单据对象到数据库端
        /// </summary>
        /// <param name="bill"></param>
        void SaveFeeBillBankBackBill(FeeBillBankBackBill bill);

        /// <summary>
        /// The passed bill acts as a filter template; its set fields narrow the result.
        /// </summary>
        List<FeeBillBankBackBill> GetFeeBillBankBackBillList(FeeBillBankBackBill feeBillBackBankBill);
        
        /// <summary>
        /// Lookup table of receipt types.
        /// </summary>
        List<FeeBillBaseBackBillType> GetFeeBillBaseBackBillTypeList();

        /// <summary>
        /// Lookup table of bill states.
        /// </summary>
        List<FeeBillBaseBillState> GetFeeBillBaseBillStateList();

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
        /// 根据图片路径查询单据
        /// </summary>
        /// <param name="imgnativepath"></param>
        /// <returns></returns>
        FeeBillBankBackBill GetFeeBillBankBackBillByImgNativePath(string imgnativepath);

        /// <summary>
        /// 删除银行回单
        /// </summary>
        /// <param name="remoteguid"></param>
        void DeleteFeeBankBill(string remoteguid);

        /// <summary>
        /// 检测交易流水号是否已存在
        /// </summary>
        /// <param name="tradeno"></param>
        /// <returns></returns>
        bool CheckTradeNoIsExist(string tradeno);

        /// <summary>
        /// 设置图片路径
        /// </summary>
        /// <param name="remoteguid"></param>
        /// <param name="imgnativepath"></param>
        void ChangeImageNativePath(string remoteguid, string imgnativepath);

        /// <summary>
        /// 修改开户行
        /// </summary>
        /// <param name="ids">单据ID列表</param>
        /// <param name="bankname">开户银行</param>
        void EditBillBank(List<long> ids, string bankname);

        /// <summary>
        /// 修改摘要
        /// </summary>
        /// <param name="id">单据ID</param>
        /// <param name="brief">摘要</param>
        void EditBillBrief(long id, string brief);

        /// <summary>
        /// 修改科目
        ///  </summary>
        /// <param name="id">单据ID</param>
        /// <param name="subjectid">科目ID</param>
        void EditBillSubject(long id, long subjectid);
    }
}
