using Finance.Entities.FeeBill;

namespace NotesManagement.IDAL.FeeBill
{
    /// <summary>
    /// 费用票据（发票、清单、行程、汇总等）个性化设置 IDAL
    /// </summary>
    public interface IFeeBillFeeInvoiceCusSettingDAL
    {
        /// <summary>
        /// 获取当前账套的个性化设置配置
        /// </summary>
        /// <returns></returns>
        FeeBillFeeInvoiceCusSetting GetFeeBillFeeInvCusSetting();

        /// <summary>
        /// 账套的费用发票个性化设置如果有记录则更新，没有则添加
        /// </summary>
        /// <param name="cusSetting"></param>
        void InsertOrUpdate(FeeBillFeeInvoiceCusSetting cusSetting);
    }
}
