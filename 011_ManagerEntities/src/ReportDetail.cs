/*
 * Holds one report cell's text value by row and column, tied to a report by ReportId.
 */
using System;
using System.Xml.Serialization;

namespace Manager.Entities
{
    public class ReportDetail
    {
        public Int32 AccountId { get; set; }

        public Int32 Id { get; set; }
        public Int64 ReportId { get; set; }
        /// <summary>
        /// Not bounded here by Report.RowNum or ColNum.
        /// </summary>
        public Int32 Row { get; set; }
        public Int32 Col { get; set; }

        
        public String Val { get; set; }

        public Boolean IsFunction { get; set; }
    }
}
