/*
 * Voucher category entity that adds only a Name to Entity.
 */
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Finance.Ledger
{
    public class VoucherType : Entity
    {
        public string Name { get; set; }
    }
}
