/*
 * Plain data holder for one file entry, keyed by Guids, with type, naming, upload and maker
 * details and a deletion flag, but no logic.
 */
using System;
using BriveLin.Entities;
using BriveLin.Global;

namespace BriveLin.Entities.Admin
{
	public class FileLibrary
	{

		public Guid ID
		{
			get;
			set;
		}

		public Guid OrderID
		{
			get;
			set;
		}

		/// <summary>
		/// A string, unlike the Guid ID and OrderID.
		/// </summary>
		public string TypeID
		{
			get;
			set;
		}

		public string TypeName
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public string Memo
		{
			get;
			set;
		}

		/// <summary>
		/// Stores whatever DateTime is assigned; no time zone or Kind is set here.
		/// </summary>
		public DateTime UploadDate
		{
			get;
			set;
		}

		public string MakerId
		{
			get;
			set;
		}

		public string MakerName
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
