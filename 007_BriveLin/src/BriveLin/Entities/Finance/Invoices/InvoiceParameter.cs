/*
 * Stores one parameter value as a string, keyed by account id and parameter type.
 */
namespace BriveLin.Entities.Finance.Invoices
{
    public class InvoiceParameter
    {
        public int AccountId { get; set; }

        public InvoiceParameterType ParaId { get; set; }

        public string Value { get; set; }
    }
}
