/*
 * Holds one id, an optional account id and four min/max pairs of decimal rates (grossprofitrate,
 * assetliabilityrate, valueaddedtaxrate and incometaxrate) as plain properties with no checks or
 * logic between them.
 */
using System;

namespace Finance.Entities.RiskMonitor
{
	public class RiskSetting
	{
		public int id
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

		/// <summary>
		/// Unlike id, accountid is nullable, so it can be left unset; nothing here gives a null
		/// value a meaning.
		/// </summary>
		public int? accountid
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
		/// Each _min/_max pair is stored independently: neither setter requires min &lt;= max or
		/// clamps the value, so a caller testing a rate against a pair must cope with a reversed
		/// range, for example min 0.3 and max 0.1.
		/// </summary>
		public decimal grossprofitrate_min
		{
			get
			{
				return this._grossprofitrate_min;
			}
			set
			{
				this._grossprofitrate_min = value;
			}
		}

		public decimal grossprofitrate_max
		{
			get
			{
				return this._grossprofitrate_max;
			}
			set
			{
				this._grossprofitrate_max = value;
			}
		}

		public decimal assetliabilityrate_min
		{
			get
			{
				return this._assetliabilityrate_min;
			}
			set
			{
				this._assetliabilityrate_min = value;
			}
		}

		public decimal assetliabilityrate_max
		{
			get
			{
				return this._assetliabilityrate_max;
			}
			set
			{
				this._assetliabilityrate_max = value;
			}
		}

		public decimal valueaddedtaxrate_min
		{
			get
			{
				return this._valueaddedtaxrate_min;
			}
			set
			{
				this._valueaddedtaxrate_min = value;
			}
		}

		public decimal valueaddedtaxrate_max
		{
			get
			{
				return this._valueaddedtaxrate_max;
			}
			set
			{
				this._valueaddedtaxrate_max = value;
			}
		}

		public decimal incometaxrate_min
		{
			get
			{
				return this._incometaxrate_min;
			}
			set
			{
				this._incometaxrate_min = value;
			}
		}

		public decimal incometaxrate_max
		{
			get
			{
				return this._incometaxrate_max;
			}
			set
			{
				this._incometaxrate_max = value;
			}
		}

		/// <summary>
		/// Backing fields are hidden from the debugger. Because the bounds are non-nullable
		/// decimals, a new instance reads 0 for every min and max until they are set, so an unset
		/// pair is the range 0 to 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private int _id;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Nullable<int> _accountid;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _grossprofitrate_min;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _grossprofitrate_max;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _assetliabilityrate_min;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _assetliabilityrate_max;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _valueaddedtaxrate_min;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _valueaddedtaxrate_max;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _incometaxrate_min;

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _incometaxrate_max;
	}
}
