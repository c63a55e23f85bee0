/*
 * Pairs a count with a type id and name, without validation.
 */
namespace BriveLin.Entities.BatchOperation
{
    public class ProportionDataDto
    {
        public int Quantity { get; set; }

        public int TypeId { get; set; }

        public string TypeName { get; set; }
    }
}
