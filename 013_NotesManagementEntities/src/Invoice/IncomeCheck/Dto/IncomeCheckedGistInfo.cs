/*
 * Plain data carrier with no logic, holding a period, two identifiers and five decimal tax
 * amounts.
 */
namespace NotesManagement.Entities.Invoice.IncomeCheck.Dto
{
    /// <summary>
    /// 收入勾选-凭证简要信息
    /// </summary>
    public class IncomeCheckedGistInfo
    {
        public int period { get; set; }
        public long id { get; set; }
        public int accountid { get; set; }
        public decimal outputtax { get; set; }
        public decimal notickettax { get; set; }
        public decimal previousperiodtax { get; set; }
        public decimal transfertax { get; set; }
        /// <summary>
        /// Set independently; no code here sums the other tax fields into it.
        /// </summary>
        public decimal totaltax { get; set; }
    }
}
