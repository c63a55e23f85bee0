/*
 * Records the people involved in a voucher, each as a numeric id with a matching name. The
 * creator's id is a non-nullable int that defaults to 0, while the cashier, manager and auditor
 * ids are optional.
 */
namespace NorsaLin.Entities.CommonTransaction
{
    /// <summary>
    /// Holds plain properties only, and nothing checks that an id matches its name.
    /// </summary>
    public class VoucherParticipant
    {
        /// <summary>制单人 编号</summary>
        public int CreatorUserId { get; set; }

        /// <summary>制单人 姓名</summary>
        public string CreatorUserName { get; set; }

        /// <summary>收银员 编号</summary>
        public int? CashierId { get; set; }

        /// <summary>收银员 姓名</summary>
        public string CashierName { get; set; }

        /// <summary>经理编号</summary>
        public int? ManagerId { get; set; }

        /// <summary>经理姓名</summary>
        public string ManagerName { get; set; }

        /// <summary>稽核编号</summary>
        public int? AuditorId { get; set; }

        /// <summary>稽核姓名</summary>
        public string AuditorName { get; set; }
    }
}
