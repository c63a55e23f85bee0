/*
 * Marks whether one accounting month is ended, and turns it into a period number.
 */
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Finance.Ledger
{
    public class End : AccountEntity<int>
    {
        public int Year { get; set; }
        public int Month { get; set; }
        /// <summary>
        /// Year 5 and Month 11 give 511. This ordering holds only for months 1 to 12.
        /// </summary>
        public int ToPeriod()
        {
            return this.Year * 100 + this.Month;
        }
        public bool IsEnded { get; set; }
    }
}
