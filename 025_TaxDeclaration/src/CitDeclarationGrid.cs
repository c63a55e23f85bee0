/*
 * Holds one record of sixty string values, each kept in a private field and exposed through a
 * public read-write property that only returns or replaces that field. Nothing is computed,
 * checked or converted. Amounts, rates, dates, codes and flags are all stored as raw strings, so
 * parsing them, and keeping related values consistent, is up to whoever fills or reads the object.
 * Properties can be set in any order and any number of times, and the last assignment wins. A new
 * instance returns null from every property until it is set.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// The class is a plain mutable container with no methods beyond the accessors, no equality
    /// override and no change notification. Changing one property never affects another, and
    /// nothing in the class is told when a value is replaced.
    /// </summary>
    public class CitDeclarationGrid
    {
        #region Fields

        /// <summary>
        /// Every field is a string with no initializer, so each one starts as null. There is
        /// exactly one property per field, each field backs exactly one property, and the fields
        /// are listed in the same order as their properties below.
        /// </summary>
        private string m_zsxmDm;
        private string m_zspmDm;
        private string m_zszmDm;
        private string m_hyDm;
        private string m_nsqxDm;
        private string m_zsdlfsDm;
        private string m_jkqxDm;
        private string m_sbqxDm;
        private string m_jkqx;
        private string m_ssyhlxDm;
        private string m_yjze;
        private string m_skssqq;
        private string m_skssqz;
        private string m_djzclxDm;
        private string m_dwlsgxDm;
        private string m_zsfsDm;
        private string m_xssr;
        private string m_jsyj;
        private string m_sbqx;
        private string m_sl;
        private string m_zsl;
        private string m_se;
        private string m_ssglyDm;
        private string m_skssswjgDm;
        private string m_zgswskfjDm;
        private string m_swjgDm;
        private string m_yjse1;
        private string m_jmse;
        private string m_yjse;
        private string m_ynse;
        private string m_hdynsjye;
        private string m_hztykcjye;
        private string m_sybh;
        private string m_kjdjxh;
        private string m_rdzsuuid;
        private string m_rdpzuuid;
        private string m_zfsbz;
        private string m_yslwqzd;
        private string m_xshwqzd;
        private string m_jdxzDm;
        private string m_hdbl;
        private string m_hdse;
        private string m_zhjzl;
        private string m_sl1;
        private string m_wdqzdbz;
        private string m_jsbz1;
        private string m_yssdl;
        private string m_ysbje;
        private string m_kce;
        private string m_sfysb;
        private string m_lsbbz;
        private string m_rdyxqq;
        private string m_rdyxqz;
        private string m_dfpskje;
        private string m_djxh;
        private string m_yzpzzlDm;
        private string m_jzjtskbz;
        private string m_zcdsyyjskje;
        private string m_zzsldtse;
        private string m_bqmdse;

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor leaves every field at null, and there is no constructor that takes
        /// values. A caller builds a record by assigning properties one at a time. Any property
        /// that is never assigned reads back as null, not as an empty string, so readers have to
        /// handle null for every member.
        /// </summary>
        public CitDeclarationGrid()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter stores the value exactly as given, including null, empty or whitespace.
        /// Nothing is trimmed and no format or length is checked, and the same applies to every
        /// property in this class.
        /// </summary>
        public string LevyItemCode
        {
            get
            {
                return m_zsxmDm;
            }
            set
            {
                m_zsxmDm = value;
            }
        }

        public string LevyCategoryCode
        {
            get
            {
                return m_zspmDm;
            }
            set
            {
                m_zspmDm = value;
            }
        }

        public string LevySubitemCode
        {
            get
            {
                return m_zszmDm;
            }
            set
            {
                m_zszmDm = value;
            }
        }

        public string IndustryCode
        {
            get
            {
                return m_hyDm;
            }
            set
            {
                m_hyDm = value;
            }
        }

        public string TaxpayerNatureCode
        {
            get
            {
                return m_nsqxDm;
            }
            set
            {
                m_nsqxDm = value;
            }
        }

        public string CollectionAgentMethodCode
        {
            get
            {
                return m_zsdlfsDm;
            }
            set
            {
                m_zsdlfsDm = value;
            }
        }

        /// <summary>
        /// This property has its own field, separate from the one behind PaymentDeadline further
        /// down, so the two can hold values that disagree. Setting one leaves the other unchanged.
        /// </summary>
        public string PaymentDeadlineCode
        {
            get
            {
                return m_jkqxDm;
            }
            set
            {
                m_jkqxDm = value;
            }
        }

        /// <summary>
        /// This property has its own field, separate from the one behind DeclarationDeadline, so
        /// updating one does not update the other. A caller that needs both must set both.
        /// </summary>
        public string DeclarationDeadlineCode
        {
            get
            {
                return m_sbqxDm;
            }
            set
            {
                m_sbqxDm = value;
            }
        }

        public string PaymentDeadline
        {
            get
            {
                return m_jkqx;
            }
            set
            {
                m_jkqx = value;
            }
        }

        public string BelongingIndustryTypeCode
        {
            get
            {
                return m_ssyhlxDm;
            }
            set
            {
                m_ssyhlxDm = value;
            }
        }

        /// <summary>
        /// This value is not derived from any other property. If the amounts it might summarise are
        /// changed later, it keeps whatever was last assigned to it.
        /// </summary>
        public string TotalPayable
        {
            get
            {
                return m_yjze;
            }
            set
            {
                m_yjze = value;
            }
        }

        /// <summary>
        /// Nothing ties this value to TaxPeriodEnd. A start later than the end, or a string that is
        /// not a date at all, is stored without complaint, and the class never compares the two.
        /// </summary>
        public string TaxPeriodStart
        {
            get
            {
                return m_skssqq;
            }
            set
            {
                m_skssqq = value;
            }
        }

        public string TaxPeriodEnd
        {
            get
            {
                return m_skssqz;
            }
            set
            {
                m_skssqz = value;
            }
        }

        public string RegistrationTypeCode
        {
            get
            {
                return m_djzclxDm;
            }
            set
            {
                m_djzclxDm = value;
            }
        }

        public string UnitAffiliationCode
        {
            get
            {
                return m_dwlsgxDm;
            }
            set
            {
                m_dwlsgxDm = value;
            }
        }

        public string LevyMethodCode
        {
            get
            {
                return m_zsfsDm;
            }
            set
            {
                m_zsfsDm = value;
            }
        }

        public string SalesRevenue
        {
            get
            {
                return m_xssr;
            }
            set
            {
                m_xssr = value;
            }
        }

        /// <summary>
        /// The basis is only stored. No rate is applied to it, and no other property is updated
        /// when it changes.
        /// </summary>
        public string TaxBasis
        {
            get
            {
                return m_jsyj;
            }
            set
            {
                m_jsyj = value;
            }
        }

        public string DeclarationDeadline
        {
            get
            {
                return m_sbqx;
            }
            set
            {
                m_sbqx = value;
            }
        }

        /// <summary>
        /// Rate and basis are never combined in this class. For example, after TaxBasis = "1000"
        /// and TaxRate = "0.25", TaxAmount still reads null, or whatever it was set to earlier,
        /// until a caller works out 250 and assigns it.
        /// </summary>
        public string TaxRate
        {
            get
            {
                return m_sl;
            }
            set
            {
                m_sl = value;
            }
        }

        /// <summary>
        /// This property has its own field, independent of TaxRate and TaxRateOne. The three rates
        /// can hold different values, and assigning one does not touch the others.
        /// </summary>
        public string LevyRate
        {
            get
            {
                return m_zsl;
            }
            set
            {
                m_zsl = value;
            }
        }

        public string TaxAmount
        {
            get
            {
                return m_se;
            }
            set
            {
                m_se = value;
            }
        }

        /// <summary>
        /// Unlike the other properties, this one's name repeats its field's name in lower case
        /// without the m_ prefix. It is public, so renaming it changes what every caller has to
        /// write.
        /// </summary>
        public string ssglyDm
        {
            get
            {
                return m_ssglyDm;
            }
            set
            {
                m_ssglyDm = value;
            }
        }

        public string TaxAuthorityCode
        {
            get
            {
                return m_skssswjgDm;
            }
            set
            {
                m_skssswjgDm = value;
            }
        }

        public string SupervisingTaxOfficeCode
        {
            get
            {
                return m_zgswskfjDm;
            }
            set
            {
                m_zgswskfjDm = value;
            }
        }

        public string TaxOfficeCode
        {
            get
            {
                return m_swjgDm;
            }
            set
            {
                m_swjgDm = value;
            }
        }

        /// <summary>
        /// This value is stored in its own field, separate from PayableTax. Assigning either one
        /// leaves the other as it was.
        /// </summary>
        public string PayableTaxOne
        {
            get
            {
                return m_yjse1;
            }
            set
            {
                m_yjse1 = value;
            }
        }

        public string ReducedTaxAmount
        {
            get
            {
                return m_jmse;
            }
            set
            {
                m_jmse = value;
            }
        }

        public string PayableTax
        {
            get
            {
                return m_yjse;
            }
            set
            {
                m_yjse = value;
            }
        }

        /// <summary>
        /// No arithmetic links this value to ReducedTaxAmount or PayableTax. For example, setting
        /// DueTaxAmount = "500" and ReducedTaxAmount = "100" does not make PayableTax read "400".
        /// PayableTax keeps its own last assigned value, or null.
        /// </summary>
        public string DueTaxAmount
        {
            get
            {
                return m_ynse;
            }
            set
            {
                m_ynse = value;
            }
        }

        /// <summary>
        /// This assessed figure and the assessed ratio and assessed tax amount below each have
        /// separate fields. None of them is computed from the others.
        /// </summary>
        public string AssessedTaxableIncome
        {
            get
            {
                return m_hdynsjye;
            }
            set
            {
                m_hdynsjye = value;
            }
        }

        public string CollectiveDeductionBalance
        {
            get
            {
                return m_hztykcjye;
            }
            set
            {
                m_hztykcjye = value;
            }
        }

        public string ReceiptNumber
        {
            get
            {
                return m_sybh;
            }
            set
            {
                m_sybh = value;
            }
        }

        public string AccountingRegistrationSerial
        {
            get
            {
                return m_kjdjxh;
            }
            set
            {
                m_kjdjxh = value;
            }
        }

        /// <summary>
        /// The identifier is held as a plain string and is never parsed as a Guid. Malformed text
        /// is accepted and stays unchanged until a reader tries to interpret it.
        /// </summary>
        public string CertificateUuid
        {
            get
            {
                return m_rdzsuuid;
            }
            set
            {
                m_rdzsuuid = value;
            }
        }

        public string RecognitionVoucherUuid
        {
            get
            {
                return m_rdpzuuid;
            }
            set
            {
                m_rdpzuuid = value;
            }
        }

        /// <summary>
        /// Flags are stored as strings rather than booleans, so the class accepts any text. Which
        /// values mean set or cleared is decided only by the code that reads them.
        /// </summary>
        public string VoidFlag
        {
            get
            {
                return m_zfsbz;
            }
            set
            {
                m_zfsbz = value;
            }
        }

        public string TaxableServiceStartEnd
        {
            get
            {
                return m_yslwqzd;
            }
            set
            {
                m_yslwqzd = value;
            }
        }

        public string SalesGoodsStartEnd
        {
            get
            {
                return m_xshwqzd;
            }
            set
            {
                m_xshwqzd = value;
            }
        }

        public string QuarterTypeCode
        {
            get
            {
                return m_jdxzDm;
            }
            set
            {
                m_jdxzDm = value;
            }
        }

        public string AssessedRatio
        {
            get
            {
                return m_hdbl;
            }
            set
            {
                m_hdbl = value;
            }
        }

        public string AssessedTaxAmount
        {
            get
            {
                return m_hdse;
            }
            set
            {
                m_hdse = value;
            }
        }

        public string ComprehensiveReliefRate
        {
            get
            {
                return m_zhjzl;
            }
            set
            {
                m_zhjzl = value;
            }
        }

        /// <summary>
        /// This second rate is separate from TaxRate. Setting TaxRate = "0.25" leaves this property
        /// null unless it is assigned as well.
        /// </summary>
        public string TaxRateOne
        {
            get
            {
                return m_sl1;
            }
            set
            {
                m_sl1 = value;
            }
        }

        public string NonLocalEnterpriseFlag
        {
            get
            {
                return m_wdqzdbz;
            }
            set
            {
                m_wdqzdbz = value;
            }
        }

        public string ReliefFlagOne
        {
            get
            {
                return m_jsbz1;
            }
            set
            {
                m_jsbz1 = value;
            }
        }

        public string TaxableIncomeRate
        {
            get
            {
                return m_yssdl;
            }
            set
            {
                m_yssdl = value;
            }
        }

        /// <summary>
        /// This amount and DeductibleAmount are stored independently. Any subtraction between them
        /// has to happen in calling code.
        /// </summary>
        public string TaxableAmount
        {
            get
            {
                return m_ysbje;
            }
            set
            {
                m_ysbje = value;
            }
        }

        public string DeductibleAmount
        {
            get
            {
                return m_kce;
            }
            set
            {
                m_kce = value;
            }
        }

        public string PrepaymentFlag
        {
            get
            {
                return m_sfysb;
            }
            set
            {
                m_sfysb = value;
            }
        }

        public string HistoryFlag
        {
            get
            {
                return m_lsbbz;
            }
            set
            {
                m_lsbbz = value;
            }
        }

        /// <summary>
        /// As with the tax period pair, no ordering check is made against CertificateValidTo, so an
        /// end before the start is kept as given.
        /// </summary>
        public string CertificateValidFrom
        {
            get
            {
                return m_rdyxqq;
            }
            set
            {
                m_rdyxqq = value;
            }
        }

        public string CertificateValidTo
        {
            get
            {
                return m_rdyxqz;
            }
            set
            {
                m_rdyxqz = value;
            }
        }

        /// <summary>
        /// A monetary value is kept exactly as typed. A string such as "1,234.50" is stored
        /// verbatim, and its numeric value depends on how the reader parses it.
        /// </summary>
        public string AgentInvoiceTaxAmount
        {
            get
            {
                return m_dfpskje;
            }
            set
            {
                m_dfpskje = value;
            }
        }

        /// <summary>
        /// This value is separate from AccountingRegistrationSerial, and no link between the two
        /// serials is enforced.
        /// </summary>
        public string RegistrationSerial
        {
            get
            {
                return m_djxh;
            }
            set
            {
                m_djxh = value;
            }
        }

        public string VoucherTypeCode
        {
            get
            {
                return m_yzpzzlDm;
            }
            set
            {
                m_yzpzzlDm = value;
            }
        }

        public string BuildingTaxFlag
        {
            get
            {
                return m_jzjtskbz;
            }
            set
            {
                m_jzjtskbz = value;
            }
        }

        public string TemporaryDeductedTaxAmount
        {
            get
            {
                return m_zcdsyyjskje;
            }
            set
            {
                m_zcdsyyjskje = value;
            }
        }

        public string VatCarryforwardAmount
        {
            get
            {
                return m_zzsldtse;
            }
            set
            {
                m_zzsldtse = value;
            }
        }

        /// <summary>
        /// This is the last of the sixty values. Adding another value means adding both a field in
        /// the list above and a matching property, because nothing generates them.
        /// </summary>
        public string CurrentExemptDeductibleTax
        {
            get
            {
                return m_bqmdse;
            }
            set
            {
                m_bqmdse = value;
            }
        }

        #endregion
    }
}
