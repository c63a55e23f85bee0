/*
 * Holds one accounting set (账套): company details, start date, and ids for the accounting standard,
 * tax payer type, enterprise type, auditor and cashier. Each id sits beside a virtual property of
 * the referenced type: Standard, TaxPayerType, Enterprise, Auditor and Cashier.
 */
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Base;
using System;

namespace BriveLin.Entities.Admin
{
    // 账套表
    [Serializable]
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

        public int StandardId { get; set; }

        /// <summary>
        /// Nullable, like AuditorId and CashierId, so an account may have no enterprise type,
        /// auditor or cashier. StandardId and TaxPayerTypeId are plain ints and always hold a
        /// value.
        /// </summary>
        public int? EnterpriseId { get; set; }
        public int TaxReportId { get; set; }
        public int TaxPayerTypeId { get; set; }
        public string Manager { get; set; }
        public string Currency { get; set; }
        public int? AuditorId { get; set; }
        public int? CashierId { get; set; }
        public int CashFlow { get; set; }

        public bool IsDeleted { get; set; }

        public virtual User Auditor { get; set; }
        public virtual User Cashier { get; set; }

        public virtual TaxPayerType TaxPayerType { get; set; }
        public virtual Standard Standard { get; set; }
        public virtual EnterpriseType Enterprise { get; set; }
    }
}
