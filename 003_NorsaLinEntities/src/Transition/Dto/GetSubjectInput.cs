/*
 * Carries query criteria for a subject lookup with no logic of its own; every property is
 * nullable, so each can be left unset as null.
 */
namespace NorsaLin.Entities.Transition.Dto
{
    public class GetSubjectInput
    {
        public int? AccountId { get; set; }

        public int? TypeId { get; set; }

        public int? Level { get; set; }

        public bool? IsLast { get; set; }

        public long? ParentId { get; set; }

        public bool? IsQuantity { get; set; }

        public bool? IsCurrency { get; set; }

        /// <summary>
        /// Like the other flags here, each Need flag has three states: true, false or null.
        /// </summary>
        public bool? NeedClient { get; set; }

        public bool? NeedVendor { get; set; }

        public bool? NeedProject { get; set; }

        public bool? NeedProduct { get; set; }

        public bool? NeedDepartment { get; set; }

        public bool? NeedClerk { get; set; }

        public bool? NeedStock { get; set; }

        public bool? FreeItem { get; set; }
    }
}
