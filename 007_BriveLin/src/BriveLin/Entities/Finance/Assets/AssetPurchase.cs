/*
 * Records an amount booked for a fixed asset against an accounting subject, on top of the
 * AccountEntity<int> base. The subject is held twice, as the plain SubjectId and as the virtual
 * Subject reference. The two setters are independent, so assigning one does not update the other.
 */
using System.Diagnostics;

namespace BriveLin.Entities.Finance.Assets
{
	public class AssetPurchase : NorsaLin.Entities.EntityBase.AccountEntity<int>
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
		/// 会计科目标识
		/// </summary>
		public long SubjectId
		{
			[DebuggerStepThrough()]
			get { return subjectId; }
			[DebuggerStepThrough()]
			set { subjectId = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long subjectId;
        /// <summary>
		/// 金额
		/// </summary>
		public decimal Amount
		{
			// Amount is decimal, unlike the double figures in AssetAuxiliary and AssetReport, so
			// decimal fractions of money are held exactly.
			[DebuggerStepThrough()]
			get { return amount; }
			[DebuggerStepThrough()]
			set { amount = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal amount;
        /// <summary>
		/// 会计科目
		/// </summary>
		public virtual NorsaLin.Entities.Transition.Subject Subject
		{
			[DebuggerStepThrough()]
			get { return subject; }
			[DebuggerStepThrough()]
			set { subject = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private NorsaLin.Entities.Transition.Subject subject;
    }
}
