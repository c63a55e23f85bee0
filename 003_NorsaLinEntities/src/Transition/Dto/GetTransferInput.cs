/*
 * Holds a period, transfer id and order id; only AccountId may be null, and the others default to
 * 0.
 */
namespace NorsaLin.Entities.Transition.Dto
{
    public class GetTransferInput
    {
        public int? AccountId { get; set; }

        public int Period { get; set; }

        public long TransferId { get; set; }

        public long OrderId { get; set; }
    }
}
