/*
 * Declares admin data access: display items read by order type and written back as a list, print
 * reports looked up by a nullable type id or by type name, all users, and one password record per
 * account.
 */
using NorsaLin.Entities;
using NorsaLin.Entities.Admin;
using System.Collections.Generic;

namespace NorsaLin.IDAL
{
    public interface IAdminDAL
    {

        void UpdateShow(List<ShowItem> showItems);
        List<ShowItem> GetShowItems(ShowOrderType orderType);
        /// <summary>
        /// The next line overloads this method with a string argument, so a literal null argument
        /// is ambiguous between int? and string and will not compile without a cast.
        /// </summary>
        List<PrintReport> GetPrintReports(int? typeId);
        List<PrintReport> GetPrintReports(string typeName);
        List<User> GetAllUsers();

        #region Account

        AccountPassword GetAccountPassword(int accountid);
        void CreateOrUpdateAccountPassword(AccountPassword pwdInfo);

        #endregion
    }
}
