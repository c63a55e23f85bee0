/*
 * Carries five integer values through public get/set properties, with no validation or behaviour
 * of its own.
 */
using NorsaLin.Entities;

namespace BriveLin.Entities.Finance.Ledger.Dto
{
    public class VoucherStatistics
    {
        public int TypeId { get; set; }

        public int Total { get; set; }

        public int MinNo { get; set; }

        public int MaxNo { get; set; }

        public int OrderNum { get; set; }
    }
}
