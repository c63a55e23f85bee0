/*
 * Holds the filter criteria for adjusting the cash flow in/out classification of voucher entries:
 * account set, period, keyword, subject code or name, brief, an amount range, a voucher number
 * range, a cash flow category and two match-mode values. Each property reads and writes its
 * private field directly, with no validation or defaults. So any combination of values can be
 * stored, and nullable members can simply be left unset.
 */
using System;

namespace Finance.Entities.Finance.Ledger.Dto
{
	/// <summary>
	/// 调整现金流出入条件
	/// </summary>
	public class CashFlowInputCondition
	{
		/// <summary>
		/// 帐套
		/// </summary>
		private int accountid;
		/// <summary>
		/// AccountId is a non-nullable int, so an unset account set reads as 0 rather than null,
		/// unlike every other numeric criterion here.
		/// </summary>
		public int AccountId { get { return accountid; } set{ accountid = value;} }
		
		/// <summary>
		/// 期间
		/// </summary>
		private Nullable<int> period;
		public Nullable<int> Period { get { return period; } set{ period = value;} }
		
		/// <summary>
		/// 关键词
		/// </summary>
		private string keyword;
		public string KeyWord { get { return keyword; } set{ keyword = value;} }
		
		/// <summary>
		/// 科目编码，科目名称
		/// </summary>
		private string subjectcodeorname;
		public string SubjectCodeOrName { get { return subjectcodeorname; } set{ subjectcodeorname = value;} }
		
		/// <summary>
		/// 摘要
		/// </summary>
		private string brief;
		public string Brief { get { return brief; } set{ brief = value;} }
		
		/// <summary>
		/// 金额大于等于
		/// </summary>
		private Nullable<decimal> moneymin;
		/// <summary>
		/// MoneyMin and MoneyMax are independent inclusive bounds. Nothing here checks that
		/// MoneyMin does not exceed MoneyMax, so a range such as 500 to 100 is stored as given.
		/// </summary>
		public Nullable<decimal> MoneyMin { get { return moneymin; } set{ moneymin = value;} }
		
		/// <summary>
		/// 金额小于等于
		/// </summary>
		private Nullable<decimal> moneymax;
		public Nullable<decimal> MoneyMax { get { return moneymax; } set{ moneymax = value;} }
		
		/// <summary>
		/// 凭证号大于等于
		/// </summary>
		private Nullable<int> voucherNoMin;
		/// <summary>
		/// VoucherNoMin and VoucherNoMax follow the same pattern: inclusive, separately nullable,
		/// and not checked against each other.
		/// </summary>
		public Nullable<int> VoucherNoMin { get { return voucherNoMin; } set{ voucherNoMin = value;} }
		
		/// <summary>
		/// 凭证号小于等于
		/// </summary>
		private Nullable<int> voucherNoMax;
		public Nullable<int> VoucherNoMax { get { return voucherNoMax; } set{ voucherNoMax = value;} }
		
		/// <summary>
		/// 现金流量分类ID
		/// </summary>
		private Nullable<int> cashflowid;
		public Nullable<int> CashFlowId { get { return cashflowid; } set{ cashflowid = value;} }
		
		/// <summary>
		/// 凭证匹配方式
		/// </summary>
		private Nullable<int> cashflowmatch;
		/// <summary>
		/// CashFlowMatch and CashFlowMatchType are raw nullable ints. No conversion to
		/// CashFlowMatchTypeEnum happens in this class, so any integer can be stored.
		/// </summary>
		public Nullable<int> CashFlowMatch { get { return cashflowmatch; } set{ cashflowmatch = value;} }
		
		/// <summary>
		/// 现金流出入分类匹配方式
		/// </summary>
		private Nullable<int> cashflowmatchtype;
		public Nullable<int> CashFlowMatchType { get { return cashflowmatchtype; } set{ cashflowmatchtype = value;} }
		
	}
}
