using System.Web;
using Newtonsoft.Json;

namespace Tax.Declaration
{
    /// <summary>
    /// 企业所得税年度报表主对象
    /// </summary>
    public class DeclarationBundle
    {
        /// <summary>
        /// A200000企业所得税年度纳税申报基础信息表
        /// </summary>
        [JsonProperty("A200000Ywbd")]
        public DeclarationPackage Package { get; set; }
        /// <summary>
        /// A201020本年扣缴税款抵免优惠使用统计明细表
        /// </summary>
        [JsonProperty("A201020Ywbd")]
        public AcceleratedDepreciationGrid SecondaryBundle { get; set; }
        /// <summary>
        /// A202000弥补亏损企业所得税弥补明细表
        /// </summary>
        [JsonProperty("A202000Ywbd")]
        public TertiaryDeclarationBundle TertiaryBundle { get; set; }
    }
}
