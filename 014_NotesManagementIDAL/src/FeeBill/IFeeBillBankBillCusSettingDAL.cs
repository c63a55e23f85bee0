using Finance.Entities.FeeBill;

namespace NotesManagement.IDAL.FeeBill
{
    /// <summary>
    /// 银行回单（支持格式为PNG JPG PDF）个性化设置IDAL
    /// </summary>
    public interface IFeeBillBankBillCusSettingDAL
    {
        /// <summary>
        /// 获取当前账套的个性化设置配置
        /// </summary>
        /// <returns></returns>
        FeeBillBankBillCusSetting GetFeeBillBankCusSetting();

        /// <summary>
        /// 账套的银行回单个性化设置如果有记录则更新，没有则添加
        /// </summary>
        /// <param name="cusSetting"></param>
        void InsertOrUpdate(FeeBillBankBillCusSetting cusSetting);
    }
}
