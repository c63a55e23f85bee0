/*
 * Holds one bank as settable properties: an integer Id, a Name and five string fields. The empty
 * constructor leaves Id zero and every string null.
 */
namespace BriveLin.Entities.Finance.Banks
{
	public class Bank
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

		public string DebitWord
		{
			get;
			set;
		}

		public string DebitEnterprise
		{
			get;
			set;
		}

		public string DebitPersonal
		{
			get;
			set;
		}

		public string CreditEnterprise
		{
			get;
			set;
		}

		public string CreditPersonal
		{
			get;
			set;
		}

		public Bank()
		{

		}
	}
}
