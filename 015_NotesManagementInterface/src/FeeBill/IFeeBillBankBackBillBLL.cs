/*
 * Declares the store for bank receipt bills: lookups by remoteguid, by id list, by image path and
 * by filter entity; add, edit and save; voucher id write back; reorganizing into folders; and
 * edits of bank name, brief and subject. The remoteguid identifies a bill for lookup, deletion and
 * image path change, while numeric ids drive the batch and voucher operations.
 */
using Finance.Entities.FeeBill;
using System.Collections.Generic;
using System.Collections.Generic;

namespace NotesManagement.Interface.FeeBill
{
    public interface IFeeBillBankBackBillBLL
    {
        FeeBillBankBackBill GetFeeBillBankBackBill(string remoteguid);
        List<FeeBillBankBackBill> GetFeeBillBankBackBills(List<long> ids);
        void AddFeeBillBankBackBill(FeeBillBankBackBill bill);
        void EditFeeBillBankBackBill(FeeBillBankBackBill bill);
        void SaveFeeBillBankBackBill(FeeBillBankBackBill bill);
        /// <summary>
        /// The filter has the same entity type as the results, so query conditions travel in that
        /// entity's own fields.
        /// </summary>
        List<FeeBillBankBackBill> GetFeeBillBankBackBillList(FeeBillBankBackBill feeBillBackBankBill);

        /// <summary>
        /// 获取按项目支出单据类型
        /// </summary>
        /// <returns></returns>
        List<FeeBillBaseBackBillType> GetFeeBillBaseBackBillTypeList();

        /// <summary>
        /// 获取按项目支出单据状态
        /// </summary>
        /// <returns></returns>
        List<FeeBillBaseBillState> GetFeeBillBaseBillStateList();

        void WriteBackVoucherId(long id, long voucherid);

        /// <summary>
        /// 银行回单整理(按财务制度配置的多媒体附件模块分割文件夹)
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="direct"></param>
        void ReorganizeBill(List<long> ids, bool direct = true);

        FeeBillBankBackBill GetFeeBillBankBackBillByImgNativePath(string imgnativepath);

        /// <summary>
        /// 删除银行回单
        /// </summary>
        /// <param name="remoteguid"></param>
        void DeleteFeeBankBill(string remoteguid);

        bool CheckTradeNoIsExist(string tradeno);

        void ChangeImageNativePath(string remoteguid, string imgnativepath);

        /// <summary>
        /// Bank name is set on many ids in one call, while brief and subject each change one bill.
        /// </summary>
        void EditBillBank(List<long> ids, string bankname);
        void EditBillBrief(long id, string brief);
        void EditBillSubject(long id, long subjectid);
    }
}
