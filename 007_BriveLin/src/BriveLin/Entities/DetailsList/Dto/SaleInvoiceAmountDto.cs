/*
 * Holds a purchaser tax id and cash, bank and other amounts as plain values.
 */
namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 开票金额修改
    /// </summary>
    public class SaleInvoiceAmountDto
    {
        public string purchasertaxid { get; set; }

        public decimal cashamount { get; set; }

        /// <summary>
        /// Only bankid can be null; the amounts are zero when unset.
        /// </summary>
        public long? bankid { get; set; }

        public decimal bankamount { get; set; }

        public decimal otheramount { get; set; }
    }
}
