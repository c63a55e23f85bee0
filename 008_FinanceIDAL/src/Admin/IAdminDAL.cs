/*
 * Declares data access for administration: version, accounting standards with their subjects,
 * accounts and their sync state, users and login attempts, parameters, menus and display order,
 * print templates, permissions, report configurations, column mappings, drags and per-account tax
 * tips. The members fall into independent groups by region. Print and report templates each have a
 * local set and a shared set, and the upload and download members move templates between the two.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.Admin;
using BriveLin.Entities.Admin.Dto;
using NorsaLin.Entities.Admin;
using Finance.Entities.Admin;
using BriveLin.Entities.Finance.Ledger;
using SubjectType = NorsaLin.Entities.Transition.SubjectType;

namespace Finance.IDAL.Admin
{
    public interface IAdminDAL
    {

        #region Version

        Ver GetVersion();
        #endregion

        #region Standard
        List<Standard> GetStandards();
        #endregion

        #region Subject

        List<NorsaLin.Entities.Transition.Subject> GetSubjects(int StandardId);
        /// <summary>
        /// Takes the target standard id together with a list of subject mappings, so one call
        /// converts against a single standard.
        /// </summary>
        void ConvertToStandard(int StandardId, List<SubjectConvert> mapSubjects);
        List<SubjectType> GetSubjectTypes(int StandardId);

        #endregion

        #region Account

        Account GetAccount(int Id);
        List<Account> GetAllAcounts();

        List<Account> GetAccountsByUserId(int Id);
        List<Account> GetNeedSyncAccounts();
        /// <summary>
        /// The sync state is a plain int rather than an enum, so callers and the store must agree
        /// on the codes used.
        /// </summary>
        void SetAccountSyncState(int accountid, int state);

        #endregion

        #region User

        NorsaLin.Entities.Admin.User CheckUser(string userId);
        void UpdatePassword(string oldPsw, string newPsw);
        /// <summary>
        /// Here the user is an int id, while CheckUser takes a string; the attempt count and the
        /// lock flag are separate arguments, so the caller decides locking rather than having it
        /// derived from num.
        /// </summary>
        void UpdateTryNum(int userId, int num,bool toLockUser);
        List<NorsaLin.Entities.Admin.User> GetAllUsers();
        List<string> GetHistoryPassword();
        #endregion

        #region Parameters
        List<NorsaLin.Entities.Admin.Parameter> GetParameters();
        #endregion

        #region Menu

        /// <summary>
        /// 临时新增菜单配置
        /// </summary>
        /// <param name="menu"></param>
        void CreateMenu(BriveLin.Entities.Admin.MenuTree menu);
        void UpdateShow(List<NorsaLin.Entities.Admin.ShowItem> showItems);
        /// <summary>
        /// Display items are read per ShowOrderType, but UpdateShow writes them back as one list
        /// without that type.
        /// </summary>
        List<NorsaLin.Entities.Admin.ShowItem> GetShowItems(NorsaLin.Entities.Admin.ShowOrderType orderType);

        #endregion
        #region Print
        #region 当前状态下的打印
        /// <summary>
        /// 新增打印模板
        /// </summary>
        /// <param name="report"></param>
        int CreatePrintReport(PrintReport report);
        void UpdatePrintReport(PrintReport report);
        void DeletePrintReport(int Id);
        /// <summary>
        /// Needs both the print type and the template id, so the default is chosen within one type.
        /// </summary>
        void SetDefaultPrint(int typeId, int Id);
        List<PrintReport> GetAllPrintReports(int typeId);
        /// <summary>
        /// typeId is nullable here, unlike in GetAllPrintReports; the overload below selects by a
        /// type name string instead of an id.
        /// </summary>
        List<PrintReport> GetPrintReports(int? typeId);
        List<PrintReport> GetPrintReports(string typeName);
        #endregion
        #region 供平台管理员将打印上传到中心库
        void DeletePrint(int Id);
        void UpLoadPrint(SharedPrint order);
        SharedPrint DownLoad(int Id);
        List<SharedPrint> GetAllSharedPrints(int? typeId);
        #endregion
        #endregion
        #region 权限
        List<UserAuthority> GetUserAuthorities(int userId);
        /// <summary>
        /// 通过用户和菜单ID,获得用户在当前菜单下具有的操作按钮
        /// </summary>
        /// <param name="userid">用户ID</param>
        /// <param name="menuid">请求操作的菜单ID</param>
        /// <returns></returns>
        List<string> GetUserMenuButtons(int userid, string menuid);
        #endregion
        #region Report

        void CreateReportConfig(Report report);
        void UpdateReportConfig(Report report);
        void UpdateReport(Report report);
        void DeleteTplReport(long Id);
        void DeleteReport(long Id);
        void AdjustReport(long Id);
        Report GetReportConfig(long Id);
        Report GetReport(long Id);
        List<Report> GetAllReports();
        List<ReportDetail> GetAllReportFuncDetails();
        void UpdateReportDetailSbjctInfo(List<ReportDetail> details);

        #endregion

        #region 模板传输

        void UpLoadReport(TplReport report);
        /// <summary>
        /// Returns a Report rather than a TplReport, so a downloaded shared template arrives in the
        /// local report shape.
        /// </summary>
        Report DownloadReport(long Id);
        List<TplReport> GetAllSharedReports();
        #endregion

        int UsedMonths(int softId);

        /// <summary>
        /// 取得所有类型
        /// </summary>
        List<OrderType> GetAllTypes();
        List<ColumnMapItem> GetProductMapItems();
        List<ColumnMapItem> GetOrderMapItems();

        void CreateDrag(Drag order);
        void UpdateDrag(Drag order);
        Drag GetDragBySource(DragSource Id);
        /// <summary>
        /// Finds a drag by its start line and its code and name column indexes instead of by
        /// source.
        /// </summary>
        Drag GetDragByBasicInfo(int startLine, int codeColIdx, int nameColIdx);
        
        void ExecusteSqlScipt(string sql);

        #region 挂接国家税务总局自然人平台
        string GetTaxLoginUserName(int accountid);
        AccountTip GetAccountTip(int accountid);
        void UpdateAccountTip(AccountTip accountTip);
        #endregion

    }
}
