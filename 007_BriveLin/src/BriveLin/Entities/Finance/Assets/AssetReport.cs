/*
 * Carries one row of a fixed asset ledger report: date, voucher number, summary, and debit and
 * credit columns for both original value and depreciation. Unlike the other asset types here, it
 * derives from no entity base class, so it has no inherited identifier and only holds values that
 * other code fills in. All amounts are double and are stored as given, and no balance is derived
 * from them.
 */
using System;
using System.Diagnostics;

namespace BriveLin.Entities.Finance.Assets
{
	public class AssetReport
	{
		/// <summary>
		/// 日期
		/// </summary>
		public System.DateTime Date
		{
			[DebuggerStepThrough()]
			get { return date; }
			[DebuggerStepThrough()]
			set { date = value; }
		}
		/// <summary>
		/// Date is a non-nullable DateTime, so a row whose date was never set reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime date;
        /// <summary>
		/// 凭证号
		/// </summary>
		public string VoucherNo
		{
			[DebuggerStepThrough()]
			get { return voucherNo; }
			[DebuggerStepThrough()]
			set { voucherNo = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string voucherNo;
        /// <summary>
		/// 摘要
		/// </summary>
		public string Brief
		{
			[DebuggerStepThrough()]
			get { return brief; }
			[DebuggerStepThrough()]
			set { brief = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string brief;
        /// <summary>
		/// 原值借方
		/// </summary>
		public double OriginDebit
		{
			[DebuggerStepThrough()]
			get { return originDebit; }
			[DebuggerStepThrough()]
			set { originDebit = value; }
		}
		/// <summary>
		/// Original value and depreciation each keep separate debit and credit fields, so one row
		/// can carry figures on both sides at once.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double originDebit;
        /// <summary>
		/// 原值贷方
		/// </summary>
		public double OriginCredit
		{
			[DebuggerStepThrough()]
			get { return originCredit; }
			[DebuggerStepThrough()]
			set { originCredit = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double originCredit;
        /// <summary>
		/// 折旧借方
		/// </summary>
		public double DepreciateDebit
		{
			[DebuggerStepThrough()]
			get { return depreciateDebit; }
			[DebuggerStepThrough()]
			set { depreciateDebit = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double depreciateDebit;
        /// <summary>
		/// 折旧贷方
		/// </summary>
		public double DepreciateCredit
		{
			[DebuggerStepThrough()]
			get { return depreciateCredit; }
			[DebuggerStepThrough()]
			set { depreciateCredit = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double depreciateCredit;
    }
}
