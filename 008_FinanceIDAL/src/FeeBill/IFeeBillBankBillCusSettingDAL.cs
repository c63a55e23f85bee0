using Finance.Entities.FeeBill;

namespace Finance.IDAL.FeeBill
{
    /// <summary>
    /// Holds one settings record for bank receipts, so reads and writes need no key.
    /// </summary>
    public interface IFeeBillBankBillCusSettingDAL
    {

        /// <summary>
        /// 获取银行回单设置
        /// </summary>
        /// <returns></returns>
        FeeBillBankBillCusSetting GetFeeBillBankCusSetting();

        /// <summary>
        /// 存在更新不存在插入
        /// </summary>
        /// <param name="cusSetting"></param>
        void InsertOrUpdate(FeeBillBankBillCusSetting cusSetting);
    }
}
