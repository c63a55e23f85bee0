using System.Web;
using Newtonsoft.Json;
using HtmlAgilityPack;

namespace Tax.Declaration
{
    /// <summary>
    /// Taxpayer details, serialized as the nsrxxForm property of DeclarationPackage. The wire keys
    /// come from the JsonProperty attributes, including the numbered sbrq1 and sbsxDm1, so edit
    /// those strings only together with the other side. Dates and period bounds are plain strings,
    /// so no format, range or start-before-end order is enforced here.
    /// </summary>
    public class TaxpayerInfoForm
    {
        /// <summary>
        /// 证件号码
        /// </summary>
        [JsonProperty("zjhm")]
        public string IdentityNumber { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        [JsonProperty("djxh")]
        public string RegistrationNumber { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [JsonProperty("nsrsbh")]
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        [JsonProperty("nsrmc")]
        public string TaxpayerName { get; set; }

        /// <summary>
        /// 申报日期
        /// </summary>
        [JsonProperty("sbrq1")]
        public string FilingDate { get; set; }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        [JsonProperty("skssqq")]
        public string PeriodStart { get; set; }
        /// <summary>
        /// 税款所属期止
        /// </summary>
        [JsonProperty("skssqz")]
        public string PeriodEnd { get; set; }

        /// <summary>
        /// 申报事项代码
        /// </summary>
        [JsonProperty("sbsxDm1")]
        public string FilingTypeCode { get; set; }
        /// <summary>
        /// 预缴方式
        /// </summary>
        [JsonProperty("yjfs")]
        public string DeliveryMethod { get; set; }
        /// <summary>
        /// 申报企业类型
        /// </summary>
        [JsonProperty("sbqylx")]
        public string FilingEnterpriseType { get; set; }
    }
}
