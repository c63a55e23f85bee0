/*
 * Holds the inputs for a lookup keyed by subject and period, with no logic of its own.
 */
namespace NorsaLin.Entities.Transition.Dto
{
    public class GetSubjectRemainInput
    {
        public int? AccountId { get; set; }

        /// <summary>
        /// Period and SubjectId are not nullable, so an unset value reads as 0, not null.
        /// </summary>
        public int Period { get; set; }

        public long SubjectId { get; set; }

        public long? ClientId { get; set; }

        public long? VendorId { get; set; }

        public long? ProductId { get; set; }

        public long? ProjectId { get; set; }

        public long? DepartmentId { get; set; }

        public long? StockId { get; set; }

        public long? ClerkId { get; set; }

        public string Item { get; set; }
    }
}
