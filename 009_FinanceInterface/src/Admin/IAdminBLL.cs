/*
 * Declares the administration business-layer contract: version, accounting standards and subject
 * conversion, accounts and their sync state, user checks and lock-out counters, menus, parameters,
 * display and authority items, print templates and their sharing, report configuration, order
 * column mapping, drag settings, raw SQL execution, and per-account tax login and tips. Only
 * signatures appear here, so all behaviour lives in implementations. Subject and SubjectType are
 * aliased to the NorsaLin transition types. User, Parameter and PrintReport are written with full
 * namespaces to select the NorsaLin types.
 */
using System.Collections.Generic;
using BriveLin.Entities.Admin;
using BriveLin.Entities.Finance.Ledger;
using NorsaLin.Entities.Admin;
using Finance.Entities.Admin;
using BriveLin.Entities.Admin.Dto;
using Subject = NorsaLin.Entities.Transition.Subject;
using SubjectType = NorsaLin.Entities.Transition.SubjectType;

namespace Finance.Interface.Admin
{
    public interface IAdminBLL
    {
        //--------------版本信息-------------
        BriveLin.Entities.Admin.Ver GetVersion();

        //-------------设置会计准则--------------
        List<Standard> GetStandards();
        /// <summary>
        /// Subjects here are the NorsaLin transition Subject chosen by the alias, filtered by an
        /// integer standard id.
        /// </summary>
        List<Subject> GetSubjects(int StandardId);
        /// <summary>
        /// Takes the target standard id and a list of SubjectConvert entries for the conversion,
        /// and returns nothing.
        /// </summary>
        void ConvertToStandard(int StandardId, List<SubjectConvert> mapSubjects);
        List<SubjectType> GetSubjectTypes(int StandardId);

        //---------------账套管理--------------------
        Account GetAccount(int Id);
        List<Account> GetAllAcounts();
        List<Account> GetAccountsByUserId(int Id);
        /// <summary>
        /// Pairs with SetAccountSyncState, which records an integer state per account id.
        /// </summary>
        List<Account> GetNeedSyncAccounts();
        void SetAccountSyncState(int accountid, int state);

        //------------------用户管理------------------
        //验证用户
        NorsaLin.Entities.Admin.User CheckUser(NorsaLin.Entities.Admin.User checkedUser);
        /// <summary>
        /// Overload keyed by a string user id, while the one above takes a whole User object.
        /// </summary>
        NorsaLin.Entities.Admin.User CheckUser(string userId);
        void UpdatePassword(string oldPsw, string newPsw);
        /// <summary>
        /// Takes a user id, an attempt count and a flag saying whether to lock the user as well.
        /// </summary>
        void UpdateTryNum(int userId, int num, bool toLockUser);
        List<NorsaLin.Entities.Admin.User> GetAllUsers();
        //获得历史密码
        List<string> GetHistoryPassword();

        //----------------菜单管理--------------------
        void CreateMenu(MenuTree menu);

        //---------------参数管理-------------------
        List<NorsaLin.Entities.Admin.Parameter> GetParameters();

        //---------------权限管理-------------------
        void UpdateShow(List<ShowItem> showItems);
        /// <summary>
        /// The ShowOrderType argument selects which ordering of show items is returned.
        /// </summary>
        List<ShowItem> GetShowItems(ShowOrderType orderType);
        List<UserAuthority> GetUserAuthorities(int userId);
        /// <summary>
        /// Returns button identifiers as strings for one user on one menu, with the menu id passed
        /// as a string.
        /// </summary>
        List<string> GetUserMenuButtons(int userid, string menuid);

        //----------打印管理-------------
        List<NorsaLin.Entities.Admin.PrintReport> GetAllPrintReports(int typeId);
        /// <summary>
        /// This overload takes a nullable type id, unlike GetAllPrintReports, which takes a
        /// required int; the next overload selects by type name instead.
        /// </summary>
        List<NorsaLin.Entities.Admin.PrintReport> GetPrintReports(int? typeId);
        List<NorsaLin.Entities.Admin.PrintReport> GetPrintReports(string typeName);
        //新增
        int CreatePrintReport(NorsaLin.Entities.Admin.PrintReport report);
        //编辑 NorsaLin.Entities.Admin.PrintReport
        void UpdatePrintReport(NorsaLin.Entities.Admin.PrintReport report);
        //上传一份报表
        void UpLoadPrint(SharedPrint order);
        void DeletePrint(int Id);
        /// <summary>
        /// Takes the type id together with the report id, naming which print report becomes the
        /// default within that type.
        /// </summary>
        void SetDefaultPrint(int typeId, int Id);
        //下载一份报表
        SharedPrint DownLoad(int Id);
        //分享对象的报表的列表查询
        List<SharedPrint> GetAllSharedPrints(int? typeId);

        //-------------报表配置--------------
        void CreateReportConfig(Report report);
        void UpdateReportConfig(Report report);
        void UpdateReport(Report report);
        /// <summary>
        /// Report ids are long here, while print report ids are int.
        /// </summary>
        void DeleteReport(long Id);

        //清除模板报表的编号
        void DeleteTplReport(long Id);
        void AdjustReport(long Id);
        Report GetReportConfig(long Id);

        //获得报表
        Report GetReport(long Id);
        List<Report> GetAllReports();
        List<ReportDetail> GetAllReportFuncDetails();
        void UpdateReportDetailSbjctInfo(List<ReportDetail> details);
        /// <summary>
        /// Takes an int id, matching the PrintReport ids rather than the long Report ids.
        /// </summary>
        void DeletePrintReport(int Id);

        //上传一份报表
        void UpLoadReport(TplReport report);
        //下载一份报表
        Report DownloadReport(long Id);
        //分享对象的报表的列表查询
        List<TplReport> GetAllSharedReports();

        //--------------------账套统计------------------
        //软件使用的月份数
        int UsedMonths(int softId);

        //-----------------Order配置--------------------
        List<OrderType> GetAllTypes();
        List<ColumnMapItem> GetProductMapItems();
        List<ColumnMapItem> GetOrderMapItems();

        void CreateDrag(Drag order);
        void UpdateDrag(Drag order);
        /// <summary>
        /// Drag settings can be looked up by DragSource or by start line and the code and name
        /// column indexes.
        /// </summary>
        Drag GetDragBySource(DragSource Id);
        Drag GetDragByBasicInfo(int startLine, int codeColIdx, int nameColIdx);

        /// <summary>
        /// Takes a complete SQL script as a single string.
        /// </summary>
        void ExecusteSqlScipt(string sql);

        //获取账套对应的报税登录名称
        string GetTaxLoginUserName(int accountid);

        /// <summary>
        /// 获取账套提醒
        /// </summary>
        /// <param name="accountid"></param>
        /// <returns></returns>
        AccountTip GetAccountTip(int accountid);
        /// <summary>
        /// 更新账套提醒信息
        /// </summary>
        /// <param name="accountTip"></param>
        void UpdateAccountTip(AccountTip accountTip);
    }
}
