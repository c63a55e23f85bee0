/*
 * Declares reading and inserting-or-updating the expense invoice custom setting; the getter takes
 * no key.
 */
using Finance.Entities.FeeBill;

namespace NotesManagement.Interface.FeeBill
{
    public interface IFeeBillFeeInvoiceCusSettingBLL
    {
        FeeBillFeeInvoiceCusSetting GetFeeBillFeeInvCusSetting();
        /// <summary>
        /// 按项目支出 支出票据单证--回单条件字段初始配置
        /// </summary>
        /// <param name="cusSetting"></param>
        void InsertOrUpdate(FeeBillFeeInvoiceCusSetting cusSetting);
    }
}
