/*
 * Holds one invoice line for editing and converts it to and from two line types, a sale invoice
 * detail and an income invoice detail. The two constructors copy sixteen fields from either
 * source, and ToSaleInvoice and ToIncomeInvoice copy the same sixteen back, turning null money
 * values into zero. SubjectInfo and billssubmitter take no part in any of these copies. A string
 * indexer sets any public property by name, passing the value through DataConverHelper.ConvertTo
 * first. CreateArray builds blank rows, and IsEmpty tells whether a row has neither quantity nor
 * amount.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using ClientCommon;

namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 发票编辑详情
    /// </summary>
    public class InvoiceEditDspDetail
    {
        /// <summary>
        /// This is static, so one value is shared by every instance in the process, and it starts
        /// as null.
        /// </summary>
        public static decimal? DefalultTaxRate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long m_id;
        public long id
        {
            get { return this.m_id; }
            set { this.m_id = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_accountid;
        public int accountid
        {
            get { return this.m_accountid; }
            set { this.m_accountid = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long m_invoiceid;
        public long invoiceid
        {
            get { return this.m_invoiceid; }
            set { this.m_invoiceid = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? m_businessid;
        public long? businessid
        {
            get { return this.m_businessid; }
            set { this.m_businessid = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? m_taxitemid;
        public int? taxitemid
        {
            get { return this.m_taxitemid; }
            set { this.m_taxitemid = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_invoiceitem;
        public string invoiceitem
        {
            get { return this.m_invoiceitem; }
            set { this.m_invoiceitem = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_commoditycode;
        public string commoditycode
        {
            get { return this.m_commoditycode; }
            set { this.m_commoditycode = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_specifications;
        public string specifications
        {
            get { return this.m_specifications; }
            set { this.m_specifications = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_unit;
        public string unit
        {
            get { return this.m_unit; }
            set { this.m_unit = value; }
        }
        /// <summary>
        /// Quantity is held as text, so every conversion copies it through unchanged, and IsEmpty
        /// tests it by trimming.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_quantity;
        public string quantity
        {
            get { return this.m_quantity; }
            set { this.m_quantity = value; }
        }
        /// <summary>
        /// This is nullable here, but both conversion methods write amount, taxrate, taxamount and
        /// totalamount with GetValueOrDefault, so a null becomes 0 on the target detail.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? m_amount;
        public decimal? amount
        {
            get { return this.m_amount; }
            set { this.m_amount = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? m_taxrate;
        public decimal? taxrate
        {
            get { return this.m_taxrate; }
            set { this.m_taxrate = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? m_taxamount;
        public decimal? taxamount
        {
            get { return this.m_taxamount; }
            set { this.m_taxamount = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? m_totalamount;
        public decimal? totalamount
        {
            get { return this.m_totalamount; }
            set { this.m_totalamount = value; }
        }
        /// <summary>
        /// ToSaleInvoice assigns the two timestamps as they are, while ToIncomeInvoice uses
        /// GetValueOrDefault, so there a null becomes DateTime.MinValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? m_createtime;
        public DateTime? createtime
        {
            get { return this.m_createtime; }
            set { this.m_createtime = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? m_updatetime;
        public DateTime? updatetime
        {
            get { return this.m_updatetime; }
            set { this.m_updatetime = value; }
        }

        /// <summary>
        /// These two fields are filled only through their setters or the indexer, because neither
        /// constructor nor conversion method copies them. Converting to either detail type
        /// therefore drops them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_SubjectInfo;
        public string SubjectInfo
        {
            get { return this.m_SubjectInfo; }
            set { this.m_SubjectInfo = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_billssubmitter;
        public string billssubmitter
        {
            get { return this.m_billssubmitter; }
            set { this.m_billssubmitter = value; }
        }

        /// <summary>
        /// 属性赋值
        /// </summary>
        public object this[string propertyName]
        {
            set
            {
                // A null value returns at once and leaves the property unchanged, so this
                // setter-only indexer cannot clear a field to null.
                if (value == null) return;
                try
                {
                    PropertyInfo myPropertyInfo;
                    Type type = this.GetType();
                    // Type.GetProperty(string) matches public properties by exact, case-sensitive
                    // name, so "Amount" finds nothing while "amount" finds the amount property.
                    myPropertyInfo = type.GetProperty(propertyName);
                    if (myPropertyInfo == null)
                    {
                        throw new Exception("No this property '" + propertyName + "'");
                    }
                    // The value is first converted by DataConverHelper.ConvertTo to the property's
                    // declared type, for example decimal? for amount, before SetValue stores it.
                    myPropertyInfo.SetValue(this, DataConverHelper.ConvertTo(value, myPropertyInfo.PropertyType), null);
                }
                catch(Exception e)
                {
                    // Any failure from the lookup, the conversion or SetValue reaches the caller
                    // as an exception.
                    throw e;
                }
                
            }
        }

        /// <summary>
        /// Returns a List rather than an array, holding memberCount separate new rows. A count of 0
        /// or less gives an empty list, and every row it adds counts as empty by IsEmpty.
        /// </summary>
        public static List<InvoiceEditDspDetail> CreateArray(int memberCount)
        {
            List<InvoiceEditDspDetail> details = new List<InvoiceEditDspDetail>();
            for (int i = 0; i < memberCount; i++)
            {
                details.Add(new InvoiceEditDspDetail());
            }
            return details;
        }

        public InvoiceEditDspDetail()
            : base()
        {
        }

        /// <summary>
        /// 转换为InvoiceEditDspDetail
        /// </summary>
        /// <param name="detail"></param>
        public InvoiceEditDspDetail(ListSaleInvoiceDetail detail)
        {
            // Copies the sixteen shared fields straight into the backing fields without going
            // through the setters. A null detail throws NullReferenceException at the first read.
            this.m_id = detail.id;
            this.m_accountid = detail.accountid;
            this.m_invoiceid = detail.invoiceid;
            this.m_businessid = detail.businessid;
            this.m_taxitemid = detail.taxitemid;
            this.m_invoiceitem = detail.invoiceitem;
            this.m_commoditycode = detail.commoditycode;
            this.m_specifications = detail.specifications;
            this.m_unit = detail.unit;
            this.m_quantity = detail.quantity;
            this.m_amount = detail.amount;
            this.m_taxrate = detail.taxrate;
            this.m_taxamount = detail.taxamount;
            this.m_totalamount = detail.totalamount;
            this.m_createtime = detail.createtime;
            this.m_updatetime = detail.updatetime;
        }

        /// <summary>
        /// 转换为InvoiceEditDspDetail
        /// </summary>
        /// <param name="detail"></param>
        public InvoiceEditDspDetail(BriveLin.Entities.DetailsList.IncomeInvoice.ListIncomeInvoiceDetail detail)
        {
            // This is the same sixteen-field copy, taken from an income invoice detail, and
            // SubjectInfo and billssubmitter stay null here too.
            this.m_id = detail.id;
            this.m_accountid = detail.accountid;
            this.m_invoiceid = detail.invoiceid;
            this.m_businessid = detail.businessid;
            this.m_taxitemid = detail.taxitemid;
            this.m_invoiceitem = detail.invoiceitem;
            this.m_commoditycode = detail.commoditycode;
            this.m_specifications = detail.specifications;
            this.m_unit = detail.unit;
            this.m_quantity = detail.quantity;
            this.m_amount = detail.amount;
            this.m_taxrate = detail.taxrate;
            this.m_taxamount = detail.taxamount;
            this.m_totalamount = detail.totalamount;
            this.m_createtime = detail.createtime;
            this.m_updatetime = detail.updatetime;
        }

        /// <summary>
        /// 转换成销售发票详情
        /// </summary>
        /// <returns></returns>
        public ListSaleInvoiceDetail ToSaleInvoice()
        {
            // For example, a row with amount 100 and taxrate null gives a sale detail with amount
            // 100 and taxrate 0, because each money field is written with GetValueOrDefault.
            ListSaleInvoiceDetail saleInvoiceDetail = new ListSaleInvoiceDetail();
            saleInvoiceDetail.id = this.m_id;
            saleInvoiceDetail.accountid = this.m_accountid;
            saleInvoiceDetail.invoiceid = this.m_invoiceid;
            saleInvoiceDetail.businessid = this.m_businessid;
            saleInvoiceDetail.taxitemid = this.m_taxitemid;
            saleInvoiceDetail.invoiceitem = this.m_invoiceitem;
            saleInvoiceDetail.commoditycode = this.m_commoditycode;
            saleInvoiceDetail.specifications = this.m_specifications;
            saleInvoiceDetail.unit = this.m_unit;
            saleInvoiceDetail.quantity = this.m_quantity;
            saleInvoiceDetail.amount = this.m_amount.GetValueOrDefault();
            saleInvoiceDetail.taxrate = this.m_taxrate.GetValueOrDefault();
            saleInvoiceDetail.taxamount = this.m_taxamount.GetValueOrDefault();
            saleInvoiceDetail.totalamount = this.m_totalamount.GetValueOrDefault();
            // The timestamps are assigned directly here, unlike in ToIncomeInvoice, which defaults
            // them.
            saleInvoiceDetail.createtime = this.m_createtime;
            saleInvoiceDetail.updatetime = this.m_updatetime;
            return saleInvoiceDetail;
        }

        /// <summary>
        /// 转换成进项发票详情
        /// </summary>
        /// <returns></returns>
        public BriveLin.Entities.DetailsList.IncomeInvoice.ListIncomeInvoiceDetail ToIncomeInvoice()
        {
            BriveLin.Entities.DetailsList.IncomeInvoice.ListIncomeInvoiceDetail incomeInvoiceDetail = new BriveLin.Entities.DetailsList.IncomeInvoice.ListIncomeInvoiceDetail();
            incomeInvoiceDetail.id = this.m_id;
            incomeInvoiceDetail.accountid = this.m_accountid;
            incomeInvoiceDetail.invoiceid = this.m_invoiceid;
            incomeInvoiceDetail.businessid = this.m_businessid;
            incomeInvoiceDetail.taxitemid = this.m_taxitemid;
            incomeInvoiceDetail.invoiceitem = this.m_invoiceitem;
            incomeInvoiceDetail.commoditycode = this.m_commoditycode;
            incomeInvoiceDetail.specifications = this.m_specifications;
            incomeInvoiceDetail.unit = this.m_unit;
            incomeInvoiceDetail.quantity = this.m_quantity;
            incomeInvoiceDetail.amount = this.m_amount.GetValueOrDefault();
            incomeInvoiceDetail.taxrate = this.m_taxrate.GetValueOrDefault();
            incomeInvoiceDetail.taxamount = this.m_taxamount.GetValueOrDefault();
            incomeInvoiceDetail.totalamount = this.m_totalamount.GetValueOrDefault();
            // GetValueOrDefault turns a missing timestamp into DateTime.MinValue on the income
            // detail.
            incomeInvoiceDetail.createtime = this.m_createtime.GetValueOrDefault();
            incomeInvoiceDetail.updatetime = this.m_updatetime.GetValueOrDefault();
            return incomeInvoiceDetail;
        }

        public bool IsEmpty()
        {
            // Returns true only when quantity is null, empty or whitespace and amount is null. A
            // row with quantity "" and amount 0 is not empty, because 0 prints as "0" and so fails
            // the second test.
            return ((this.m_quantity == null || this.m_quantity.Trim() == "") && 
                    (this.m_amount == null || this.m_amount.ToString().Trim() == ""));
        }
    }
}
