/*
 * Carries an optional account, a period and a list of 64-bit voucher values, with IsEntry starting
 * as true unless a caller sets it false.
 */
using System;
using System.Collections.Generic;

namespace NorsaLin.Entities.Transition.Dto
{
    public class EntryInput
    {
        public int? AccountId { get; set; }

        public int Period { get; set; }

        public List<Int64> VoucherList { get; set; }

        public bool IsEntry { get; set; } = true;
    }
}
