/*
 * Defines transfer shapes for purchasing: a purchase line with derived money totals, a purchase
 * plan's progress summary, and one vendor's price for one product. The line and plan types compute
 * their remainders and totals from stored fields on every read, so those values are get-only and
 * cannot be assigned.
 */
using System;
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Purchases.Dto
{
    public class PurchaseItemDto : OrderItemBase
    {
        public long OrderId { get; set; }
        public OrderState State { get; set; }

        /// <summary>
        /// DiscountRate is stored alongside Discount, and nothing here derives one from the other;
        /// the same holds for TaxRate and Tax.
        /// </summary>
        public double DiscountRate { get; set; }

        public decimal Discount { get; set; }
        /// <summary>
        /// Remain, TaxTotal and Total chain as on PurchaseItem: Amount - Discount, + Tax, + Freight
        /// and OtherFee.
        /// </summary>
        public decimal Remain { get { return Amount - Discount; } }

        public double TaxRate { get; set; }
        public decimal Tax { get; set; }
        public decimal TaxTotal { get { return Remain + Tax; } }

        public int? FeeDirect { get; set; }
        public decimal Freight { get; set; }
        public decimal OtherFee { get; set; }
        /// <summary>
        /// Example: Amount 100, Discount 10, Tax 9, Freight 5 and OtherFee 1 give Remain 90,
        /// TaxTotal 99 and Total 105.
        /// </summary>
        public decimal Total { get { return TaxTotal + Freight + OtherFee; } }

        public bool IsGift { get; set; }
        public long PlanId { get; set; }
        public string Memo { get; set; }
        public int LineNo { get; set; }
    }

    public class PurchasePlanStateDto
    {
            public long Id { get; set; }
            public string No { get; set; }
        public DateTime Date { get; set; }

        public long VendorId { get; set; }
        public string VendorName { get; set; }

        public string DepartmentName { get; set; }
        public string ClerkName { get; set; }
        public decimal Total { get; set; }

        public double Quantity { get; set; }
        /// <summary>
        /// Example: Quantity 50 with FinishedQuantity 20 gives Remain 30; if more is finished than
        /// planned, Remain goes negative because nothing clamps it.
        /// </summary>
        public double FinishedQuantity { get; set; }
        /// <summary>
        /// 剩余数量, as on SalePlanStateDto.
        /// </summary>
        public double Remain { get { return Quantity - FinishedQuantity; } }

        public bool IsEnded { get; set; }
    }

    public class VendorPriceDto
    {
        public long VendorId { get; set; }
        public long ProductId { get; set; }
        public double Price { get; set; }
    }
}
