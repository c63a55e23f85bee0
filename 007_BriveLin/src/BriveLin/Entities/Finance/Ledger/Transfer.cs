/*
 * Holds a transfer template: its name, month range as text, the voucher category, source and type
 * number it relates to, two flags, a memo and a flow number, plus its TransferDetail lines.
 */
using System;
using System.Collections.Generic;

using NorsaLin.Entities.EntityBase;
using BriveLin.Entities.Finance;
using BriveLin.Global;
using NorsaLin.Entities.Admin;


namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 结转模板
    /// </summary>
    public class Transfer : AccountEntity<Int64>
    {
        public string Name { get; set; }

        /// <summary>
        /// Stored as free text rather than a number or range type, so its format is set by whatever
        /// reads it.
        /// </summary>
        public string MonthScale { get; set; }

        //凭证类别
        public VoucherScale VoucherScale { get; set; }
        //凭证来源
        public SourceType VoucherSource { get; set; }
        public int VoucherTypeId { get; set; }
        public bool IsTransfer { get; set; }
        public bool Checked { get; set; }
        public string Memo { get; set; }
        public int FlowNo { get; set; }

        public virtual List<TransferDetail> Details { get; set; }

    }
}
