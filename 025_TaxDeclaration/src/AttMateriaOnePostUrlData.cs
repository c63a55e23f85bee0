/*
 * Builds a request whose constructor sets activity to "savefiles", looks up reportname from the
 * declaration nature, and leaves ExtraParameter empty; all three values can be changed afterwards.
 */
using System.Web.Script.Serialization;


namespace Tax.Declaration
{
    public class AttMateriaOnePostUrlData : BaseModel
    {
        /// <summary>
        /// Request for saving attachment 1, for the report of the declaration nature.
        /// </summary>
        public AttMateriaOnePostUrlData(DeclareNature declareNature)
        {
            activity = "savefiles";
            // The enum value's name is passed as text along with -1 and DeclareDm.ybnsr100102.
            reportname = Tool.GetDicValue(-1, DeclareDm.ybnsr100102, declareNature.ToString());
            ExtraParameter = "";
        }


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

        public string ExtraParameter
        {
            get;
            set;

        }
    }
}
