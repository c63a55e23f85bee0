using System.Collections.Generic;

namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 凭证: the ledger's voucher header with its lines in DetailList.
    /// </summary>
    public class Voucher : NorsaLin.Entities.Transition.Voucher
    {
        /// <summary>
        /// 凭证明细
        /// </summary>
        public List<VoucherDetail> DetailList { get; set; } = new List<VoucherDetail>();
    }
}
