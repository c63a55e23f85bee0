using System.Web;
using Newtonsoft.Json;
using HtmlAgilityPack;

namespace Tax.Declaration
{
    /// <summary>
    /// One row of the two-dimensional schedule. The JsonProperty names fix the wire keys, so C#
    /// properties can be renamed freely except nstjjeLj, which has no attribute and is serialized
    /// under its own name. Every column is a string, so amounts pass through exactly as sent and
    /// nothing here parses or checks them.
    /// </summary>
    public class SplitDeclarationGrid
    {
        /// <summary>
        /// 二维表行次
        /// </summary>
        [JsonProperty("ewbhxh")]
        public string ReferenceCode { get; set; }
        /// <summary>
        /// 行名称
        /// </summary>
        [JsonProperty("hmc")]
        public string ItemName { get; set; }
        /// <summary>
        /// 栏次1
        /// </summary>
        [JsonProperty("zcyz")]
        public string PolicyCode { get; set; }
        /// <summary>
        /// 栏次2
        /// </summary>
        [JsonProperty("zzzjjeLj")]
        public string ReliefAmount { get; set; }

        /// <summary>
        /// 栏次3
        /// </summary>
        [JsonProperty("azssybgdjsdzjjeLj")]
        public string ReliefAmountAdjusted { get; set; }

        /// <summary>
        /// 栏次4
        /// </summary>
        [JsonProperty("xsjszjyhjsdzjjeLj")]
        public string TaxableIncomeAdjusted { get; set; }

        /// <summary>
        /// 栏次5
        /// </summary>
        public string nstjjeLj { get; set; }
        /// <summary>
        /// 栏次6
        /// </summary>
        [JsonProperty("xsjszjyhjeLj")]
        public string TaxableIncome { get; set; }
    }
}
