/*
 * Holds one detail line of a fixed asset, linked through AssetId, with number, name,
 * specification, model, unit, quantity, total and a sequence number, on top of the
 * AccountEntity<int> base. Each stored value sits in a private field behind a plain get/set pair.
 * Price alone has no field or setter and is worked out from Total and Quantity on every read.
 * Assignments are not validated, so null strings and any numbers are kept as given.
 */
using System.Diagnostics;

namespace BriveLin.Entities.Finance.Assets
{
	public class AssetAuxiliary : NorsaLin.Entities.EntityBase.AccountEntity<int>
	{
		/// <summary>
		/// 固定资产基本信息标识
		/// </summary>
		public long AssetId
		{
			// DebuggerStepThrough is on every accessor in this class, so the debugger steps over
			// these one-line bodies instead of into them.
			[DebuggerStepThrough()]
			get { return assetId; }
			[DebuggerStepThrough()]
			set { assetId = value; }
		}
		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from debugger windows, so only the
		/// property appears there.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long assetId;
        /// <summary>
		/// 编号
		/// </summary>
		public string No
		{
			[DebuggerStepThrough()]
			get { return no; }
			[DebuggerStepThrough()]
			set { no = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string no;
        /// <summary>
		/// 名称
		/// </summary>
		public string Name
		{
			[DebuggerStepThrough()]
			get { return name; }
			[DebuggerStepThrough()]
			set { name = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;
        /// <summary>
		/// 规格
		/// </summary>
		public string Standard
		{
			[DebuggerStepThrough()]
			get { return standard; }
			[DebuggerStepThrough()]
			set { standard = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string standard;
        /// <summary>
		/// 型号
		/// </summary>
		public string Style
		{
			[DebuggerStepThrough()]
			get { return style; }
			[DebuggerStepThrough()]
			set { style = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string style;
        /// <summary>
		/// 单位
		/// </summary>
		public string Unit
		{
			[DebuggerStepThrough()]
			get { return unit; }
			[DebuggerStepThrough()]
			set { unit = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string unit;
        /// <summary>
		/// 数量
		/// </summary>
		public double Quantity
		{
			[DebuggerStepThrough()]
			get { return quantity; }
			[DebuggerStepThrough()]
			set { quantity = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double quantity;
        /// <summary>
		/// 单价
		/// </summary>
		public double Price
		{
			// Divides Total by Quantity; for example, Total 1500 and Quantity 3 give 500. A zero
			// Quantity returns 0 instead of the infinity or NaN that double division would give.
			[DebuggerStepThrough()]
			get { return quantity == 0 ? 0 : total / quantity; }
		}
        /// <summary>
		/// 总价
		/// </summary>
		public double Total
		{
			[DebuggerStepThrough()]
			get { return total; }
			[DebuggerStepThrough()]
			set { total = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double total;
        /// <summary>
		/// 经办人
		/// </summary>
		public int CreatorUserId
		{
			[DebuggerStepThrough()]
			get { return creatorUserId; }
			[DebuggerStepThrough()]
			set { creatorUserId = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int creatorUserId;
        /// <summary>
		/// 序号
		/// </summary>
		public int LineNo
		{
			[DebuggerStepThrough()]
			get { return lineNo; }
			[DebuggerStepThrough()]
			set { lineNo = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int lineNo;
	}
}
