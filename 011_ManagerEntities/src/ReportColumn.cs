/*
 * Defines one report column, linked to its report by a 64-bit ReportId that matches Report.Id.
 */
using System;
using System.Xml.Serialization;

namespace Manager.Entities
{
    public class ReportColumn
    {
        public Int32 Id { get; set; }
        public Int32 AccountId { get; set; }
        public Int64 ReportId { get; set; }
        public Int32 No { get; set; }

        public String Title { get; set; }
        /// <summary>
        /// CellType, Align and Digit are bare integers with no range enforced here.
        /// </summary>
        public Int32 CellType { get; set; }
        public Int32 Width { get; set; }
        public Int32 Align { get; set; }
        public Int32 Digit { get; set; }
    }
}
