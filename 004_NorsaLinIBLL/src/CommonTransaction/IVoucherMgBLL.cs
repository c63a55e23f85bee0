/*
 * Declares one batch operation creating vouchers from raw voucher records.
 */
using System.Collections.Generic;
using NorsaLin.Entities;
using NorsaLin.Entities.CommonTransaction;
namespace NorsaLin.IBLL.CommonTransaction
{
    public interface IVoucherMgBLL
    {
        /// <summary>
        /// transferId may be null; the result maps long keys to int values.
        /// </summary>
        Dictionary<long, int> BatchCreateVoucher(List<RawVoucherMain> rawVchs, int sourceId, VoucherParticipant participant, long? transferId);
    }
}
