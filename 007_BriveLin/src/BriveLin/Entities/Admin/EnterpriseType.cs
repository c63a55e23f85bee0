/*
 * Plain data holder with an int Id, a Name and an IsDeleted flag, and no logic.
 */
using BriveLin.Entities;
using BriveLin.Global;

namespace BriveLin.Entities.Admin
{
	public class EnterpriseType
	{

		public int Id
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public bool IsDeleted
		{
			get;
			set;
		}
	}
}
