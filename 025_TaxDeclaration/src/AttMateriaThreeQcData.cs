/*
 * Holds eight string values, QcColumn6 through QcColumn13, on top of BaseModel, with no logic or
 * defaults.
 */
namespace Tax.Declaration
{
    public class AttMateriaThreeQcData : BaseModel
    {
        /// <summary>
        /// Numbering starts at 6, not 1, and columns 1 to 5 have no property in this model.
        /// </summary>
        public string QcColumn6
        {
            get;
            set;
        }

        public string QcColumn7
        {
            get;
            set;
        }

        public string QcColumn8
        {
            get;
            set;
        }

        public string QcColumn9
        {
            get;
            set;
        }

        public string QcColumn10
        {
            get;
            set;
        }

        public string QcColumn11
        {
            get;
            set;
        }

        public string QcColumn12
        {
            get;
            set;
        }

        public string QcColumn13
        {
            get;
            set;
        }
    }
}
