/*
 * Builds a save request for attachment three. The constructor fixes activity, looks up reportname
 * from the given declaration nature and clears LinkType.
 */
namespace Tax.Declaration
{
    public class AttMateriaThreePostUrlData : BaseModel
    {
        public string activity
        {
            get;
            set;
        }

        public string reportname
        {
            get;
            set;
        }

        public string LinkType
        {
            get;
            set;
        }

        /// <summary>
        /// Request for saving attachment 3, for the report of the declaration nature.
        /// </summary>
        public AttMateriaThreePostUrlData(DeclareNature declareNature)
        {
            activity = "savefiles";
            // The enum is passed to the lookup by its name string, so renaming a DeclareNature
            // member changes the key used.
            reportname = Tool.GetDicValue(-1, DeclareDm.ybnsr100104, declareNature.ToString());
            // Set to an empty string rather than left null.
            LinkType = "";
        }
    }
}
