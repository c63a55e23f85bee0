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
        /// The rate is a double while the amounts are decimal, so it must be converted before being
        /// applied to an amount.
        /// </summary>
        public double DiscountRate { get; set; }

        public decimal Discount { get; set; }
        /// <summary>
        /// Get-only auto-property: it can be assigned only in a constructor of this class, so
        /// object initializers and deserializers cannot set it.
        /// </summary>
        public decimal Remain { get; }

        public double TaxRate { get; set; }
        public decimal Tax { get; set; }
        public decimal TaxTotal { get; }

        public int? FeeDirect { get; set; }
        public decimal Freight { get; set; }
        public decimal OtherFee { get; set; }
        public decimal Total { get; }

        public bool IsGift { get; set; }
        /// <summary>
        /// Links the line to the purchase plan it fulfils.
        /// </summary>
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
        public double FinishedQuantity { get; set; }
        /// <summary>
        /// Get-only, like Remain on the item class; callers cannot assign it.
        /// </summary>
        public double Remain { get; }

        public bool IsEnded { get; set; }
    }

    public class VendorPriceDto
    {
        public long VendorId { get; set; }
        public long ProductId { get; set; }
        public double Price { get; set; }
    }
}
