/*
 * Gives a voucher type a Name on top of whatever Entity already defines.
 */
using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Transition
{
    public class VoucherType : Entity
    {
        public string Name { get; set; }
    }
}
