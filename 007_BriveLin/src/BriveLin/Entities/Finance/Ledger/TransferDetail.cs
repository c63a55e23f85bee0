/*
 * One line of a transfer template, naming a source and a destination subject code and the
 * direction to post, with amount, quantity and currency sources kept as text.
 */
using System;

using NorsaLin.Entities.EntityBase;
using BriveLin.Entities.Finance;
using BriveLin.Entities.Admin;
using BriveLin.Global;
using Direct = NorsaLin.Entities.Transition.Direct;

namespace BriveLin.Entities.Finance.Ledger
{
    public class TransferDetail : AccountEntity<int>
    {
        /// <summary>
        /// Int64, the same key type as Transfer.
        /// </summary>
        public Int64 OrderId { get; set; }
        public string Brief { get; set; }
        public string SourceSubjectCode { get; set; }
        public Direct ToDirect { get; set; }
        public string DestSubjectCode { get; set; }
        public string DataSource { get; set; }
        public string QuantitySource { get; set; }
        public string CurrencySource { get; set; }
    }
}
