/*
 * Groups a general taxpayer return and five schedule objects into one declaration, and defines a
 * header base class with a derived header.
 */
using Newtonsoft.Json;

namespace Tax.Declaration
{
    public class VatDeclarationData
    {
        public GeneralTaxpayerReturn GeneralTaxpayerReturn { get; set; }
        public ReportDocument SalesDetailSchedule { get; set; }
        public SectionOneBlock InputTaxSchedule { get; set; }
        public SectionTwoBlock TaxReliefSchedule { get; set; }
        public SectionThreeBlock TaxPaymentSchedule { get; set; }
        public GridContainer TaxReliefDeclaration { get; set; }
    }

    public class sbbhead
    {
        public string TaxpayerId { get; set; }
        public string TaxpayerName { get; set; }
        /// <summary>
        /// Period bounds and the filing date are kept as unparsed strings, and nothing here checks
        /// their order.
        /// </summary>
        public string PeriodStart { get; set; }
        public string PeriodEnd { get; set; }
    }

    

    /// <summary>
    /// GeneralTaxpayerReturn.sbbhead is typed as this class, so it holds all eight header strings.
    /// </summary>
    public class DeclarationHeaderDetail : sbbhead
    {
        public string DeclarationItemCode { get; set; }
        public string FilingDate { get; set; }
        public string IdentityNumber { get; set; }
        public string RegistrationNumber { get; set; }
    }
}
