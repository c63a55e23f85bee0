/*
 * Holds hidden-form values for attachment three as plain string properties over BaseModel. It is a
 * smaller set than attachment one and has a ReviewFlag in place of section lines.
 */
namespace Tax.Declaration
{
    public class AttMateriaThreeHideData : BaseModel
    {
        public string ismodify
        {
            get;
            set;
        }

        public string ver_hidd
        {
            get;
            set;
        }

        public string TaxpayerName
        {
            get;
            set;
        }

        public string ResponsiblePerson
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as text like every other field, so callers interpret what its value means.
        /// </summary>
        public string ReviewFlag
        {
            get;
            set;
        }

        public string SubmissionUuid
        {
            get;
            set;
        }

        public string OnlineFiling
        {
            get;
            set;
        }
    }
}
