/*
 * Declares storage and lookup of bank receipt bills. Bills are fetched by remote guid, id list,
 * image path or a filter bill. The contract also covers add, edit and save, base type and state
 * lists, voucher write-back, reordering, trade number checks and batch edits of bank, brief and
 * subject.
 */
using System.Collections.Generic;
using Finance.Entities.FeeBill;

namespace Finance.Interface.FeeBill
{
    public interface IFeeBillBankBackBillBLL
    {
        /// <summary>
        /// Single bills are found by the remote guid string, which also keys deletion and image
        /// path changes.
        /// </summary>
        FeeBillBankBackBill GetFeeBillBankBackBill(string remoteguid);
        List<FeeBillBankBackBill> GetFeeBillBankBackBills(List<long> ids);
        void AddFeeBillBankBackBill(FeeBillBankBackBill bill);
        void EditFeeBillBankBackBill(FeeBillBankBackBill bill);
        void SaveFeeBillBankBackBill(FeeBillBankBackBill bill);

        /// <summary>
        /// Takes a FeeBillBankBackBill as the filter object for the list query.
        /// </summary>
        List<FeeBillBankBackBill> GetFeeBillBankBackBillList(FeeBillBankBackBill feeBillBackBankBill);
        List<FeeBillBaseBackBillType> GetFeeBillBaseBackBillTypeList();
        List<FeeBillBaseBillState> GetFeeBillBaseBillStateList();


        /// <summary>
        /// Links one bill id to a voucher id, both long.
        /// </summary>
        void WriteBackVoucherId(long id, long voucherid);

        /// <summary>
        /// 重新排序
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="direct">如果id为负数，true：前移，false：后移</param>
        void ReorganizeBill(List<long> ids, bool direct = true);

        FeeBillBankBackBill GetFeeBillBankBackBillByImgNativePath(string imgnativepath);

        void DeleteFeeBankBill(string remoteguid);

        /// <summary>
        /// Returns whether a bill with this trade number exists.
        /// </summary>
        bool CheckTradeNoIsExist(string tradeno);

        void ChangeImageNativePath(string remoteguid, string imgnativepath);

        /// <summary>
        /// 批量编辑银行回单--编辑银行
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="bankname"></param>
        void EditBillBank(List<long> ids, string bankname);

        /// <summary>
        /// 批量编辑银行回单 -- 编辑摘要
        /// </summary>
        /// <param name="id"></param>
        /// <param name="brief"></param>
        void EditBillBrief(long id, string brief);

        /// <summary>
        /// 批量编辑银行回单--编辑会计科目
        /// </summary>
        /// <param name="id"></param>
        /// <param name="subjectid"></param>
        void EditBillSubject(long id, long subjectid);



    }
}
