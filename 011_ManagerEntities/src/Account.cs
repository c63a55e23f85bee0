/*
 * Holds one account record as settable properties with no logic. Each related entity appears
 * twice: as a scalar id and as a navigation object. Nothing here keeps the two in step, so a
 * caller must set them consistently.
 */
using System;
using System.Collections.Generic;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Base;
using BriveLin.Entities.Admin;

namespace Manager.Entities
{
    public class Account
    {
        public int Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string TaxId { get; set; }

        public string Address { get; set; }

        public string Telphone { get; set; }

        public string BankNo { get; set; }

        public DateTime DateStart { get; set; }

        public int Period { get; set; }

        public int StandardId { get; set; }

        public int? EnterpriseId { get; set; }

        public int TaxReportId { get; set; }

        public int TaxPayerTypeId { get; set; }

        public string Manager { get; set; }

        public string Currency { get; set; }

        public int AutoAudited { get; set; }

        /// <summary>
        /// Nullable, as are CashierId, EnterpriseId and DeleteUserId, so these links may be absent;
        /// StandardId and TaxPayerTypeId default to zero instead.
        /// </summary>
        public int? AuditorId { get; set; }

        public int? CashierId { get; set; }

        /// <summary>
        /// Not nullable, so it holds DateTime.MinValue until assigned, even while IsDeleted is
        /// false.
        /// </summary>
        public DateTime DeleteTime { get; set; }

        public int? DeleteUserId { get; set; }

        public bool IsDeleted { get; set; }

        public virtual User Auditor { get; set; }

        public virtual User Cashier { get; set; }

        public virtual User DeleteUser { get; set; }

        public virtual Standard Standard { get; set; }

        public virtual TaxPayerType TaxPayerType { get; set; }

        public virtual EnterpriseType Enterprise { get; set; }

        public AccountTaxBase TaxBase { get; set; }

        public List<AccountCategory> Categories { get; set; }
    }
}
