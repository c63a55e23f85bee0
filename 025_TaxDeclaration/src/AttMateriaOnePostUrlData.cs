using System.Web.Script.Serialization;


namespace Tax.Declaration
{
    public class AttMateriaOnePostUrlData : BaseModel
    {
        /// <summary>
        /// The declareNature argument is accepted, but no field is set from it.
        /// </summary>
        public AttMateriaOnePostUrlData(DeclareNature declareNature) 
        {
           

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

        /// <summary>
        /// This goes with activity and reportname, carrying an additional value alongside them.
        /// </summary>
        public string ExtraParameter
        {
            get;
            set;

        }
    }
}
