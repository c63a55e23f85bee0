/*
 * Carries the activity and reportname strings of a request, built on BaseModel.
 */
using System.Web.Script.Serialization;

namespace Tax.Declaration
{
   public class AttMateriaOneGetUrlData : BaseModel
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
    }
}
