using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;
using HtmlAgilityPack;

namespace Tax.Declaration
{
    /// <summary>
    /// A200000企业所得税年度纳税申报基础信息表
    /// </summary>
    public class DeclarationPackage
    {
        /// <summary>
        /// 纳税人基本信息form
        /// </summary>
        public TaxpayerInfoForm nsrxxForm { get; set; }
        /// <summary>
        /// 申报表信息
        /// </summary>
        [JsonProperty("sbxx")]
        public DeclarationInfo DeclarationInfo { get; set; }
        /// <summary>
        /// 纳税人其他信息
        /// </summary>
        [JsonProperty("qtxx")]
        public OtherTaxInfo OtherInfo { get; set; }
        /// <summary>
        /// 附报事项信息
        /// </summary>
        public List<ApportionmentRow> fbsxGrid { get; set; }
        /// <summary>
        /// 免税收入
        /// </summary>
        public List<mssrGridlb> mssrGrid { get; set; }
        /// <summary>
        /// 所得减免
        /// </summary>
        public List<ReductionRow> sdjmGrid { get; set; }
        /// <summary>
        /// 减免所得
        /// </summary>
        public List<ReliefGridItem> jmsdGrid { get; set; }
    }
}
