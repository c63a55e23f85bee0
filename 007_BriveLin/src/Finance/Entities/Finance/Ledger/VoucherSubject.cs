/*
 * Extends Subject with the extra data a voucher entry can carry. This covers auxiliary dimensions
 * (client, vendor, clerk, department, product, project and stock), each stored as a nullable id
 * plus a code-name text, along with free-item text, balance, quantity, unit price, foreign
 * currency price and exchange rate. Every member is a virtual property over its own private field
 * with no logic, so values are only held, never derived or cross-checked.
 */
using BriveLin.Entities.Finance.Ledger;
using System;
using Subject = NorsaLin.Entities.Transition.Subject;

namespace Finance.Entities.Finance.Ledger
{
    /// <summary>
    /// 凭证主表子表对象
    /// </summary>
    public class VoucherSubject : Subject
    {
        // 客户
        private Nullable<long> fClientId;
        /// <summary>
        /// The id and its code-name text are set separately, and changing ClientId does not update
        /// ClientCodeName. Callers must keep both in step, and the same applies to every id and
        /// text pair below.
        /// </summary>
        public virtual Nullable<long> ClientId { get { return this.fClientId; } set { this.fClientId = value; } }
        private string fClientCodeName;
        public virtual string ClientCodeName { get { return this.fClientCodeName; } set { this.fClientCodeName = value; } }
        // 供应商
        private Nullable<long> fVendorId;
        public virtual Nullable<long> VendorId { get { return this.fVendorId; } set { this.fVendorId = value; } }
        private string fVendorCodeName;
        public virtual string VendorCodeName { get { return this.fVendorCodeName; } set { this.fVendorCodeName = value; } }
        // 经办人
        private Nullable<long> fClerkId;
        public virtual Nullable<long> ClerkId { get { return this.fClerkId; } set { this.fClerkId = value; } }
        private string fClerkCodeName;
        public virtual string ClerkCodeName { get { return this.fClerkCodeName; } set { this.fClerkCodeName = value; } }
        // 部门
        private Nullable<long> fDepartmentId;
        public virtual Nullable<long> DepartmentId { get { return this.fDepartmentId; } set { this.fDepartmentId = value; } }
        private string fDepartmentCodeName;
        public virtual string DepartmentCodeName { get { return this.fDepartmentCodeName; } set { this.fDepartmentCodeName = value; } }
        // 产品
        private Nullable<long> fProductId;
        public virtual Nullable<long> ProductId { get { return this.fProductId; } set { this.fProductId = value; } }
        private string fProductCodeName;
        public virtual string ProductCodeName { get { return this.fProductCodeName; } set { this.fProductCodeName = value; } }
        // 项目
        private Nullable<long> fProjectId;
        public virtual Nullable<long> ProjectId { get { return this.fProjectId; } set { this.fProjectId = value; } }
        private string fProjectCodeName;
        public virtual string ProjectCodeName { get { return this.fProjectCodeName; } set { this.fProjectCodeName = value; } }
        // 库房
        private Nullable<long> fStockId;
        public virtual Nullable<long> StockId { get { return this.fStockId; } set { this.fStockId = value; } }
        private string fStockCodeName;
        public virtual string StockCodeName { get { return this.fStockCodeName; } set { this.fStockCodeName = value; } }
        // 自由项
        private string fFreeItemText;
        /// <summary>
        /// The free item is kept only as text, with no accompanying id, unlike the other
        /// dimensions.
        /// </summary>
        public virtual string FreeItemText { get { return this.fFreeItemText; } set { this.fFreeItemText = value; } }
        // 余额
        private Nullable<Decimal> fBalance;
        /// <summary>
        /// Balance is a stored value, not computed here from the debit or credit amounts inherited
        /// from Subject. It stays null until something assigns it.
        /// </summary>
        public virtual Nullable<Decimal> Balance { get { return this.fBalance; } set { this.fBalance = value; } }
        // 数量
        private Nullable<Decimal> fQuantity;
        public virtual Nullable<Decimal> Quantity { get { return this.fQuantity; } set { this.fQuantity = value; } }
        // 单价
        private Nullable<Decimal> fPrice;
        /// <summary>
        /// Quantity and Price are stored separately, and nothing here multiplies them or compares
        /// the result with the entry amount. For example, Quantity 3 and Price 10 are kept as
        /// entered, whatever the amount is.
        /// </summary>
        public virtual Nullable<Decimal> Price { get { return this.fPrice; } set { this.fPrice = value; } }
        // 外币单价
        private Nullable<Decimal> fCurrencyPrice;
        /// <summary>
        /// CurrencyPrice and ExchangeRate are also stored only. This class performs no currency
        /// conversion and does not derive Price from CurrencyPrice multiplied by ExchangeRate.
        /// </summary>
        public virtual Nullable<Decimal> CurrencyPrice { get { return this.fCurrencyPrice; } set { this.fCurrencyPrice = value; } }
        // 外币汇率
        private Nullable<Decimal> fExchangeRate;
        public virtual Nullable<Decimal> ExchangeRate { get { return this.fExchangeRate; } set { this.fExchangeRate = value; } }
    }
}
