/*
 * Sale-plan query input with an optional account, date range and ended flag, plus id lists for
 * clients, clerks and departments.
 */
using System;
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Sales.Dto
{
    public class GetSalePlanInput
    {
        public int? AccountId { get; set; }

        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }      

        /// <summary>
        /// These lists have no initializer, so they stay null until assigned.
        /// </summary>
        public List<long> ClientList { get; set; }

        public List<long> ClerkList { get; set; }

        public List<long> DepartmentList { get; set; }

        public bool? IsEnded { get; set; }
    }
}
