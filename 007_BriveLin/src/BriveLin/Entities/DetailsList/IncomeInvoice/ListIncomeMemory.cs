/*
 * Links a seller name under an account to an optional reciprocalid, with nullable creation and
 * update times.
 */
using System;

namespace BriveLin.Entities.DetailsList.IncomeInvoice
{
    public class ListIncomeMemory
    {
        public long id { get; set; }

        public long accountid { get; set; }

        public string saler { get; set; }

        public Nullable<long> reciprocalid { get; set; }

        public Nullable<DateTime> createtime { get; set; }

        public Nullable<DateTime> updatetime { get; set; }
    }
}
