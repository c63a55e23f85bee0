/*
 * Holds one record as a flat set of public string auto-properties on a class derived from
 * BaseModel, with no methods or logic of its own. Every value, whether a date, a count, an amount
 * or a flag, is kept as text, so any parsing, formatting or checking happens in the code that
 * fills or reads these properties. Until assigned, each property is null.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// Every property has a public getter and setter and none depends on another, so callers can
    /// fill them in any order and any subset may remain null.
    /// </summary>
    public class CompanyTaxPostHideDataA200000:BaseModel
    {

        public string ReportNameXwpd
        {
            get;
            set;
        }

        public string TaxpayerInfo
        {
            get;
            set;
        }

        public string ConsolidatedEnterpriseType
        {
            get;
            set;
        }

        public string DeductibleEnterpriseFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Lower-case names such as this one are ordinary string properties like the rest and
        /// behave the same way.
        /// </summary>
        public string ismodify
        {
            get;
            set;
        }

        public string ver_hidd
        {
            get;
            set;
        }

        public string keyNsr
        {
            get;
            set;
        }

        public string ResponsiblePerson
        {
            get;
            set;
        }

        public string ClientSignCertSN
        {
            get;
            set;
        }

        public string PartEightLineOne
        {
            get;
            set;
        }

        public string PartTwelveLineOne
        {
            get;
            set;
        }

        public string TaxViolationFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Date-named properties are plain strings, so the class enforces no format and does not
        /// check that a start date comes before its end date.
        /// </summary>
        public string FormDate
        {
            get;
            set;
        }

        public string AgentFilingDate
        {
            get;
            set;
        }

        public string FilingDeadlineDate
        {
            get;
            set;
        }

        public string IsSupplementaryReport
        {
            get;
            set;
        }

        public string HistoryFlag
        {
            get;
            set;
        }

        /// <summary>
        /// This start/end pair is stored separately from PeriodStartDate/PeriodEndDate and
        /// TaxPeriodStart/TaxPeriodEnd further down; setting one pair never changes another.
        /// </summary>
        public string PeriodStartDateOne
        {
            get;
            set;
        }

        public string PeriodEndDateOne
        {
            get;
            set;
        }

        public string PartFourLineOneCurrentYear
        {
            get;
            set;
        }

        public string PartFourLineOneTransfer
        {
            get;
            set;
        }

        public string IsMonthlyFiling
        {
            get;
            set;
        }

        public string TargetYearCount
        {
            get;
            set;
        }

        /// <summary>
        /// Amounts and counts are also text, so any arithmetic needs the caller to parse them
        /// first, and a null or non-numeric value is passed along unchanged here.
        /// </summary>
        public string AccountingBookAmount
        {
            get;
            set;
        }

        public string AverageEmployeeCount
        {
            get;
            set;
        }

        public string AverageAssetBalance
        {
            get;
            set;
        }

        /// <summary>
        /// The SurveyAnswer properties are independent values; the number in each name is part of
        /// the name only, and nothing in this class iterates over them.
        /// </summary>
        public string SurveyAnswer22
        {
            get;
            set;
        }

        public string SurveyAnswer23
        {
            get;
            set;
        }

        public string SurveyAnswer24
        {
            get;
            set;
        }

        public string SurveyAnswer25
        {
            get;
            set;
        }

        public string SurveyAnswer26
        {
            get;
            set;
        }

        public string SurveyAnswer27
        {
            get;
            set;
        }

        public string SurveyAnswer28
        {
            get;
            set;
        }

        public string SurveyAnswer29
        {
            get;
            set;
        }

        public string SurveyAnswer31
        {
            get;
            set;
        }

        public string SurveyAnswer32
        {
            get;
            set;
        }

        public string SurveyAnswer33
        {
            get;
            set;
        }

        public string SurveyAnswer34
        {
            get;
            set;
        }

        public string SurveyAnswer35
        {
            get;
            set;
        }

        public string SurveyAnswer36
        {
            get;
            set;
        }

        public string SurveyAnswer37
        {
            get;
            set;
        }

        public string SurveyAnswer38
        {
            get;
            set;
        }

        public string IsBranchCompany
        {
            get;
            set;
        }

        public string SalesType
        {
            get;
            set;
        }

        public string SNYNSE
        {
            get;
            set;
        }

        public string ReportItemOne
        {
            get;
            set;
        }

        public string ReportItemTwo
        {
            get;
            set;
        }

        /// <summary>
        /// This flag is stored on its own and is not derived from ReportItemOne or ReportItemTwo,
        /// so it is up to the writer to set it to match them.
        /// </summary>
        public string IsReportItemSet
        {
            get;
            set;
        }

        public string FilingUuid
        {
            get;
            set;
        }

        public string OnlineFiling
        {
            get;
            set;
        }

        public string TableFourRowTwo
        {
            get;
            set;
        }

        /// <summary>
        /// The message is stored exactly as assigned; this class neither encrypts nor decrypts it.
        /// </summary>
        public string EncryptedMessage
        {
            get;
            set;
        }

        public string clientpubkey
        {
            get;
            set;
        }

        public string keyPw
        {
            get;
            set;
        }

        public string SituationNote
        {
            get;
            set;
        }

        public string PeriodStartDate
        {
            get;
            set;
        }

        public string PeriodEndDate
        {
            get;
            set;
        }

        /// <summary>
        /// Declaring TaxPeriodEnd before TaxPeriodStart has no effect on how either property
        /// behaves within this class.
        /// </summary>
        public string TaxPeriodEnd
        {
            get;
            set;
        }

        public string TaxPeriodStart
        {
            get;
            set;
        }

    }
}
