using System.Collections.Generic;
using Newtonsoft.Json;

namespace Tax.Declaration
{
    /// <summary>
    /// The outcome of an agent call.
    /// </summary>
    public class Result
    {
        public bool success { get; set; }
        public string nsrsbh { get; set; }
        /// <summary>
        /// The tax registration number the agent answered for.
        /// </summary>
        public string strProxyMessage { get; set; }
        public string strCode { get; set; }
        public string strMessage { get; set; }
        public Dictionary<string, object> data { get; set; }
    }

    /// <summary>
    /// The outcome of a call to an agent channel service.
    /// </summary>
    public class AgentChannelResult : Result
    {
    }

    /// <summary>
    /// The reply of the agent server: meta says whether the tax bureau took the call.
    /// </summary>
    public class DzswjResp
    {
        public DzswjRespMeta meta { get; set; }
        public object data { get; set; }
    }

    public class DzswjRespMeta
    {
        public bool success { get; set; }
        /// <summary>
        /// The error text, its characters as \uXXXX escapes.
        /// </summary>
        public string cw { get; set; }
        public string code { get; set; }
    }

    public class DzswjRespDto
    {
        public string swdjzh { get; set; }
        public object agentRes { get; set; }
    }

    public class AgentRespDto
    {
        public string code { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// JSON text of an AgentZfResCode.
        /// </summary>
        public string success { get; set; }
        public string message { get; set; }
        [JsonConverter(typeof(JsonDictionaryConverter))]
        public dynamic data { get; set; }
    }

    public class AgentChannelRespDto
    {
        public bool success { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        [JsonConverter(typeof(JsonDictionaryConverter))]
        public object data { get; set; }
    }

    public class AgentZfRes
    {
        /// <summary>
        /// JSON text of an AgentZfResCode.
        /// </summary>
        public string success { get; set; }
        public string message { get; set; }
        [JsonConverter(typeof(JsonDictionaryConverter))]
        public object data { get; set; }
    }

    /// <summary>
    /// The reply of the void service, read alike whichever way it was asked.
    /// </summary>
    public class AgentSzZfRes : AgentZfRes
    {
    }

    public class AgentZfResCode
    {
        public string code { get; set; }
    }

    /// <summary>
    /// Financial statements of a small enterprise (小企业会计准则) for a period.
    /// </summary>
    public class CwbbXqyDto
    {
        public string nsrsbh { get; set; }
        public string skssqq { get; set; }
        public string skssqz { get; set; }
        public FinancialStatementsDto cwbb { get; set; }
    }

    public class CwbbXqyTDto : CwbbXqyDto
    {
    }

    /// <summary>
    /// Financial statements under the enterprise accounting system (企业会计制度) for a period.
    /// </summary>
    public class AgentCwbbzdDto
    {
        public string nsrsbh { get; set; }
        public string skssqq { get; set; }
        public string skssqz { get; set; }
        public FinancialReportPostData cwbb { get; set; }
    }

    /// <summary>
    /// The period whose declarations that can still be voided are asked for.
    /// </summary>
    public class DeclareZfSelectSend
    {
        public string skssqq { get; set; }
        public string skssqz { get; set; }
    }

    /// <summary>
    /// Voids one declaration, by its voucher number.
    /// </summary>
    public class DeclareZfDto
    {
        public string nsrsbh { get; set; }
        public string pzxh { get; set; }
    }

    /// <summary>
    /// Voids the declarations of one kind (sz: cwbb, cwbbt or cwbbz) in a period.
    /// </summary>
    public class ZfInParam
    {
        public string nsrsbh { get; set; }
        public string sz { get; set; }
        public string skssqq { get; set; }
        public string skssqz { get; set; }
    }

    /// <summary>
    /// The reason a declaration was a zero return.
    /// </summary>
    public class UploadZfReasonDto
    {
        public string nsrsbh { get; set; }
        public string pzxh { get; set; }
        public string reason { get; set; }
    }
}
