/*
 * Carries one rejection entry: the order it concerns, when it happened, the maker's id and name,
 * and the reason text.
 */
using System;

namespace BriveLin.Entities.Finance.Ledger
{
    public class RejectCheckDetail
    {
        public Guid OrderId
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime Date
        {
            get;
            set;
        }

        public string MakerId
        {
            get;
            set;
        }

        public string MakerName
        {
            get;
            set;
        }

        public string Reason
        {
            get;
            set;
        }
    }
}
