using System;
using BriveLin.Entities.Finance.Ledger;
using NotesManagement.Entities.Capital.BankJournal;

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
		/// 匹配度 of companyname and subjectname, from 0 to 100; derived types may override this and
		/// the two properties below.
		/// </summary>
		public virtual int matchpercent
		{
			get
			{
				return global::BriveLin.Entities.DetailsList.Dto.MatchPercentHelper.Compute(this.companyname, this.subjectname);
			}
		}

		/// <summary>
		/// Display label of income_pay: 收入 or 支出, null for the ALL filter value.
		/// </summary>
		public virtual string income_pay_f
		{
			get
			{
				switch (this._income_pay)
				{
					case IncomeSpendingDirect.Income: return "收入";
					case IncomeSpendingDirect.Spending: return "支出";
					default: return null;
				}
			}
		}

		/// <summary>
		/// As BankJournalEntity.IsPersonal, read on the counterparty name: "个人" or a semicolon in
		/// companyname marks a personal account, and a null name is not personal.
		/// </summary>
		public virtual bool IsPersonal
		{
			get
			{
				var name = this.companyname ?? string.Empty;
				return name.IndexOf("个人") != -1 || name.IndexOf(';') != -1;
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
