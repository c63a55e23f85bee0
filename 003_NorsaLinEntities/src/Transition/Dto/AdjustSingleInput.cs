/*
 * Carries the inputs for one adjustment: an optional account, a period, a type, a number and a
 * position number, with Direct starting as true.
 */
namespace NorsaLin.Entities.Transition.Dto
{
    public class AdjustSingleInput
    {
        public int? AccountId { get; set; }

        public int Period { get; set; }

        public int TypeId { get; set; }

        public int No { get; set; }

        public int PositionNo { get; set; }

        public bool Direct { get; set; } = true;
    }
}
