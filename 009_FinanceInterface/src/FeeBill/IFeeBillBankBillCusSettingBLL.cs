using Finance.Entities.FeeBill;

namespace Finance.Interface.FeeBill
{
    /// <summary>
    /// Holds one custom settings object for bank slips.
    /// </summary>
    public interface IFeeBillBankBillCusSettingBLL
    {
        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns></returns>
        FeeBillBankBillCusSetting GetFeeBillBankCusSetting();

        /// <summary>
        /// 存储配置
        /// </summary>
        /// <param name="cusSetting"></param>
        void InsertOrUpdate(FeeBillBankBillCusSetting cusSetting);

    }
}
