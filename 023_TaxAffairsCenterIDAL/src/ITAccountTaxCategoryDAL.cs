using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;
using NorsaLin.Entities;

namespace TaxAffairsCenter.IDAL
{
    /// <summary>
    /// 账户税种相关操作
    /// </summary>
    public interface ITAccountTaxCategoryDAL
    {
        /// <summary>
        /// 添加账户税种
        /// </summary>
        /// <param name="atc"></param>
        void AddAccountTaxCagetory(AccountTaxCategory atc);

        /// <summary>
        /// 批量添加账户税种
        /// </summary>
        /// <param name="acts"></param>
        void BatchAddAccountTaxCagetory(List<AccountTaxCategory> acts);

        /// <summary>
        /// 编辑账户税种
        /// </summary>
        /// <param name="atc"></param>
        void ModifyAccountTaxCagetory(AccountTaxCategory atc);

        /// <summary>
        /// 删除账户税种
        /// </summary>
        /// <param name="atc"></param>
        void DeleteAccountTaxCagetory(AccountTaxCategory atc);

        /// <summary>
        /// 获取账户下税种
        /// </summary>
        /// <param name="accountid"></param>
        List<AccountTaxCategory> GetAccountTaxCagetory(int accountid);

        /// <summary>
        /// 获取税种名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        string GetTaxName(string code);
    }
}
