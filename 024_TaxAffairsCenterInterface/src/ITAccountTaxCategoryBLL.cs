using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.Interface
{
    /// <summary>
    /// 创建账套业务逻辑接口
    /// </summary>
    public interface ITAccountTaxCategoryBLL
    {
        /// <summary>
        /// 添加账套税种
        /// </summary>
        /// <param name="atc"></param>
        void AddAccountTaxCagetory(AccountTaxCategory atc);

        /// <summary>
        /// 批量添加账套税种
        /// </summary>
        /// <param name="acts"></param>
        void BatchAddAccountTaxCagetory(List<AccountTaxCategory> acts);

        /// <summary>
        /// 修改账套的税种信息
        /// </summary>
        /// <param name="atc"></param>
        void ModifyAccountTaxCagetory(AccountTaxCategory atc);

        /// <summary>
        /// 删除账套的税种信息
        /// </summary>
        /// <param name="atc"></param>
        void DeleteAccountTaxCagetory(AccountTaxCategory atc);

        /// <summary>
        /// 获取账套的税种列表
        /// </summary>
        /// <param name="accountid"></param>
        /// <returns></returns>
        List<AccountTaxCategory> GetAccountTaxCagetory(int accountid);

        /// <summary>
        /// 获取某个POS税种的税种名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        string GetTaxName(string code);
    }
}
