using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.IDAL
{
    /// <summary>
    /// 纳税基础设置相关数据操作
    /// </summary>
    public interface ITAccountTaxBaseDAL
    {
        /// <summary>
        /// 获取账户纳税基础设置
        /// </summary>
        /// <param name="accountid"></param>
        /// <returns></returns>
        AccountTaxBase GetAccountTaxBase(int accountid);

        /// <summary>
        /// 更新账户纳税基础设置
        /// </summary>
        /// <param name="baseSettings"></param>
        void UpdateAccountTaxBase(AccountTaxBase baseSettings);

        /// <summary>
        /// 更新账户登记序号
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="djxh"></param>
        void UpdateDjxh(int accountid, string djxh);
    }
}
