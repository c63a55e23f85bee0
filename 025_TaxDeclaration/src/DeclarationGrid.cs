/*
 * Holds one row of tax declaration data as a flat set of public, read-write string properties. The
 * properties cover tax item and category codes, the tax period and deadlines, amounts and rates,
 * tax authority codes, recognition identifiers and status flags. There is no constructor, method
 * or shared state, so callers may set properties in any order, and each property stays null until
 * it is assigned. Every value is kept as text, whether it is numeric, a date or a flag. No
 * property parses, validates or derives anything from another, so keeping the fields consistent is
 * left to the code that fills and reads an instance.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// 申报信息表
    /// </summary>
    public class DeclarationGrid
    {
        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string TaxItemCode
        {
            // Auto-implemented with no trimming or format check, so null, an empty string and
            // padded text are all stored exactly as given.
            get;
            set;
        }
        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string TaxCategoryCode
        {
            get;
            set;
        }
        /// <summary>
        /// 征收子目代码
        /// </summary>
        public string TaxSubitemCode
        {
            get;
            set;
        }
        /// <summary>
        /// 行业代码
        /// </summary>
        public string IndustryCode
        {
            get;
            set;
        }
        /// <summary>
        /// 纳税期限代码
        /// </summary>
        public string TaxPeriodCode
        {
            get;
            set;
        }
        /// <summary>
        /// 征收代理方式代码
        /// </summary>
        public string CollectionAgentMethodCode
        {
            get;
            set;
        }

        /// <summary>
        /// 缴款期限代码
        /// </summary>
        public string PaymentDeadlineCode
        {
            get;
            set;
        }

        /// <summary>
        /// 申报期限代码
        /// </summary>
        public string DeclarationDeadlineCode
        {
            get;
            set;
        }

        /// <summary>
        /// 缴款期限
        /// </summary>
        public string PaymentDeadline
        {
            // Kept separately from PaymentDeadlineCode, and setting one never updates the other.
            get;
            set;
        }

        /// <summary>
        /// 税收优惠类型代码
        /// </summary>
        public string PreferentialTypeCode
        {
            get;
            set;
        }

        /// <summary>
        /// 应缴总额
        /// </summary>
        public string TotalPayableAmount
        {
            // Stored as text, so totalling or comparing amounts requires parsing first.
            // Differently written values such as "1234.50" and "1,234.50" are not normalised here.
            get;
            set;
        }

        /// <summary>
        /// 税款起期
        /// </summary>
        public string TaxPeriodStart
        {
            // Nothing checks that the start falls on or before TaxPeriodEnd, so any pair of
            // strings is accepted, including a reversed or empty period.
            get;
            set;
        }

        /// <summary>
        /// 税款止期
        /// </summary>
        public string TaxPeriodEnd
        {
            get;
            set;
        }

        /// <summary>
        /// 登记注册类型代码
        /// </summary>
        public string RegistrationTypeCode
        {
            get;
            set;
        }

        /// <summary>
        /// 单位隶属关系代码
        /// </summary>
        public string AffiliationCode
        {
            get;
            set;
        }

        /// <summary>
        /// 征收方式代码
        /// </summary>
        public string CollectionMethodCode
        {
            get;
            set;
        }

        /// <summary>
        /// 销售收入
        /// </summary>
        public string SalesRevenue
        {
            get;
            set;
        }

        /// <summary>
        /// 计税依据
        /// </summary>
        public string TaxBase
        {
            get;
            set;
        }

        /// <summary>
        /// 申报期限
        /// </summary>
        public string DeclarationDeadline
        {
            get;
            set;
        }

        /// <summary>
        /// 税率
        /// </summary>
        public string TaxRate
        {
            // The rate is a string, so this class does not fix whether it is written as a fraction
            // or a percentage. No arithmetic uses it here.
            get;
            set;
        }

        /// <summary>
        /// 征收率
        /// </summary>
        public string CollectionRate
        {
            get;
            set;
        }

        /// <summary>
        /// 税款金额
        /// </summary>
        public string TaxAmount
        {
            get;
            set;
        }

        public string ssglyDm
        {
            // A plain string property with no logic beyond storage, like the other properties.
            get;
            set;
        }

        /// <summary>
        /// 税款归属税务机关代码
        /// </summary>
        public string TaxAuthorityCode
        {
            get;
            set;
        }

        /// <summary>
        /// 征管税务科分局代码
        /// </summary>
        public string SupervisingOfficeCode
        {
            get;
            set;
        }

        /// <summary>
        /// 税务机关代码
        /// </summary>
        public string RevenueOfficeCode
        {
            get;
            set;
        }

        /// <summary>
        /// 应缴税额1
        /// </summary>
        public string PayableTaxAmount1
        {
            // Independent of PayableTaxAmount and TaxAmount. The class neither computes one from
            // the others nor keeps them equal, so all three can hold different values at once.
            get;
            set;
        }

        /// <summary>
        /// 减免税额
        /// </summary>
        public string ReducedTaxAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 应缴税额
        /// </summary>
        public string PayableTaxAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 应纳税额
        /// </summary>
        public string NetTaxPayable
        {
            get;
            set;
        }

        /// <summary>
        /// 核定应纳税额
        /// </summary>
        public string AssessedTaxAmount
        {
            // Separate from AssessedTax further down, and both can be set to different values
            // without any conflict being raised.
            get;
            set;
        }

        public string ConsolidatedDeductionAmount
        {
            // Held as text like every other amount, and not combined with DeductibleAmount or
            // ReducedTaxAmount anywhere in this class.
            get;
            set;
        }

        public string SerialNumber
        {
            // Because this is a string, leading zeros and any non-digit characters are kept as
            // assigned.
            get;
            set;
        }

        public string AccountingRegistrationNo
        {
            get;
            set;
        }
        /// <summary>
        /// 认定证书UUID
        /// </summary>
        public string CertificateUuid
        {
            get;
            set;
        }
        /// <summary>
        /// 认定凭证UUID
        /// </summary>
        public string VoucherUuid
        {
            get;
            set;
        }
        /// <summary>
        /// 作废标志
        /// </summary>
        public string VoidFlag
        {
            // Flags here are strings rather than bool, so callers decide which values mean set or
            // unset. Null is a third possible state that a caller must also handle.
            get;
            set;
        }

        /// <summary>
        /// 应税劳务起征点
        /// </summary>
        public string TaxableServiceRange
        {
            // Like SalesGoodsRange, this threshold is text, so comparing SalesRevenue against it
            // requires parsing both values.
            get;
            set;
        }

        /// <summary>
        /// 销售货物起征点
        /// </summary>
        public string SalesGoodsRange
        {
            get;
            set;
        }

        /// <summary>
        /// 减免性质代码
        /// </summary>
        public string ReliefNatureCode
        {
            get;
            set;
        }

        /// <summary>
        /// 核定比例
        /// </summary>
        public string AssessedRatio
        {
            get;
            set;
        }

        /// <summary>
        /// 核定税额
        /// </summary>
        public string AssessedTax
        {
            get;
            set;
        }

        /// <summary>
        /// 综合减征率
        /// </summary>
        public string ComprehensiveReliefRate
        {
            get;
            set;
        }

        /// <summary>
        /// 税率1
        /// </summary>
        public string TaxRate1
        {
            get;
            set;
        }

        /// <summary>
        /// 未达起征点标志
        /// </summary>
        public string BelowThresholdFlag
        {
            // Not derived from SalesRevenue, SalesGoodsRange or TaxableServiceRange. It holds
            // whatever was assigned, even if that contradicts those figures.
            get;
            set;
        }

        /// <summary>
        /// 减税标志1
        /// </summary>
        public string ReliefFlag1
        {
            get;
            set;
        }

        public string TaxableQuantity
        {
            // A quantity typed as string, so fractional or unit-suffixed text is accepted without
            // complaint.
            get;
            set;
        }

        public string TaxableExemptAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 扣除额
        /// </summary>
        public string DeductibleAmount
        {
            get;
            set;
        }
        /// <summary>
        /// 是否已申报
        /// </summary>
        public string IsAlreadyDeclared
        {
            // Set independently of HistoricalDeclarationFlag. The class does not tie the two flags
            // together.
            get;
            set;
        }
        /// <summary>
        /// 历史申报标志
        /// </summary>
        public string HistoricalDeclarationFlag
        {
            get;
            set;
        }
        /// <summary>
        /// 认定有效期起
        /// </summary>
        public string RecognitionValidFrom
        {
            // No check orders this against RecognitionValidTo, and neither date is tested against
            // TaxPeriodStart or TaxPeriodEnd.
            get;
            set;
        }
        /// <summary>
        /// 认定有效期止
        /// </summary>
        public string RecognitionValidTo
        {
            get;
            set;
        }

        /// <summary>
        /// 代开发票税款金额
        /// </summary>
        public string IssuedInvoicePaymentAmount
        {
            get;
            set;
        }
       /// <summary>
       /// 登记序号
       /// </summary>
        public string RegistrationNo
        {
            // Unrelated in code to AccountingRegistrationNo, so the two numbers can be set
            // separately.
            get;
            set;
        }
        /// <summary>
        /// 应征凭证种类代码
        /// </summary>
        public string VoucherTypeCode
        {
            get;
            set;
        }

        /// <summary>
        /// 减征标志
        /// </summary>
        public string ReducedCollectionFlag
        {
            get;
            set;
        }

        public string TemporaryWithholdingAmount
        {
            // Another free-text amount. Nothing here subtracts it from PayableTaxAmount or adds it
            // to TotalPayableAmount.
            get;
            set;
        }
        /// <summary>
        /// 增值税留抵税额
        /// </summary>
        public string VatCarryForwardCredit
        {
            // The last property of the class, stored as text. Nothing here offsets it against the
            // payable amounts above.
            get;
            set;
        }
    }
}
