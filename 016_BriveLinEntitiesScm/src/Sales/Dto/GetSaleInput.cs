/*
 * Sale query input: paging comes from the Pagination base, and each nullable member can stay null
 * when that criterion is not given.
 */
using System;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Sales.Dto
{
    public class GetSaleInput : Pagination
    {
        public int? AccountId { get; set; }

        public OrderState? State { get; set; }

        /// <summary>
        /// Start and End are non-nullable, so an unassigned value is DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public long? ClientId { get; set; }

        public bool? IsAudited { get; set; }

        public long? DepartmentId { get; set; }

        public long? ClerkId { get; set; }

        public bool? IsToVoucher { get; set; }

        public long? VoucherId { get; set; }
    }
}
