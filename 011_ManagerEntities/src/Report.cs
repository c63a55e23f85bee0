/*
 * Describes a report with grid size, display order and check settings, and owns lists of column
 * definitions and cell details; no logic here fills or checks them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Manager.Entities
{
    public class Report
    {
        public Int64 Id { get; set; }

        public Int32 AccountId { get; set; }
        public String Name { get; set; }
        public String ShowMonth { get; set; }
        public Boolean NeedCheck { get; set; }
        public String CheckExpression { get; set; }
        public Boolean IsDirty { get; set; }
        public Int32 RowNum { get; set; }
        public Int32 ColNum { get; set; }
        public Int32 ShowOrder { get; set; }

        public Boolean IsDeleted { get; set; }

        /// <summary>
        /// Both lists are null until assigned, and being virtual lets subclasses override them.
        /// </summary>
        public virtual List<ReportColumn> Columns { get; set; }
        public virtual List<ReportDetail> Details { get; set; }
    }
}
