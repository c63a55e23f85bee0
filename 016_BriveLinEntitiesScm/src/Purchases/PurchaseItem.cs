/*
 * Holds one line of a purchase order and derives its money totals on read. Five amounts are
 * stored: the inherited Amount and this class's Discount, Tax, Freight and OtherFee. Remain,
 * TaxTotal and Total are get-only and chain from them, so each read of Total walks Remain, then
 * TaxTotal, then adds the fees. Rates, state, gift flag, plan link, memo and line number are plain
 * stored values that none of the totals reads.
 */
#region using

using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.Enum;

#endregion

namespace BriveLin.Entities.Scm.Purchases
{
    /// <summary>
    /// 採購訂單明細
    /// </summary>
    public class PurchaseItem : OrderItemBase
    {
        #region Private Fields

        long orderId;
        OrderState state;
        /// <summary>
        /// The rates are doubles and the matching amounts are decimals, and nothing here computes
        /// Discount from DiscountRate or Tax from TaxRate, so a caller who changes a rate must also
        /// set the amount or the totals keep the old figure.
        /// </summary>
        double discountRate;
        decimal discount;
        double taxRate;
        decimal tax;
        /// <summary>
        /// Nullable, so null is kept apart from 0; Total adds Freight and OtherFee whatever this
        /// holds.
        /// </summary>
        int? feeDirect;
        decimal freight;
        decimal otherFee;
        double costPrice;
        bool isGift;
        long planId;
        string memo;
        int lineNo;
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
        /// 訂單狀態
        /// </summary>
        public OrderState State
        {
            get
            {
                return this.state;
            }

            set
            {
                this.state = value;
            }
        }

        /// <summary>
        /// 折扣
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
        /// 折扣金額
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
        /// 未稅總價
        /// </summary>
        public decimal Remain
        {
            get
            {
                // Computed on every read from the inherited Amount, with no stored copy; nothing
                // clamps it, so a Discount of 120 on an Amount of 100 gives -20.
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
        /// 完稅總價
        /// </summary>
        public decimal TaxTotal
        {
            get
            {
                // Builds on Remain, so a change to Amount, Discount or Tax shows up here at once.
                return this.Remain + this.Tax;
            }
        }

        /// <summary>
        /// 費用計入方式
        /// </summary>
        public int? FeeDirect
        {
            get
            {
                return this.feeDirect;
            }

            set
            {
                this.feeDirect = value;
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
        /// 賬務總金額
        /// </summary>
        public decimal Total
        {
            get
            {
                // Example: Amount 100, Discount 10, Tax 4.5, Freight 2, OtherFee 1 give Remain 90,
                // TaxTotal 94.5 and Total 97.5.
                return this.TaxTotal + this.Freight + this.OtherFee;
            }
        }

        /// <summary>
        /// 成本
        /// </summary>
        public double CostPrice
        {
            get
            {
                return this.costPrice;
            }

            set
            {
                this.costPrice = value;
            }
        }

        /// <summary>
        /// 贈與
        /// </summary>
        public bool IsGift
        {
            get
            {
                return this.isGift;
            }

            set
            {
                this.isGift = value;
            }
        }

        /// <summary>
        /// 計劃編號
        /// </summary>
        public long PlanId
        {
            get
            {
                return this.planId;
            }

            set
            {
                this.planId = value;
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
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default: zeros, false, null memo and FeeDirect, and the zero
        /// value of OrderState.
        /// </summary>
        public PurchaseItem()
        {
        }
        #endregion
    }
}
