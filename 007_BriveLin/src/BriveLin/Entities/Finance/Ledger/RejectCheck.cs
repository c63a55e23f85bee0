/*
 * Holds a rejection record: a Guid key plus the collection of detail entries, one per rejected
 * item.
 */
using System;
using System.Collections.Generic;

namespace BriveLin.Entities.Finance.Ledger
{
    public class RejectCheck
    {
        /// <summary>
        /// An unassigned Guid stays Guid.Empty.
        /// </summary>
        public Guid ID
        {
            get;
            set;
        }

        /// <summary>
        /// 驳回明细
        /// </summary>
        public virtual ICollection<RejectCheckDetail> Details
        {
            get;
            set;
        }
    }
}
