/*
 * Holds one line of a purchase plan with its own stored Amount, three quantities and the charges
 * on top. Three get-only unit prices divide Amount by each quantity and return 0 when that
 * quantity is 0. A second chain of get-only values runs from Amount through Remain and TaxTotal to
 * Total. The product and the stock are kept twice, as ids and as object references, and nothing in
 * the class keeps the two in step. The Reserver and ReserverN fields are only stored and returned.
 */
using System;
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Enum;
using NorsaLin.Entities;

namespace BriveLin.Entities.Scm.Purchases
{
    /// <summary>
    /// 採購計劃明細
    /// </summary>
    public class PurchasePlanItem : AccountEntity<long>
    {
        #region Private Fields

        /// <summary>
        /// OrderId, ProductId and StockId are plain longs; this class does not check that they
        /// point at existing records.
        /// </summary>
        long orderId;
        long productId;
        string reserver1;
        string reserver2;
        string reserver3;
        string reserver4;
        long stockId;
        /// <summary>
        /// The three quantities are independent doubles with no enforced relation; each one is the
        /// divisor for its own price.
        /// </summary>
        double quantity;
        double quantity2;
        double quantity3;
        /// <summary>
        /// Stored as decimal, unlike the prices, which are doubles worked out from it on each read.
        /// </summary>
        decimal amount;
        double reserverN1;
        double reserverN2;
        double reserverN3;
        double reserverN4;
        /// <summary>
        /// As on the order line, the rates and the amounts are set separately and nothing here
        /// links them.
        /// </summary>
        double discountRate;
        decimal discount;
        double taxRate;
        decimal tax;
        decimal freight;
        decimal otherFee;
        string memo;
        int lineNo;
        /// <summary>
        /// Kept only as a value; nothing in this class increments or compares it.
        /// </summary>
        int version;
        /// <summary>
        /// These references and StockId and ProductId are set on their own; assigning Stock does
        /// not change StockId, and the reverse also holds.
        /// </summary>
        Stock stock;
        Product product;
        #endregion
        #region Public Properties

        /// <summary>
        /// 訂單編號
        /// </summary>
        public long OrderId
        {
            get
            {
                return this.orderId;
            }

            set
            {
                this.orderId = value;
            }
        }

        /// <summary>
        /// 產品編號
        /// </summary>
        public long ProductId
        {
            get
            {
                return this.productId;
            }

            set
            {
                this.productId = value;
            }
        }

        /// <summary>
        /// 預留字段1
        /// </summary>
        public string Reserver1
        {
            get
            {
                return this.reserver1;
            }

            set
            {
                this.reserver1 = value;
            }
        }

        /// <summary>
        /// 預留字段 2
        /// </summary>
        public string Reserver2
        {
            get
            {
                return this.reserver2;
            }

            set
            {
                this.reserver2 = value;
            }
        }

        /// <summary>
        /// 預留字段 3
        /// </summary>
        public string Reserver3
        {
            get
            {
                return this.reserver3;
            }

            set
            {
                this.reserver3 = value;
            }
        }

        /// <summary>
        /// 預留字段 4
        /// </summary>
        public string Reserver4
        {
            get
            {
                return this.reserver4;
            }

            set
            {
                this.reserver4 = value;
            }
        }

        /// <summary>
        /// 倉庫編號
        /// </summary>
        public long StockId
        {
            get
            {
                return this.stockId;
            }

            set
            {
                this.stockId = value;
            }
        }

        /// <summary>
        /// 數量
        /// </summary>
        public double Quantity
        {
            get
            {
                return this.quantity;
            }

            set
            {
                this.quantity = value;
            }
        }

        /// <summary>
        /// 單價
        /// </summary>
        public double Price
        {
            // Price, Price2 and Price3 are Amount over each quantity, 0 for a zero quantity; they
            // have no setters.
            get
            {
                // Without the zero check the double division would give Infinity or NaN instead of
                // throwing; the decimal-to-double cast can lose precision. Example: Amount 120
                // over Quantity 8 gives 15.
                return this.quantity != 0 ? (double)this.Amount / this.quantity : 0;
            }
        }

        /// <summary>
        /// 數量拆分統計
        /// </summary>
        public double Quantity2
        {
            get
            {
                return this.quantity2;
            }

            set
            {
                this.quantity2 = value;
            }
        }

        /// <summary>
        /// 單價
        /// </summary>
        public double Price2
        {
            get
            {
                // Same rule against Quantity2. With Amount 120 and Quantity2 12 this gives 10;
                // with Quantity2 still 0 it gives 0, not Infinity.
                return this.quantity2 != 0 ? (double)this.Amount / this.quantity2 : 0;
            }
        }

        /// <summary>
        /// 剩餘數量
        /// </summary>
        public double Quantity3
        {
            get
            {
                return this.quantity3;
            }

            set
            {
                this.quantity3 = value;
            }
        }

        /// <summary>
        /// 價格
        /// </summary>
        public double Price3
        {
            get
            {
                // Same rule against Quantity3, so the price follows whatever that quantity holds:
                // Amount 120 with Quantity3 4 gives 30.
                return this.quantity3 != 0 ? (double)this.Amount / this.quantity3 : 0;
            }
        }

        /// <summary>
        /// 總金額 (不含稅)
        /// </summary>
        public decimal Amount
        {
            get
            {
                return this.amount;
            }

            set
            {
                this.amount = value;
            }
        }

        /// <summary>
        /// 預留數字字段1
        /// </summary>
        public double ReserverN1
        {
            get
            {
                return this.reserverN1;
            }

            set
            {
                this.reserverN1 = value;
            }
        }

        /// <summary>
        /// 預留數字字段2
        /// </summary>
        public double ReserverN2
        {
            get
            {
                return this.reserverN2;
            }

            set
            {
                this.reserverN2 = value;
            }
        }

        /// <summary>
        /// 預留數字字段3
        /// </summary>
        public double ReserverN3
        {
            get
            {
                return this.reserverN3;
            }

            set
            {
                this.reserverN3 = value;
            }
        }

        /// <summary>
        /// 預留數字字段4
        /// </summary>
        public double ReserverN4
        {
            get
            {
                return this.reserverN4;
            }

            set
            {
                this.reserverN4 = value;
            }
        }

        /// <summary>
        /// 折扣百分比
        /// </summary>
        public double DiscountRate
        {
            get
            {
                return this.discountRate;
            }

            set
            {
                this.discountRate = value;
            }
        }

        /// <summary>
        /// 優惠
        /// </summary>
        public decimal Discount
        {
            get
            {
                return this.discount;
            }

            set
            {
                this.discount = value;
            }
        }

        /// <summary>
        /// 剩餘
        /// </summary>
        public decimal Remain
        {
            get
            {
                // Read fresh from Amount and Discount each time, with no clamp at zero.
                return this.Amount - this.Discount;
            }
        }

        /// <summary>
        /// 稅率
        /// </summary>
        public double TaxRate
        {
            get
            {
                return this.taxRate;
            }

            set
            {
                this.taxRate = value;
            }
        }

        /// <summary>
        /// 稅額
        /// </summary>
        public decimal Tax
        {
            get
            {
                return this.tax;
            }

            set
            {
                this.tax = value;
            }
        }

        /// <summary>
        /// 包括稅金
        /// </summary>
        public decimal TaxTotal
        {
            get
            {
                // Depends on Remain, so both Discount and Tax feed into it.
                return this.Remain + this.Tax;
            }
        }

        /// <summary>
        /// 運費
        /// </summary>
        public decimal Freight
        {
            get
            {
                return this.freight;
            }

            set
            {
                this.freight = value;
            }
        }

        /// <summary>
        /// 其他費用
        /// </summary>
        public decimal OtherFee
        {
            get
            {
                return this.otherFee;
            }

            set
            {
                this.otherFee = value;
            }
        }

        /// <summary>
        /// 總額
        /// </summary>
        public decimal Total
        {
            get
            {
                // Example: Amount 200, Discount 20, Tax 9, Freight 5, OtherFee 0 give Remain 180,
                // TaxTotal 189 and Total 194.
                return this.TaxTotal + this.Freight + this.OtherFee;
            }
        }

        /// <summary>
        /// 備註
        /// </summary>
        public string Memo
        {
            get
            {
                return this.memo;
            }

            set
            {
                this.memo = value;
            }
        }

        /// <summary>
        /// 序號
        /// </summary>
        public int LineNo
        {
            get
            {
                return this.lineNo;
            }

            set
            {
                this.lineNo = value;
            }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public int Version
        {
            get
            {
                return this.version;
            }

            set
            {
                this.version = value;
            }
        }

        /// <summary>
        /// 倉庫
        /// </summary>
        public virtual Stock Stock
        {
            get
            {
                // Virtual, so a derived type can override how the reference is got or set; here it
                // only returns the field.
                return this.stock;
            }

            set
            {
                this.stock = value;
            }
        }

        /// <summary>
        /// 產品
        /// </summary>
        public virtual Product Product
        {
            get
            {
                // Same pattern as Stock; the reference can be null while ProductId holds a value.
                return this.product;
            }

            set
            {
                this.product = value;
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Leaves all fields at their defaults, so Stock and Product start null, and all quantities
        /// start at zero, which makes every price 0.
        /// </summary>
        public PurchasePlanItem()
        {
        }
        #endregion
    }
}
