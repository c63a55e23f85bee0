/*
 * Carries the filters for querying an account's income invoices: an optional account id, a date
 * range, a start and end invoice number, and the seller's name and tax number. Each property only
 * reads and writes its own backing field. The one default set in this class is IgnorePeriod, which
 * starts as true.
 */
using System;
using System.Diagnostics;

namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 企业进项发票查询模型
    /// </summary>
    public class QueryIncomeInvoiceInput
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32? m_AccountId;
        /// <summary>
        /// This id is nullable, unlike Accountid in the report input, so a missing account reads as
        /// null rather than 0.
        /// </summary>
        public Int32? AccountId
        {
            get { return this.m_AccountId; }
            set { this.m_AccountId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_DateStart;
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
        /// Invoice numbers are kept as strings, so any leading zeros a caller supplies are kept as
        /// given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_NoStart;
        public string NoStart
        {
            get { return this.m_NoStart; }
            set { this.m_NoStart = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_NoEnd;
        public string NoEnd
        {
            get { return this.m_NoEnd; }
            set { this.m_NoEnd = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_SalerName;
        public string SalerName
        {
            get { return this.m_SalerName; }
            set { this.m_SalerName = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_SalerTaxNum;
        public string SalerTaxNum
        {
            get { return this.m_SalerTaxNum; }
            set { this.m_SalerTaxNum = value; }
        }

        /// <summary>
        /// This starts as true, so a new instance reports true unless a caller sets it to false.
        /// DateStart and DateEnd, if never set, stay at DateTime.MinValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool m_IgnorePeriod = true;
        /// <summary>
        /// 查询时是否忽略发票日期
        /// </summary>
        public bool IgnorePeriod
        {
            get { return this.m_IgnorePeriod; }
            set { this.m_IgnorePeriod = value; }
        }

        public QueryIncomeInvoiceInput()
        {
        }
    }
}
