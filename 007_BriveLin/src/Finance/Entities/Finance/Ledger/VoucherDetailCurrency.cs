/*
 * Carries the currency amount, rate and currency type of one voucher entry, and can report whether
 * all three are blank.
 */
namespace Finance.Entities.Finance.Ledger
{
    /// <summary>
    /// 记账凭证分录折算实体类-实例对象
    /// </summary>
    public class VoucherDetailCurrency
    {
        public decimal? Currency
        {
            get; set;
        }

        public decimal? Rate
        {
            get; set;
        }

        public string CurrencyType
        {
            get; set;
        }

        #region 判断是否全部为空或者0
        public bool IsAllEmptyOrZero()
        {
            // Nulls count as 0. So a null Currency, a 0 Rate and an empty CurrencyType give true,
            // while any nonzero number or non-empty type gives false.
            return (this.Currency ?? 0) == 0 && (this.Rate ?? 0) == 0 && string.IsNullOrEmpty(this.CurrencyType);
        }
        #endregion
    }
}
