/*
 * One formula cell of a report template, located by CellRowNum and CellColNum, with Formula kept
 * as text and ReportInfo linking back to the TplReport.
 */
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Finance.Ledger
{
    public partial class TplReportDetail : Entity
    {
        public int Report { get; set; }
        public string CellName { get; set; }
        public int CellColNum { get; set; }
        public int CellRowNum { get; set; }
        public string Formula { get; set; }
        public int ResultType { get; set; }
        public int ShowOrder { get; set; }

        public virtual TplReport ReportInfo { get; set; }
    }
}
