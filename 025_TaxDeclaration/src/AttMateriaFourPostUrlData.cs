/*
 * Carries an activity, report name and request kind as plain strings.
 */
namespace Tax.Declaration
{
    public class AttMateriaFourPostUrlData : BaseModel
    {
        public string activity { get; set; }
        public string reportname { get; set; }

        public string RequestKind { get; set; }


    }
}
