/*
 * Settable record tying a BankId and a BankItem to a Name and an integer Val, with no validation.
 */
namespace BriveLin.Entities.Finance.Banks
{
	public class BankConfig
	{
		public int BankId
		{
			get;
			set;
		}

		public BankItem ItemId
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public int Val
		{
			get;
			set;
		}

		public BankConfig()
		{

		}
	}
}
