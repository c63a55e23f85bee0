using Finance.Entities.FeeBill;

namespace Finance.IDAL.FeeBill
{
    /// <summary>
    /// Holds one settings record for expense invoices, so reads and writes need no key.
    /// </summary>
    public interface IFeeBillFeeInvoiceCusSettingDAL
    {

        /// <summary>
        /// 获取费用发票设置信息
        /// </summary>
        /// <returns></returns>
        FeeBillFeeInvoiceCusSetting GetFeeBillFeeInvCusSetting();

        /// <summary>
        /// 存在更新不存在插入
        /// </summary>
        /// <param name="cusSetting"></param>
        void InsertOrUpdate(FeeBillFeeInvoiceCusSetting cusSetting);
    }
}
