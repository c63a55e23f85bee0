/*
 * Named voucher template with a long key; its lines are kept as a list of VoucherDetail entries.
 */
using System.Collections.Generic;

using NorsaLin.Entities.EntityBase;
using BriveLin.Entities.Admin;
using BriveLin.Global;
using NorsaLin.Entities.Admin;


namespace BriveLin.Entities.Finance.Ledger
{
    public class TplVoucher : AccountEntity<long>
    {

        public string Name { get; set; }

        public List<VoucherDetail> Details { get; set; }
    }
}
