/*
 * Query input holding an optional account id and integer Times and Days.
 */
namespace BriveLin.Entities.Scm.Sales.Dto
{
    public class GetLossingInput
    {
        public int? AccountId { get; set; }

        public int Times { get; set; }

        public int Days { get; set; }
    }
}
