using Newtonsoft.Json;

namespace Tax.Declaration
{
    /// <summary>
    /// Post model for the quarterly prepayment return. Every cell, headcount and asset value is
    /// held as a string, so amounts keep whatever text the form supplied and nothing here parses,
    /// rounds or checks them; an empty or null cell stays as it is. Table 4 cells are declared in
    /// form order rather than numeric order (22 and 23 follow 7), and Json.NET writes properties in
    /// declaration order by default, so reordering them changes the serialized layout. It carries
    /// the same DspIndex value as the subclass below.
    /// </summary>
    [DspIndex(1)]
    public class CompanyTaxPostDataB100000 : BaseModel
    {
        /// <summary>
        /// 纳税人识别号或统一社会信用代码
        /// </summary>
        /// <value>The taxpayer id.</value>
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        /// <value>The taxpayer name.</value>
        public string TaxpayerName { get; set; }
        /// <summary>
        /// 表4第1栏
        /// </summary>
        /// <value>The table 4 cell 1.</value>
        public string Table4Cell1 { get; set; }

        /// <summary>
        /// 表4第2栏
        /// </summary>
        /// <value>The table 4 cell 2.</value>
        public string Table4Cell2 { get; set; }

        
        /// <summary>
        /// 表4第3栏
        /// </summary>
        /// <value>The table 4 cell 3.</value>
        public string Table4Cell3 { get; set; }
        
        /// <summary>
        /// 表4第4栏
        /// </summary>
        /// <value>The table 4 cell 4.</value>
        public string Table4Cell4 { get; set; }
        
        /// <summary>
        /// 表4第5栏
        /// </summary>
        /// <value>The table 4 cell 5.</value>
        public string Table4Cell5 { get; set; }
        /// <summary>
        /// 表4第6栏
        /// </summary>
        /// <value>The table 4 cell 6.</value>
        public string Table4Cell6 { get; set; }
        /// <summary>
        /// 表4第7栏
        /// </summary>
        /// <value>The table 4 cell 7.</value>
        public string Table4Cell7 { get; set; }
        /// <summary>
        /// 表4第22栏
        /// </summary>
        /// <value>The table 4 cell 22.</value>
        public string Table4Cell22 { get; set; }
        /// <summary>
        /// 表4第23栏
        /// </summary>
        /// <value>The table 4 cell 23.</value>
        public string Table4Cell23 { get; set; }
        /// <summary>
        /// 表4第8栏
        /// </summary>
        /// <value>The table 4 cell 8.</value>
        public string Table4Cell8 { get; set; }
        /// <summary>
        /// 表4第9栏
        /// </summary>
        /// <value>The table 4 cell 9.</value>
        public string Table4Cell9 { get; set; }
        /// <summary>
        /// 表4第10栏
        /// </summary>
        /// <value>The table 4 cell 10.</value>
        public string Table4Cell10 { get; set; }
        /// <summary>
        /// 表4第11栏
        /// </summary>
        /// <value>The table 4 cell 11.</value>
        public string Table4Cell11 { get; set; }
        /// <summary>
        /// 表4第12栏
        /// </summary>
        /// <value>The table 4 cell 12.</value>
        public string Table4Cell12 { get; set; }
        /// <summary>
        /// 表4第13栏
        /// </summary>
        /// <value>The table 4 cell 13.</value>
        public string Table4Cell13 { get; set; }
        /// <summary>
        /// 表4第14栏
        /// </summary>
        /// <value>The table 4 cell 14.</value>
        public string Table4Cell14 { get; set; }
        /// <summary>
        /// 表4第15栏
        /// </summary>
        /// <value>The table 4 cell 15.</value>
        public string Table4Cell15 { get; set; }
        /// <summary>
        /// 表4第16栏
        /// </summary>
        /// <value>The table 4 cell 16.</value>
        public string Table4Cell16 { get; set; }
        /// <summary>
        /// 表4第17栏
        /// </summary>
        /// <value>The table 4 cell 17.</value>
        public string Table4Cell17 { get; set; }
        /// <summary>
        /// 表4第20栏
        /// </summary>
        /// <value>The table 4 cell 20.</value>
        public string Table4Cell20 { get; set; }
        /// <summary>
        /// 表4第21栏
        /// </summary>
        /// <value>The table 4 cell 21.</value>
        public string Table4Cell21 { get; set; }
        /// <summary>
        /// 季初从业人数
        /// </summary>
        /// <value>The quarter start headcount.</value>
        public string QuarterStartHeadcount { get; set; }
        /// <summary>
        /// 季末从业人数
        /// </summary>
        /// <value>The quarter end headcount.</value>
        public string QuarterEndHeadcount { get; set; }

        

        /// <summary>
        /// 季初资产总额
        /// </summary>
        /// <value>The quarter start assets.</value>
        public string QuarterStartAssets { get; set; }
        /// <summary>
        /// 季末资产总额
        /// </summary>
        /// <value>The quarter end assets.</value>
        public string QuarterEndAssets { get; set; }

        /// <summary>
        /// 法定代表人
        /// </summary>
        /// <value>The legal representative name.</value>
        public string LegalRepresentativeName { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        /// <value>The handler name.</value>
        public string HandlerName { get; set; }
        /// <summary>
        /// 经办人身份证号
        /// </summary>
        /// <value>The handler id number.</value>
        public string HandlerIdNumber { get; set; }
        /// <summary>
        /// 代理机构签字
        /// </summary>
        /// <value>The agency seal.</value>
        public string AgencySeal { get; set; }
        /// <summary>
        /// 代理机构统一社会信用代码
        /// </summary>
        /// <value>The agency credit code.</value>
        public string AgencyCreditCode { get; set; }
    }
    /// <summary>
    /// Extends the post model with the form's choice fields, so one instance holds both the posted
    /// cells and the page state. The radio and input markings tell HtmlTagName-aware code which
    /// element type each value maps to; a new field that is read from the page needs a matching
    /// ElementTypeEnum value here. The relief flag and reduction rate are kept as text, so a rate
    /// keeps whatever format the page used.
    /// </summary>
    [DspIndex(1)]
    public class CompanyTaxDataB100000 : CompanyTaxPostDataB100000
    {
        /// <summary>
        /// 核定征收方式
        /// </summary>
        /// <value>The assessment method.</value>
         [HtmlTagName(ElementTypeEnum.radio)]
        public string AssessmentMethod { get; set; }
        /// <summary>
        /// 小型微利企业（季度）
        /// </summary>
        /// <value>The small profit enterprise quarter.</value>
        [HtmlTagName(ElementTypeEnum.radio)]
        public string SmallProfitEnterpriseQuarter { get; set; }
        /// <summary>
        /// 小型微利企业（年度）
        /// </summary>
        /// <value>The small profit enterprise year.</value>
        [HtmlTagName(ElementTypeEnum.radio)]
        public string SmallProfitEnterpriseYear { get; set; }
        /// <summary>
        /// 国家限制或禁止行业
        /// </summary>
        /// <value>The restricted industry flag.</value>
        [HtmlTagName(ElementTypeEnum.radio)]
        public string RestrictedIndustryFlag { get; set; }

        /// <summary>
        /// 减免标志
        /// </summary>
        /// <value>The relief flag.</value>
        [HtmlTagName(ElementTypeEnum.input)]
        public string ReliefFlag { get; set; }
        /// <summary>
        /// 减征幅度
        /// </summary>
        /// <value>The reduction rate.</value>
        [HtmlTagName(ElementTypeEnum.input)]
        public string ReductionRate { get; set; }

        
    }

    /// <summary>
    /// Request parameters for submitting a declaration. It is a separate model from the GET
    /// parameters, so the two requests can vary their fields independently; the three codes are
    /// plain strings and are not checked here.
    /// </summary>
    public class CompanyTaxPostUrlDeclare : BaseModel
    {
        /// <summary>
        /// 业务类型代码
        /// </summary>
        /// <value>The business type code.</value>
        public string BusinessTypeCode { get; set; }
        /// <summary>
        /// 接口版本
        /// </summary>
        /// <value>The interface version.</value>
        public string InterfaceVersion { get; set; }
        /// <summary>
        /// 接口业务类型代码
        /// </summary>
        /// <value>The interface business type code.</value>
        public string InterfaceBusinessTypeCode { get; set; }


    }

    /// <summary>
    /// Request parameters for fetching a declaration, selected by request type, region code and
    /// declaration type. Values are sent as given, and an empty region or type is not rejected at
    /// this level.
    /// </summary>
    public class CompanyTaxGetUrlDeclare : BaseModel
    {
        /// <summary>
        /// 请求类型
        /// </summary>
        /// <value>The request type.</value>
        public string RequestType { get; set; }
        /// <summary>
        /// 地区代码
        /// </summary>
        /// <value>The region code.</value>
        public string RegionCode { get; set; }
        /// <summary>
        /// 申报类型
        /// </summary>
        /// <value>The declaration type.</value>
        public string DeclarationType { get; set; }


    }
}
