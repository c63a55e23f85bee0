/*
 * Declares reading and updating an account's tax base settings, plus updating only the
 * registration number for an account id.
 */
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.Interface
{
    public interface ITAccountTaxBaseBLL
    {
        AccountTaxBase GetAccountTaxBase(int accountid);

        /// <summary>
        /// Takes the whole settings object, unlike UpdateDjxh, which changes one value by account
        /// id.
        /// </summary>
        void UpdateAccountTaxBase(AccountTaxBase baseSettings);

        /// <summary>
        /// 更新登记序号
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="djxh"></param>
        void UpdateDjxh(int accountid, string djxh);
    }
}
