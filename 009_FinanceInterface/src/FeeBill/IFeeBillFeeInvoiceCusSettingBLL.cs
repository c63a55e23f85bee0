using Finance.Entities.FeeBill;

namespace Finance.Interface.FeeBill
{
    /// <summary>
    /// Holds one custom settings object for expense receipts.
    /// </summary>
    public interface IFeeBillFeeInvoiceCusSettingBLL
    {
        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns></returns>
        FeeBillFeeInvoiceCusSetting GetFeeBillFeeInvCusSetting();

        /// <summary>
        /// 存储配置
        /// </summary>
        /// <param name="cusSetting"></param>
        void InsertOrUpdate(FeeBillFeeInvoiceCusSetting cusSetting);
    }
}
