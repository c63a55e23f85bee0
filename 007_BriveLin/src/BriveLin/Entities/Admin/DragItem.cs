/*
 * Plain data holder for a DragItem, with no logic or validation.
 */
using BriveLin.Entities;
using BriveLin.Global;


namespace BriveLin.Entities.Admin
{
	public class DragItem
	{

		public int Id
		{
			get;
			set;
		}

		/// <summary>
		/// A long, matching the type of Drag.Id, while this class's own Id is an int.
		/// </summary>
		public long OrderId
		{
			get;
			set;
		}

		public int TagId
		{
			get;
			set;
		}

		public int Left
		{
			get;
			set;
		}

		public int Top
		{
			get;
			set;
		}

		public int ColIdx
		{
			get;
			set;
		}

		public string TagName
		{
			get;
			set;
		}
	}
}
