/*
 * Carries two text fields, activity and reportname, on top of BaseModel, with no constructor to
 * set them.
 */
namespace Tax.Declaration
{
    public class AttMateriaThreeGetUrlData : BaseModel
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
