/*
 * Holds one bank data row as settable properties: date, decimal Debit and Credit, client text,
 * ids, memo and LineNo. Nothing here checks them.
 */
using System;

namespace BriveLin.Entities.Finance.Banks
{
	public class BankData
	{
		public DateTime Date
		{
			get;
			set;
		}

		public decimal Debit
		{
			get;
			set;
		}

		public decimal Credit
		{
			get;
			set;
		}

		public string Client
		{
			get;
			set;
		}

		public long SubjectId
		{
			get;
			set;
		}

        public bool IsClient
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike SubjectId this is nullable, so a row can lack this id; it starts as null.
        /// </summary>
        public long? ClientOrVendorId
        {
            get;
            set;
        }

		public string Memo
		{
			get;
			set;
		}

		public int LineNo
		{
			get;
			set;
		}

		public BankData()
		{

		}
	}
}
