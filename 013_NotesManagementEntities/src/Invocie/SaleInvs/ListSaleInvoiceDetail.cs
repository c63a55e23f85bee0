/*
 * Holds one line of a sale invoice as a plain mutable record: each public property reads and
 * writes its own private backing field, with no validation, no derived values and no shared state.
 * Links to other records are numbers: the line's own id, the account id, the owning invoice id,
 * and optional business and tax item ids. Goods and pricing details are text and decimals, and
 * audit times are nullable dates. Five members are virtual so a derived type can override them,
 * and a nested enum classifies the line. Nothing here computes one value from another, so callers
 * must keep amounts, rates and totals consistent themselves.
 */
namespace NotesManagement.Entities.Invocie.SaleInvs
{
    /// <summary>
    /// A new instance starts with numeric fields at zero, nullable fields and strings at null, and
    /// goodstype at 0, which matches none of the enum's named members until it is set.
    /// </summary>
    public class ListSaleInvoiceDetail
    {

        private long idField;

        private int accountidField;

        private long invoiceidField;

        /// <summary>
        /// Nullable, so a line without a linked business record can hold null instead of a number.
        /// </summary>
        private System.Nullable<long> businessidField;

        /// <summary>
        /// Null when the line has no tax item id; the text in TaxItem is a separate value that this
        /// class does not keep in step with this id.
        /// </summary>
        private System.Nullable<int> taxitemidField;

        private string invoiceitemField;

        private string commoditycodeField;

        private string specificationsField;

        private string unitField;

        /// <summary>
        /// Quantity is kept as a string, so any arithmetic on it needs parsing by the caller, and
        /// an empty or non-numeric value is stored exactly as given.
        /// </summary>
        private string quantityField;

        /// <summary>
        /// amount, taxrate, taxamount and totalamount are independent decimals; no setter
        /// recomputes the others, so changing taxrate leaves taxamount and totalamount as they
        /// were.
        /// </summary>
        private decimal amountField;

        private decimal taxrateField;

        private decimal taxamountField;

        private decimal totalamountField;

        /// <summary>
        /// Both timestamps are nullable and are never filled in by this class; they stay null until
        /// a caller sets them.
        /// </summary>
        private System.Nullable<System.DateTime> createtimeField;

        private System.Nullable<System.DateTime> updatetimeField;

        private string discountsreasonField;

        /// <summary>
        /// An enum field is a value type, so it cannot be null, and its default is 0 rather than
        /// Goods.
        /// </summary>
        private SaleInvoiceDetailGoodsType goodstypeField;

        private string fullcommoditycodeField;

        private string taxItemField;

        private string subjectInfoField;

        private string purchaserField;

        private string purchasetaxidField;

        /// <summary>
        /// The class never creates a dictionary, so this stays null until TaxItemInfos is assigned;
        /// its entries are keyed by int.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> taxItemInfosField;

        public long id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public int accountid
        {
            get
            {
                return this.accountidField;
            }
            set
            {
                this.accountidField = value;
            }
        }

        public long invoiceid
        {
            get
            {
                return this.invoiceidField;
            }
            set
            {
                this.invoiceidField = value;
            }
        }

        public System.Nullable<long> businessid
        {
            get
            {
                return this.businessidField;
            }
            set
            {
                this.businessidField = value;
            }
        }

        public System.Nullable<int> taxitemid
        {
            get
            {
                return this.taxitemidField;
            }
            set
            {
                this.taxitemidField = value;
            }
        }

        public string invoiceitem
        {
            get
            {
                return this.invoiceitemField;
            }
            set
            {
                this.invoiceitemField = value;
            }
        }

        public string commoditycode
        {
            get
            {
                return this.commoditycodeField;
            }
            set
            {
                this.commoditycodeField = value;
            }
        }

        public string specifications
        {
            get
            {
                return this.specificationsField;
            }
            set
            {
                this.specificationsField = value;
            }
        }

        public string unit
        {
            get
            {
                return this.unitField;
            }
            set
            {
                this.unitField = value;
            }
        }

        public string quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        public decimal amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        public decimal taxrate
        {
            get
            {
                return this.taxrateField;
            }
            set
            {
                this.taxrateField = value;
            }
        }

        public decimal taxamount
        {
            get
            {
                return this.taxamountField;
            }
            set
            {
                this.taxamountField = value;
            }
        }

        public decimal totalamount
        {
            get
            {
                return this.totalamountField;
            }
            set
            {
                this.totalamountField = value;
            }
        }

        public System.Nullable<System.DateTime> createtime
        {
            get
            {
                return this.createtimeField;
            }
            set
            {
                this.createtimeField = value;
            }
        }

        public System.Nullable<System.DateTime> updatetime
        {
            get
            {
                return this.updatetimeField;
            }
            set
            {
                this.updatetimeField = value;
            }
        }

        public string discountsreason
        {
            get
            {
                return this.discountsreasonField;
            }
            set
            {
                this.discountsreasonField = value;
            }
        }

        public SaleInvoiceDetailGoodsType goodstype
        {
            get
            {
                return this.goodstypeField;
            }
            set
            {
                this.goodstypeField = value;
            }
        }

        public string fullcommoditycode
        {
            get
            {
                return this.fullcommoditycodeField;
            }
            set
            {
                this.fullcommoditycodeField = value;
            }
        }

        /// <summary>
        /// TaxItem, SubjectInfo, purchaser, purchasetaxid and TaxItemInfos are virtual, so a
        /// derived type may replace their get and set logic; every other property reads and writes
        /// its backing field directly.
        /// </summary>
        public virtual string TaxItem
        {
            get
            {
                return this.taxItemField;
            }
            set
            {
                this.taxItemField = value;
            }
        }

        public virtual string SubjectInfo
        {
            get
            {
                return this.subjectInfoField;
            }
            set
            {
                this.subjectInfoField = value;
            }
        }

        public virtual string purchaser
        {
            get
            {
                return this.purchaserField;
            }
            set
            {
                this.purchaserField = value;
            }
        }

        public virtual string purchasetaxid
        {
            get
            {
                return this.purchasetaxidField;
            }
            set
            {
                this.purchasetaxidField = value;
            }
        }

        /// <summary>
        /// The getter returns the stored dictionary itself rather than a copy, and the setter keeps
        /// the caller's instance, so changes made through either side are seen by both.
        /// </summary>
        public virtual System.Collections.Generic.Dictionary<int, string> TaxItemInfos
        {
            get
            {
                return this.taxItemInfosField;
            }
            set
            {
                this.taxItemInfosField = value;
            }
        }

        /// <summary>
        /// Nested inside the class, so code elsewhere names it
        /// ListSaleInvoiceDetail.SaleInvoiceDetailGoodsType; the explicit values start at 1, which
        /// leaves 0 with no named member.
        /// </summary>
        public enum SaleInvoiceDetailGoodsType
        {
            
            Goods = 1,
            
            Labor = 2,
            
            Service = 3,
        }
    }
}
