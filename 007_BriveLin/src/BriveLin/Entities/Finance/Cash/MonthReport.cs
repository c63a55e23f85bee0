/*
 * Holds one named monthly total of debit and credit, stored as decimal rather than double.
 */
namespace BriveLin.Entities.Finance.Cash
{
    public class MonthReport:NorsaLin.Entities.EntityBase.AccountEntity<long>
    {
        public string Name { get; set; }
        public int Month { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
    }
}
