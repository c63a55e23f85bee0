/*
 * Carries the filters for a report over an account's income invoices: an account id, a start and
 * end date, and an optional goods code and goods name. It holds no logic, and each property only
 * reads and writes its own backing field.
 */
using System;
using System.Diagnostics;

namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 企业进项发票查询模型
    /// </summary>
    public class GetIncomeDataToReportInput
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 m_Accountid;
        /// <summary>
        /// This is a non-nullable int, so an unset id reads as 0 rather than null.
        /// </summary>
        public Int32 Accountid
        {
            get { return this.m_Accountid; }
            set { this.m_Accountid = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_DateStart;
        /// <summary>
        /// Both dates are value types, so if a caller never sets them they stay at
        /// DateTime.MinValue and the range has no real bounds.
        /// </summary>
        public DateTime DateStart
        {
            get { return this.m_DateStart; }
            set { this.m_DateStart = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_DateEnd;
        public DateTime DateEnd
        {
            get { return this.m_DateEnd; }
            set { this.m_DateEnd = value; }
        }

        /// <summary>
        /// 货物编码
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_GoodsCode;
        public string GoodsCode
        {
            get { return this.m_GoodsCode; }
            set { this.m_GoodsCode = value; }
        }

        /// <summary>
        /// 货物名称
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_ItemsName;
        public string ItemsName
        {
            get { return this.m_ItemsName; }
            set { this.m_ItemsName = value; }
        }

        public GetIncomeDataToReportInput()
        {
        }
    }
}
