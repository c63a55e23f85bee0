/*
 * Names one asset state on top of the Entity<long> base, with a flag saying whether assets in that
 * state depreciate and an optional parent state.
 */
using System;
using System.Diagnostics;

namespace BriveLin.Entities.Finance.Assets
{
	public class AssetState : NorsaLin.Entities.EntityBase.Entity<long>
	{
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
		/// 是否折旧
		/// </summary>
		public bool IsDepreciate
		{
			[DebuggerStepThrough()]
			get { return isDepreciate; }
			[DebuggerStepThrough()]
			set { isDepreciate = value; }
		}
		/// <summary>
		/// Defaults to false, so a new state counts as not depreciating until the flag is set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isDepreciate;
        /// <summary>
		/// 父级标识
		/// </summary>
		public System.Nullable<long> ParentId
		{
			[DebuggerStepThrough()]
			get { return parentId; }
			[DebuggerStepThrough()]
			set { parentId = value; }
		}
		/// <summary>
		/// Null marks a state with no parent.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<long> parentId;
    }
}
