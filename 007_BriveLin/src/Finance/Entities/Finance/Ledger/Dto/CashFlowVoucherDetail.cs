/*
 * Represents one voucher detail line examined during cash flow analysis. It carries the detail id,
 * cash flow category, subject full name, debit and credit amounts, and how the category was
 * matched. It also exposes a read-only debit or credit side derived from the stored amounts.
 */
using System;
using BriveLin.Entities.Finance.Ledger;
using Direct = NorsaLin.Entities.Transition.Direct;

namespace Finance.Entities.Finance.Ledger.Dto
{
	/// <summary>
	/// 现金流分析时的凭证
	/// </summary>
	public class CashFlowVoucherDetail
	{
		/// <summary>
		/// 凭证明细ID
		/// </summary>
		private long _id;
		public long id { get { return _id; } set{ _id = value;} }
		
		/// <summary>
		/// 现金流量分类ID
		/// </summary>
		private Nullable<int> _cashflowid;
		public Nullable<int> cashflowid { get { return _cashflowid; } set{ _cashflowid = value;} }
		
		/// <summary>
		/// 科目全称
		/// </summary>
		private string _subjectfullname;
		public string subjectfullname { get { return _subjectfullname; } set{ _subjectfullname = value;} }
		
		private Nullable<decimal> _debit;
		public Nullable<decimal> debit { get { return _debit; } set{ _debit = value;} }
		
		private Nullable<decimal> _credit;
		public Nullable<decimal> credit { get { return _credit; } set{ _credit = value;} }
		
		/// <summary>
		/// 分类匹配方式
		/// </summary>
		private CashFlowMatchTypeEnum _cashflowmatchtype;
		public CashFlowMatchTypeEnum cashflowmatchtype { get { return _cashflowmatchtype; } set{ _cashflowmatchtype = value;} }
		
		/// <summary>
		/// The side is Debit only when debit has a nonzero value, and credit is never inspected.
		/// For example, debit null with credit 300 gives Credit, and debit 0 with credit 0 also
		/// gives Credit.
		/// </summary>
		public Direct direct { get { return (_debit.HasValue && _debit.Value != 0) ? Direct.Debit : Direct.Credit; } }
		
	}
}
