/*
 * Carries a nullable direction and nullable debit and credit totals as three plain properties that
 * compute nothing.
 */
using System;
using BriveLin.Entities.Finance.Ledger;
using Direct = NorsaLin.Entities.Transition.Direct;

namespace Finance.Entities.RiskMonitor
{
	public class SubjectDebitCreditSum
	{
		/// <summary>
		/// Direct here is the alias for NorsaLin.Entities.Transition.Direct declared above, and
		/// Nullable lets the direction be absent.
		/// </summary>
		public global::System.Nullable<Direct> direct
		{
			get
			{
				return this._direct;
			}
			set
			{
				this._direct = value;
			}
		}

		/// <summary>
		/// A null total is distinct from a total of 0, and nothing here derives either sum from the
		/// other or from direct.
		/// </summary>
		public global::System.Nullable<decimal> debitsum
		{
			get
			{
				return this._debitsum;
			}
			set
			{
				this._debitsum = value;
			}
		}

		public global::System.Nullable<decimal> creditsum
		{
			get
			{
				return this._creditsum;
			}
			set
			{
				this._creditsum = value;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<Direct> _direct;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<decimal> _debitsum;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<decimal> _creditsum;
	}
}
