/*
 * Holds one record of six nullable values (an id, an account id, a banks id, a period, and the two
 * decimal balances initbalance and currentbalance) as plain get/set properties that do no checking
 * or computing.
 */
using System;

namespace Finance.Entities.RawVoucher.BankJournal
{
	public class BankBalanceRecord
	{
		/// <summary>
		/// Nullable, so a new instance reads null here rather than 0 until a caller sets it; the
		/// same holds for every property below.
		/// </summary>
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

		public global::System.Nullable<int> accountid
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

		public global::System.Nullable<long> banksid
		{
			get
			{
				return this._banksid;
			}
			set
			{
				this._banksid = value;
			}
		}

		public global::System.Nullable<int> period
		{
			get
			{
				return this._period;
			}
			set
			{
				this._period = value;
			}
		}

		/// <summary>
		/// Decimal keeps base-10 amounts exact, and the setter accepts any value, null or negative
		/// included.
		/// </summary>
		public global::System.Nullable<decimal> initbalance
		{
			get
			{
				return this._initbalance;
			}
			set
			{
				this._initbalance = value;
			}
		}

		public global::System.Nullable<decimal> currentbalance
		{
			get
			{
				return this._currentbalance;
			}
			set
			{
				this._currentbalance = value;
			}
		}

		/// <summary>
		/// Hiding each backing field from the debugger makes watch windows show only the
		/// properties.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<long> _id;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<int> _accountid;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<long> _banksid;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<int> _period;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<decimal> _initbalance;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<decimal> _currentbalance;
	}
}
