/*
 * Declares admin operations over print reports, show items, users and per-account passwords.
 */
using System.Collections.Generic;
using NorsaLin.Entities; 
using NorsaLin.Entities.Admin;
namespace NorsaLin.IBLL
{
    public interface IAdminBLL
    {
        /// <summary>
        /// A bare null argument is ambiguous between this overload and the string one, so callers
        /// must cast it.
        /// </summary>
        List<NorsaLin.Entities.Admin.PrintReport> GetPrintReports(int? typeId);
        List<NorsaLin.Entities.Admin.PrintReport> GetPrintReports(string typeName);
        List<NorsaLin.Entities.Admin.ShowItem> GetShowItems(ShowOrderType orderType);
        List<User> GetAllUsers();
        void UpdateShow(List<ShowItem> showItems);
        AccountPassword GetAccountPassword(int accountid);
        void CreateOrUpdateAccountPassword(AccountPassword pwdInfo);
    }
}
