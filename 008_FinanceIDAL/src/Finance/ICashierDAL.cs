using System;
using System.Collections.Generic;
using BriveLin.Entities.Finance.Cash;

namespace Finance.IDAL.Finance
{
    /// <summary>
    /// Cash and bank accounts, journal bills, bank bills, cash counts and bank checks. Account ids
    /// are strings while journal and bank bill ids are Guids, so do not mix the two kinds of id.
    /// </summary>
    public interface ICashierDAL
    {
        #region account
        /// <summary>
        /// 创建账号
        /// </summary>
        /// <param name="account"></param>
        /// <param name="bank"></param>
        /// <returns></returns>
        void CreateAccount(CashAccount account, CashAccount bank);

        /// <summary>
        /// 更新账户
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        void UpdateAccount(CashAccount account);

        /// <summary>
        /// 删除账户 
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        void VirtualDeleteAccount(String ID);

        /// <summary>
        /// 通过账户ID查找账户信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        CashAccount GetAccountByID(String ID);

        /// <summary>
        /// 查询账户列表
        /// </summary>
        /// <returns></returns>
        IList<CashAccount> GetAccounts();

        /// <summary>
        /// 账户停用-启用
        /// </summary>
        /// <param name="ID">账户ID</param>
        /// <param name="state">状态</param>
        /// <returns></returns>
        void UpdateAccountState(String ID, bool state);
        #endregion

        #region journal
        /// <summary>
        /// 创建日记账单
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        void CreateJournal(JournalOrder order);

        /// <summary>
        /// 更新账单
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        void UpdateJournal(JournalOrder order);

        /// <summary>
        /// 删除账单（伪）
        /// </summary>
        /// <param name="uID"></param>
        /// <returns></returns>
        void VirtualDeleteJournal(Guid uID);

        /// <summary>
        /// 通过ID获取账单
        /// </summary>
        /// <param name="ID">账单ID</param>
        /// <returns></returns>
        JournalOrder GetJournal(Guid ID);

        /// <summary>
        /// 获取单据列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<JournalOrder> GetJournalList(CashCondition condition);

        /// <summary>
        /// 单据记账
        /// </summary>
        /// <param name="ID">单据ID</param>
        /// <param name="Entry">是否记账</param>
        /// <returns></returns>
        void EntryJournal(Guid ID, bool Entry);

        /// <summary>
        /// 单据反审核
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Reversed"></param>
        /// <param name="Date"></param>
        /// <param name="Reason"></param>
        /// <returns></returns>
        void ReverseJournal(Guid ID, bool Reversed, DateTime Date, string Reason);
        #endregion

        #region order
        /// <summary>
        /// 创建银行单据
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        void CreateBankOrderJournal(JournalOrder order);

        /// <summary>
        /// 更新银行单据
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        void UpdateBankOrderJournal(JournalOrder order);

        /// <summary>
        /// 删除单据（伪）
        /// </summary>
        /// <param name="uID"></param>
        /// <returns></returns>
        void VirtualDeleteBankOrderJournal(Guid uID);

        /// <summary>
        /// 通过ID获取银行单据
        /// </summary>
        /// <param name="ID">单据ID</param>
        /// <returns></returns>
        JournalOrder GetBankOrderJournal(Guid ID);

        /// <summary>
        /// 获取银行单据列表
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        IList<JournalOrder> GetBankOrderList(CashCondition condition);
        #endregion

        #region check
        /// <summary>
        /// 创建现金盘点
        /// </summary>
        /// <param name="check"></param>
        /// <returns></returns>
        void CreateCashCheck(CashCheck check);

        /// <summary>
        /// 获取现金盘点列表
        /// </summary>
        /// <param name="ID">账户ID</param>
        /// <param name="Date">日期</param>
        /// <returns></returns>
        IList<CashCheck> GetCashCheck(String ID, DateTime Date);

        /// <summary>
        /// 银行对账
        /// </summary>
        /// <param name="BankID">银行ID</param>
        /// <param name="dStart">起始时间</param>
        /// <param name="dEnd">结束时间</param>
        /// <returns></returns>
        void CheckBank(String BankID, DateTime dStart, DateTime dEnd);

        /// <summary>
        /// 取消银行对账
        /// </summary>
        /// <param name="CheckID"></param>
        /// <returns></returns>
        void RemoveCheck(Guid CheckID);

        /// <summary>
        /// 银行对账列表
        /// </summary>
        /// <param name="BankID"></param>
        /// <param name="dStart"></param>
        /// <param name="dEnd"></param>
        /// <returns></returns>
        IList<BankCheck> GetBankCheckList(String BankID, DateTime dStart, DateTime dEnd);
        #endregion

        #region report
        /// <summary>
        /// 日报查询
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        IList<DayReport> GetDayReports(DateTime date);

        /// <summary>
        /// 月报查询
        /// </summary>
        /// <param name="Year"></param>
        /// <returns></returns>
        IList<MonthReport> GetMonthReports(int Year);
        #endregion
    }
}
