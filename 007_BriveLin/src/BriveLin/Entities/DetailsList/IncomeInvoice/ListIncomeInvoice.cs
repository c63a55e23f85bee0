/*
 * Holds one income invoice as public properties with no logic of its own. Nullable types mark
 * values a record may lack. Line items go in the details list, and two extra string properties are
 * tagged for FiledMapping.
 */
using BriveLin.Entities.Attributes;
using System;
using System.Collections.Generic;

namespace BriveLin.Entities.DetailsList.IncomeInvoice {
    public class ListIncomeInvoice {
        public long id { get; set; }

        public int accountid { get; set; }

        /// <summary>
        /// Nullable, so a record can carry no voucher id.
        /// </summary>
        public long? voucherid { get; set; }

        public long? reciprocalid { get; set; }

        public int typeid { get; set; }

        public string code { get; set; }

        public string no { get; set; }

        public DateTime? date { get; set; }

        public string purchaser { get; set; }

        public string purchasetaxid { get; set; }

        public string saler { get; set; }

        public string realsaler { get; set; }

        public string saletaxid { get; set; }

        /// <summary>
        /// Amount, tax rate and tax may each be null independently; nothing here derives or checks
        /// one from another.
        /// </summary>
        public decimal? amount { get; set; }

        public decimal? taxrate { get; set; }

        public decimal? tax { get; set; }

        public string address_tel { get; set; }

        public string bank_account { get; set; }

        public int status { get; set; }

        public int? authmethod { get; set; }

        public int deductionstatus { get; set; }

        public int deductionmethod { get; set; }

        public int? incomeouttype { get; set; }

        public decimal? outamount { get; set; }

        public string memo { get; set; }

        /// <summary>
        /// The flag and the currency fields below are set separately; the class does not tie them
        /// together.
        /// </summary>
        public bool iscurrency { get; set; }

        public string currencyunit { get; set; }

        public decimal? currencyamount { get; set; }

        public decimal? exchangerate { get; set; }

        public decimal? cashamount { get; set; }

        public long? bankid { get; set; }

        public decimal? bankamount { get; set; }

        public DateTime? createtime { get; set; }

        public DateTime? updatetime { get; set; }

        public int? carriagemethod { get; set; }

        public int activeperiod { get; set; }

        /// <summary>
        /// No initializer, so this stays null until assigned; check before iterating.
        /// </summary>
        public List<ListIncomeInvoiceDetail> details { get; set; }

        /// <summary>
        /// Unlike the plain properties above, both tagged properties pass IsDbFiled = false.
        /// </summary>
        [FiledMapping("", true, IsDbFiled = false)]
        public string VoucherNo { get; set; }

        [FiledMapping("", true, IsDbFiled = false)]
        public string SubjectInfo { get; set; }
    }
}
