/*
 * Holds an optional quantity, price and unit, and checks whether all three are blank.
 */
namespace Finance.Entities.Finance.Ledger
{
    public class VoucherDetailQuantity
    {
        public decimal? Quantity
        {
            get;
            set;
        }

        public decimal? Price
        {
            get;
            set;
        }

        public string Unit
        {
            get;
            set;
        }

        /// <summary>
        /// 判断是否全部为空或者0
        /// </summary>
        public bool IsAllEmptyOrZero()
        {
            // A null number counts as 0, so Quantity null, Price 0 and Unit null give true; any
            // non-zero number or non-empty unit gives false.
            return (this.Quantity ?? 0) == 0 && (this.Price ?? 0) == 0 && string.IsNullOrEmpty(this.Unit);
        }
    }
}
