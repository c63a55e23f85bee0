using System;
using BriveLin.Entities.Finance.Ledger;

namespace Finance.Entities.RawVoucher.BankJournal
{
	/// <summary>
	/// Links a counterparty name within an account to a remembered ledger subject for one income or
	/// payment direction.
	/// </summary>
	public class BankCompanySubjectMemory
	{
		public global::System.Nullable<long> id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		public int accountid
		{
			get
			{
				return this._accountid;
			}
			set
			{
				this._accountid = value;
			}
		}

		/// <summary>
		/// Stored as given; the code applies no trimming or case rules, so lookups by name match
		/// only exact strings unless callers normalise.
		/// </summary>
		public string companyname
		{
			get
			{
				return this._companyname;
			}
			set
			{
				this._companyname = value;
			}
		}

		public global::System.Nullable<long> subjectid
		{
			get
			{
				return this._subjectid;
			}
			set
			{
				this._subjectid = value;
			}
		}

		/// <summary>
		/// Non-nullable enum, so an unset value is the enum's zero member rather than null.
		/// </summary>
		public IncomeSpendingDirect income_pay
		{
			get
			{
				return this._income_pay;
			}
			set
			{
				this._income_pay = value;
			}
		}

		public virtual string subjectname
		{
			get
			{
				return this._subjectname;
			}
			set
			{
				this._subjectname = value;
			}
		}

		public virtual string subjectinfo
		{
			get
			{
				return this._subjectinfo;
			}
			set
			{
				this._subjectinfo = value;
			}
		}

		/// <summary>
		/// Always 0 here; derived types may override this and the two properties below.
		/// </summary>
		public virtual int matchpercent
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Always null in this class, so display code must handle a missing label.
		/// </summary>
		public virtual string income_pay_f
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Always true here unless overridden.
		/// </summary>
		public virtual bool IsPersonal
		{
			get
			{
				return true;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<long> _id;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _accountid;

		/// <summary>
		/// Unlike the other fields, this one stays visible in the debugger.
		/// </summary>
		private string _companyname;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<long> _subjectid;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private IncomeSpendingDirect _income_pay;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _subjectname;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _subjectinfo;
	}
}
