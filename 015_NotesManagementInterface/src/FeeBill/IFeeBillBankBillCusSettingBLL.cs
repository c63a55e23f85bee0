/*
 * Declares reading and inserting-or-updating the bank receipt custom setting; the getter takes no
 * key.
 */
using Finance.Entities.FeeBill;

namespace NotesManagement.Interface.FeeBill
{
    public interface IFeeBillBankBillCusSettingBLL
    {
        FeeBillBankBillCusSetting GetFeeBillBankCusSetting();
        /// <summary>
        /// 按项目支出 银行回单单证--回单条件字段初始配置
        /// </summary>
        /// <param name="cusSetting"></param>
        void InsertOrUpdate(FeeBillBankBillCusSetting cusSetting);
    }
}
