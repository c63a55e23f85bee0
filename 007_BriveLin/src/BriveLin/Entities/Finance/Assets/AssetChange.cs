/*
 * Names one kind of asset change on top of the Entity<long> base. ParentId is nullable, so a
 * change kind may stand alone when it is null, or point by identifier to a parent when it is set.
 */
using System;
using System.Diagnostics;

namespace BriveLin.Entities.Finance.Assets
{
	public class AssetChange : NorsaLin.Entities.EntityBase.Entity<long>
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
		/// 父级标识
		/// </summary>
		public System.Nullable<long> ParentId
		{
			[DebuggerStepThrough()]
			get { return parentId; }
			[DebuggerStepThrough()]
			set { parentId = value; }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<long> parentId;
    }
}
