/*
 * Carries an activity and report name as two plain string properties.
 */
namespace Tax.Declaration
{
    public class AttMateriaFourGetUrlData : BaseModel
    {
        public string activity { get; set; }
        public string reportname { get; set; }
    }
}
