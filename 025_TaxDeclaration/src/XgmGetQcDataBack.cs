/*
 * Bundles six objects into one type: five of the grid wrappers above and one DeclarationRecord.
 * Each property stays null until something assigns it.
 */
namespace Tax.Declaration
{
    public class XgmGetQcDataBack
    {
        public DeclarationGrid3 Declarations { get; set; }
        public ReliefGrid2 jmxxGrid { get; set; }
        public PrepaymentGrid2 Prepayments { get; set; }
        public TaxpayerQueryGrid TaxpayerQueries { get; set; }
        public DeclarationRecord VatQuery { get; set; }
        public ReliefQueryGrid ReliefQueries { get; set; }
    }
}
