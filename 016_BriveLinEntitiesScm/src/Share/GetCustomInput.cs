/*
 * Carries an optional account id, an SQL text and one parameter object.
 */
namespace BriveLin.Entities.Scm.Share
{
    public class GetCustomInput
    {
        public int? AccountId { get; set; }
        public string SQL { get; set; }
        public object Parameter { get; set; }
    }
}
