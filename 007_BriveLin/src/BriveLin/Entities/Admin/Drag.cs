/*
 * Plain data holder with no logic: its settings are auto-properties plus a collection of DragItem
 * objects, and nothing is checked when a value is set.
 */
using System.Collections.Generic;
using BriveLin.Entities;
using BriveLin.Global;
using System.Collections;

namespace BriveLin.Entities.Admin
{
	public class Drag
	{

		public long Id
		{
			get;
			set;
		}

		public DragSource SourceId
		{
			get;
			set;
		}

		public int StartLine
		{
			get;
			set;
		}

		public int CodeColIdx
		{
			get;
			set;
		}

		public int NameColIdx
		{
			get;
			set;
		}

		public bool CheckTwoInitAmount
		{
			get;
			set;
		}

		public bool CheckDspQty
		{
			get;
			set;
		}

		public bool CheckDspCurrency
		{
			get;
			set;
		}

		/// <summary>
		/// Kept as one unparsed string; nothing here splits or checks it.
		/// </summary>
		public string OtherArgs
		{
			get;
			set;
		}

	
		/// <summary>
		/// Virtual and never initialized here, so it stays null until something assigns it.
		/// </summary>
		public virtual ICollection<DragItem> Items
		{
			get;
			set;
		}
	}
}
