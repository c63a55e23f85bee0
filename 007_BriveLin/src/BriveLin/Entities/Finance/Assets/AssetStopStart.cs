/*
 * Records one stop-and-restart of a fixed asset on top of the AccountEntity<int> base. It holds
 * the asset identifier, the date use stopped, the date it resumed, a reason, a memo and the
 * operator's user id. Each value is stored exactly as assigned, with no check on either date or on
 * the order of the two dates.
 */
using System;
using System.Diagnostics;

namespace BriveLin.Entities.Finance.Assets
{
	public class AssetStopStart : NorsaLin.Entities.EntityBase.AccountEntity<int>
	{
		/// <summary>
		/// 固定资产标识
		/// </summary>
		public long AssetId
		{
			[DebuggerStepThrough()]
			get { return assetId; }
			[DebuggerStepThrough()]
			set { assetId = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long assetId;
        /// <summary>
		/// 停止使用日期
		/// </summary>
		public System.DateTime StopDate
		{
			[DebuggerStepThrough()]
			get { return stopDate; }
			[DebuggerStepThrough()]
			set { stopDate = value; }
		}
		/// <summary>
		/// Both dates are non-nullable DateTime, so neither can hold null. A date that was never
		/// set, such as a restart that has not happened yet, reads as DateTime.MinValue.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime stopDate;
        /// <summary>
		/// 重新启用日期
		/// </summary>
		public System.DateTime StartDate
		{
			[DebuggerStepThrough()]
			get { return startDate; }
			[DebuggerStepThrough()]
			set { startDate = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime startDate;
        /// <summary>
		/// 原因
		/// </summary>
		public string Reason
		{
			[DebuggerStepThrough()]
			get { return reason; }
			[DebuggerStepThrough()]
			set { reason = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string reason;
        /// <summary>
		/// 备忘
		/// </summary>
		public string Memo
		{
			[DebuggerStepThrough()]
			get { return memo; }
			[DebuggerStepThrough()]
			set { memo = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string memo;
        /// <summary>
		/// 操作员
		/// </summary>
		public int CreatorUserId
		{
			[DebuggerStepThrough()]
			get { return creatorUserId; }
			[DebuggerStepThrough()]
			set { creatorUserId = value; }
		}
		/// <summary>
		/// An int that reads as 0 when never assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int creatorUserId;
    }
}
