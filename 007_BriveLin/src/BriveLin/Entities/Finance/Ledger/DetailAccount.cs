/*
 * Holds one row of a detail ledger: the voucher it comes from, the subject, optional client,
 * vendor, product, project, department, stock and clerk links, quantity, currency and amount on
 * each side, and running balances. Everything is a settable property except VoucherNo, which is
 * computed on each read from TypeName and No.
 */
using System;
using System.Linq;

namespace BriveLin.Entities.Finance.Ledger
{
    public class DetailAccount
    {
        public int Period { get; set; }
        public long? Id { get; set; }
        public DateTime? Date { get; set; }
        public int? TypeId { get; set; }
        public string TypeName { get; set; }
        public int? No { get; set; }
        public string VoucherNo
        {
            // A line without a number gives an empty string; otherwise this throws if TypeName is
            // null or empty.
            get
            {
                if (!No.HasValue)
                    return string.Empty;
                var typeInitial = TypeName.Substring(0, 1);
                // The first letter of TypeName is followed by the number padded to at least four
                // digits, so TypeName "Cash" with No 37 gives "C0037". Longer numbers are kept
                // whole, so 12345 gives "C12345".
                return string.Concat(typeInitial, No.Value.ToString().PadLeft(4, '0'));
            }
        }

        public string Brief { get; set; }
        public long? SubjectId { get; set; }
        public string Code { get; set; }
        public string FullName { get; set; }

        public long? ClientId { get; set; }
        public string ClientName { get; set; }

        public long? VendorId { get; set; }
        public string VendorName { get; set; }

        public long? ProductId { get; set; }
        public string ProductName { get; set; }

        public long? ProjectId { get; set; }
        public string ProjectName { get; set; }

        public long? DepartmentId { get; set; }
        public string DepartmentName { get; set; }

        public long? StockId { get; set; }
        public string StockName { get; set; }

        public long? ClerkId { get; set; }
        public string ClerkName { get; set; }

        public string Item { get; set; }

        public double? QuantityDebit { get; set; }
        public double? QuantityCredit { get; set; }

        public double? Price { get; set; }

        public double? CurrencyDebit { get; set; }
        public double? CurrencyCredit { get; set; }

        public double? Rate { get; set; }

        /// <summary>
        /// Amounts are decimal while quantity and currency values are double, so the two kinds do
        /// not mix without a conversion.
        /// </summary>
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }

        public string Direct { get; set; }
        /// <summary>
        /// The three running balances are not nullable, so a row that never sets them reads as
        /// zero.
        /// </summary>
        public decimal Remain { get; set; }
        public double RemainQuantity { get; set; }
        public double RemainCurrency { get; set; }
        public int LineNo { get; set; }
    }
}
