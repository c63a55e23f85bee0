/*
 * Carries optional values for selecting account schedule records: an id, an account, a period and
 * one flag per bookkeeping step. Each is nullable, so any of them can be left unset.
 */
namespace Finance.Entities.CustomerManagement
{
    public class AccountScheduleQuery
    {
        public long? id { get; set; }
        public int? accountid { get; set; }
        public int? period { get; set; }
        /// <summary>
        /// Flag names join a task group (incomecheck, incomeinvoice, saleinvoice, salary, feebill,
        /// account) to a step, and a null flag is distinct from false.
        /// </summary>
        public bool? incomecheck_signreceive { get; set; }
        public bool? incomecheck_schemegenerate { get; set; }
        public bool? incomecheck_confirmsignature { get; set; }
        public bool? incomeinvoice_invoicedown { get; set; }
        public bool? incomeinvoice_vouchercreate { get; set; }
        public bool? saleinvoice_invoicedown { get; set; }
        public bool? saleinvoice_vouchercreate { get; set; }
        public bool? salary_vouchercreate { get; set; }
        public bool? feebill_billupload { get; set; }
        public bool? feebill_billpackage { get; set; }
        public bool? feebill_vouchercreate { get; set; }
        public bool? account_audit { get; set; }
        public bool? account_book { get; set; }
    }
}
