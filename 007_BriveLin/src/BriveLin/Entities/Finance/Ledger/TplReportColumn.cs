/*
 * One column header of a report template, with name and unit text each placed at its own grid row
 * and column, a display order, and ReportInfo linking back.
 */
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Finance.Ledger
{
    public partial class TplReportColumn : Entity
    {
        public int Report { get; set; }
        public string Name { get; set; }
        public int NameColNum { get; set; }
        public int NameRowNum { get; set; }
        public string Unit { get; set; }
        public int UnitColNum { get; set; }
        public int UnitRowNum { get; set; }
        public int ShowOrder { get; set; }

        public virtual TplReport ReportInfo { get; set; }
    }
}
