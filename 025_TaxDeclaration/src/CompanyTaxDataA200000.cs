/*
 * Extends CompanyTaxPostDataA200000 with extra string fields for the Class A prepayment
 * declaration form. Each field carries an HtmlTagName attribute that marks it as a radio or an
 * input element, and the class has the display index 3.
 */
namespace Tax.Declaration
{
    //企业所得税月（季）度预缴纳税申报表（A类）
    [DspIndex(3)]
    public class CompanyTaxDataA200000 : CompanyTaxPostDataA200000
    {
        #region    系统属性
        /// <summary>
        /// Radio-tagged fields store the chosen option as a plain string, and nothing here limits
        /// which values are allowed.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.radio)]
        public string PrepaymentMethod { get; set; }
        [HtmlTagName(ElementTypeEnum.radio)]
        public string EnterpriseType { get; set; }
        [HtmlTagName(ElementTypeEnum.radio)]
        public string SmallMicroProfitEnterprise { get; set; }
        [HtmlTagName(ElementTypeEnum.radio)]
        public string TechnologyEnterprise { get; set; }
        [HtmlTagName(ElementTypeEnum.radio)]
        public string HighTechEnterprise { get; set; }
        [HtmlTagName(ElementTypeEnum.radio)]
        public string ResidentTaxDeduction { get; set; }
        [HtmlTagName(ElementTypeEnum.radio)]
        public string RestrictedIndustry { get; set; }
        /// <summary>
        /// Line and column inputs are kept as strings, and this class does no numeric conversion or
        /// validation of them.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Line17Col2 { get; set; }
        [HtmlTagName(ElementTypeEnum.input)]
        public string Line18Col2 { get; set; }
        [HtmlTagName(ElementTypeEnum.input)]
        public string Line19Col2 { get; set; }
        [HtmlTagName(ElementTypeEnum.input)]
        public string Line19Col3 { get; set; }
        [HtmlTagName(ElementTypeEnum.radio)]
        public string PreferentialIncomeTax { get; set; }

        #endregion
    }
}
