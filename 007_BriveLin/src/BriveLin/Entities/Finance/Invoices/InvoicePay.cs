/*
 * Settable record pairing a SubjectId and SubjectName with a decimal Amount; the constructor sets
 * nothing.
 */
namespace BriveLin.Entities.Finance.Invoices
{
	public class InvoicePay
	{
		public long SubjectId
		{
			get;
			set;
		}

		public string SubjectName
		{
			get;
			set;
		}

		public decimal Amount
		{
			get;
			set;
		}

		public InvoicePay()
		{

		}
	}
}
