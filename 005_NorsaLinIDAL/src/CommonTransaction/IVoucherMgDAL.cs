/*
 * Declares one batch call that takes raw vouchers, a source id, a participant and an optional
 * transfer id, and returns a map from long to int.
 */
using NorsaLin.Entities.CommonTransaction;
using System.Collections.Generic;

namespace NorsaLin.IDAL.CommonTransaction
{
    public interface IVoucherMgDAL
    {
        Dictionary<long, int> BatchCreateVoucher(List<RawVoucherMain> rawVchs, int sourceId, VoucherParticipant participant, long? transferId);
    }
}
