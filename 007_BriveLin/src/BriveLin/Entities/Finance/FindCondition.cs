using System;
using BriveLin.Entities.Finance.Ledger;
using BriveLin.Entities.Finance.BizSubject;
using BriveLin.Global;
using Subject = NorsaLin.Entities.Transition.Subject;

namespace BriveLin.Entities.Finance
{
	/// <summary>
	/// FindCondition。表示 财务系统的查询条件的实体类
	/// </summary>
	public class FindCondition
	{
		/// <summary>
		/// AndCondition defaults to false, as every bool field here does.
		/// </summary>
		public bool AndCondition
		{
			get { return m_bAndCondition; }
			set { m_bAndCondition = value;}
		}
		///<summary>
		/// AndCondition 的私有字段
		///</summary>
		private bool m_bAndCondition;
		/// <summary>
		/// ByPeriod and ByDate are independent flags, and nothing here stops both from being set.
		/// Period_From and Period_To are kept as given, with no check that From is not greater than
		/// To.
		/// </summary>
		public bool ByPeriod
		{
			get { return m_bByPeriod; }
			set { m_bByPeriod = value;}
		}
		///<summary>
		/// ByPeriod 的私有字段
		///</summary>
		private bool m_bByPeriod;
		public int Period_From
		{
			get { return m_nPeriod_From; }
			set { m_nPeriod_From = value;}
		}
		///<summary>
		/// Period_From 的私有字段
		///</summary>
		private int m_nPeriod_From;
		public int Period_To
		{
			get { return m_nPeriod_To; }
			set { m_nPeriod_To = value;}
		}
		///<summary>
		/// Period_To 的私有字段
		///</summary>
		private int m_nPeriod_To;
		public bool ByDate
		{
			get { return m_bByDate; }
			set { m_bByDate = value;}
		}
		///<summary>
		/// ByDate 的私有字段
		///</summary>
		private bool m_bByDate;
		/// <summary>
		/// DateTime defaults to DateTime.MinValue, so an unset StartDate or EndDate reads as that
		/// value rather than as empty. When ByDate is used, set both dates.
		/// </summary>
		public DateTime StartDate
		{
			get { return m_dateStart; }
			set { m_dateStart = value;}
		}
		///<summary>
		/// StartDate 的私有字段
		///</summary>
		private DateTime m_dateStart;
		public DateTime EndDate
		{
			get { return m_dateEnd; }
			set { m_dateEnd = value;}
		}
		///<summary>
		/// EndDate 的私有字段
		///</summary>
		private DateTime m_dateEnd;
		/// <summary>
		/// This is the only virtual member of the class, so a subclass or proxy can override only
		/// this one. It holds a Subject object, not a numeric id, and it starts as null.
		/// </summary>
		public virtual Subject SubjectID_From
		{
			get { return m_SubjectId_From; }
			set { m_SubjectId_From = value;}
		}
		///<summary>
		/// SubjectId_From 的私有字段
		///</summary>
		private Subject m_SubjectId_From;


		public int Level
		{
			get { return m_nLevel; }
			set { m_nLevel = value;}
		}
		///<summary>
		/// Level 的私有字段
		///</summary>
		private int m_nLevel;
		public string VoucherTypeID
		{
			get { return m_strVoucherType; }
			set { m_strVoucherType = value;}
		}
		///<summary>
		/// VoucherTypeID 的私有字段
		///</summary>
		private string m_strVoucherType;
		/// <summary>
		/// Voucher_From and Voucher_To default to 0, and the code does not check their order.
		/// </summary>
		public int Voucher_From
		{
			get { return m_nVoucher_From; }
			set { m_nVoucher_From = value;}
		}
		///<summary>
		/// Voucher_From 的私有字段
		///</summary>
		private int m_nVoucher_From;
		public int Voucher_To
		{
			get { return m_nVoucher_To; }
			set { m_nVoucher_To = value;}
		}
		///<summary>
		/// Voucher_To 的私有字段
		///</summary>
		private int m_nVoucher_To;
		public string Brief
		{
			get { return m_strBrief; }
			set { m_strBrief = value;}
		}
		///<summary>
		/// Brief 的私有字段
		///</summary>
		private string m_strBrief;
		public int Direct
		{
			get { return m_nDirect; }
			set { m_nDirect = value;}
		}
		///<summary>
		/// Direct 的私有字段
		///</summary>
		private int m_nDirect;
		/// <summary>
		/// MinMoney and MaxMoney both default to 0. A decimal cannot be null, so an unset bound
		/// looks the same as a bound of 0.
		/// </summary>
		public decimal MinMoney
		{
			get { return m_nMinMoney; }
			set { m_nMinMoney = value;}
		}
		///<summary>
		/// MinMoney 的私有字段
		///</summary>
		private decimal m_nMinMoney;
		public decimal MaxMoney
		{
			get { return m_nMaxMoney; }
			set { m_nMaxMoney = value;}
		}
		///<summary>
		/// MaxMoney 的私有字段
		///</summary>
		private decimal m_nMaxMoney;
		/// <summary>
		/// The nullable ints below start as null. Unlike the plain int fields, they can tell "not
		/// given" apart from 0.
		/// </summary>
		public int? MakerId
		{
			get { return m_nMakerId; }
			set { m_nMakerId = value;}
		}
		///<summary>
		/// MakerId 的私有字段
		///</summary>
		private int? m_nMakerId;
		public int? AuditorId
		{
			get { return m_nAuditorId; }
			set { m_nAuditorId = value;}
		}
		///<summary>
		/// AuditorId 的私有字段
		///</summary>
		private int? m_nAuditorId;
		public int? StateId
		{
			get { return m_nStateId; }
			set { m_nStateId = value;}
		}
		///<summary>
		/// StateId 的私有字段
		///</summary>
		private int? m_nStateId;
		public int? AuditState
		{
			get { return m_nAuditState; }
			set { m_nAuditState = value;}
		}
		///<summary>
		/// AuditState 的私有字段
		///</summary>
		private int? m_nAuditState;
		/// <summary>
		/// This is a public property, despite the field-style "b" prefix in its name. It defaults
		/// to false.
		/// </summary>
		public bool bOnlyNotZero
		{
			get { return m_bOnlyNotZero; }
			set { m_bOnlyNotZero = value;}
		}
		///<summary>
		/// bOnlyNotZero 的私有字段
		///</summary>
		private bool m_bOnlyNotZero;
		public int? Printed
		{
			get { return m_nPrinted; }
			set { m_nPrinted = value;}
		}
		///<summary>
		/// Printed 的私有字段
		///</summary>
		private int? m_nPrinted;
		/// <summary>
		/// The business partner and dimension ids are nullable longs, while MakerId and AuditorId
		/// above are nullable ints. Keep the types matched to whatever they are compared with.
		/// </summary>
		public long? ClientId
		{
			get { return m_nClientId; }
			set { m_nClientId = value;}
		}
		///<summary>
		/// ClientId 的私有字段
		///</summary>
		private long? m_nClientId;
		public long? VendorId
		{
			get { return m_nVendorId; }
			set { m_nVendorId = value;}
		}
		///<summary>
		/// VendorId 的私有字段
		///</summary>
		private long? m_nVendorId;
		public long? ProductId
		{
			get { return m_nProductId; }
			set { m_nProductId = value;}
		}
		///<summary>
		/// ProductId 的私有字段
		///</summary>
		private long? m_nProductId;
		public long? ProjectId
		{
			get { return m_nProjectId; }
			set { m_nProjectId = value;}
		}
		///<summary>
		/// ProjectId 的私有字段
		///</summary>
		private long? m_nProjectId;
		public long? StockId
		{
			get { return m_nStockId; }
			set { m_nStockId = value;}
		}
		///<summary>
		/// StockId 的私有字段
		///</summary>
		private long? m_nStockId;
		public long? DepartmentId
		{
			get { return m_nDepartmentId; }
			set { m_nDepartmentId = value;}
		}
		///<summary>
		/// DepartmentId 的私有字段
		///</summary>
		private long? m_nDepartmentId;
		public long? ClerkId
		{
			get { return m_nClerkId; }
			set { m_nClerkId = value;}
		}
		///<summary>
		/// ClerkId 的私有字段
		///</summary>
		private long? m_nClerkId;
		public string Item
		{
			get { return m_strItem; }
			set { m_strItem = value;}
		}
		///<summary>
		/// Item 的私有字段
		///</summary>
		private string m_strItem;
		/// <summary>
		/// SortList is stored as one raw string and is not parsed or validated in this class.
		/// </summary>
		public string SortList
		{
			get { return m_strSortList; }
			set { m_strSortList = value;}
		}
		///<summary>
		/// SortList 的私有字段
		///</summary>
		private string m_strSortList;
	}
}
