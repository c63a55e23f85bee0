/*
 * Holds one line item of an income invoice: the account and invoice ids, the goods fields, the
 * money figures and the timestamps, plus seller and subject fields tagged with FiledMapping.
 */
using BriveLin.Entities.Attributes;
using System;

namespace BriveLin.Entities.DetailsList.IncomeInvoice
{
    public class ListIncomeInvoiceDetail
    {
        public long id { get; set; }

        public int accountid { get; set; }

        public long invoiceid { get; set; }

        /// <summary>
        /// Both businessid and taxitemid are nullable, so a line may have no link to either.
        /// </summary>
        public Nullable<long> businessid { get; set; }

        public Nullable<int> taxitemid { get; set; }

        public string invoiceitem { get; set; }

        public string commoditycode { get; set; }

        public string specifications { get; set; }

        public string unit { get; set; }

        /// <summary>
        /// Quantity is stored as text, unlike the decimal money fields, so it must be parsed before
        /// any arithmetic.
        /// </summary>
        public string quantity { get; set; }

        public decimal amount { get; set; }

        public decimal taxrate { get; set; }

        public decimal taxamount { get; set; }

        public decimal totalamount { get; set; }

        public DateTime createtime { get; set; }

        public DateTime updatetime { get; set; }

        public string billssubmitter { get; set; }

        /// <summary>
        /// These three fields set IsDbFiled = false, unlike the plain properties above.
        /// </summary>
        [FiledMapping("", true, IsDbFiled = false)]
        public string SubjectInfo { get; set; }

        /// <summary>
        ///销售方
        /// </summary>
        [FiledMapping("", true, IsDbFiled = false)]
        public string saler { get; set; }
        /// <summary>
        /// 销方纳税人识别号
        /// </summary>
        [FiledMapping("", true, IsDbFiled = false)]
        public string saletaxid { get; set; }
    }
}
