/*
 * Groups an sbbhead object with a list of PrimaryGridRow rows as plain get/set properties. Both
 * start null, so callers must assign GridRows a list before adding rows to it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Tax.Declaration
{
    public class ReportDocument
    {
        private sbbhead sbbheadField;
        private List<PrimaryGridRow> gridRowsField;

        public sbbhead sbbhead
        {
            get
            {
                return this.sbbheadField;
            }
            set
            {
                this.sbbheadField = value;
            }
        }

        public List<PrimaryGridRow> GridRows
        {
            get
            {
                return this.gridRowsField;
            }
            set
            {
                this.gridRowsField = value;
            }
        }
    }
}
