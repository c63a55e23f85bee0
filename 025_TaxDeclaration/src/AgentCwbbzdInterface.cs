/*
 * Posts an AgentCwbbzdDto as JSON to the agent service's cwbbz endpoint and maps the layered reply
 * (HTTP status, envelope meta.success, boolean agent success) into an AgentChannelResult,
 * following the same field rules as SaveCwbbTData.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
namespace Tax.Declaration
{
    public class AgentCwbbzdInterface
    {
        /// <summary>
        /// success stays false unless all three layers succeed. Depending on which layer failed,
        /// strCode comes from the agent code, meta.code or "flag:ReturnValue", and it stays unset
        /// when an exception is caught.
        /// </summary>
        public static AgentChannelResult SaveCwbbData(AgentCwbbzdDto cwbb, string nsrsbh)
        {
            AgentChannelResult aResult = new AgentChannelResult();
            aResult.success = false;
            // Serialization happens outside the try, so a failure here propagates to the caller
            // rather than being reported in the result.
            string strPostBody = JsonConvert.SerializeObject(cwbb);
            string url = Global.Current.BsurlAgent + "/apiangent/cwbbz";
            try
            {
                HttpWebResponse response = HttpHelper.CreateGetHttpResponse(url, "application/json", "POST", strPostBody);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    DzswjResp dzswjResp = Global.GetResult<DzswjResp>(response);
                    if (dzswjResp.meta.success == true)
                    {
                        DzswjRespDto resp = dzswjResp.data as DzswjRespDto;
                        aResult.nsrsbh = nsrsbh;
                        aResult.strProxyMessage = resp.swdjzh;

                        AgentChannelRespDto agentRes = resp.agentRes as AgentChannelRespDto;
                        if (agentRes.success == true)
                        {
                            aResult.success = true;
                            aResult.strCode = agentRes.code;
                            aResult.strMessage = agentRes.message;
                            // The as cast gives null when agentRes.data is not a
                            // Dictionary<string, object>; success is still true in that case.
                            aResult.data = agentRes.data as Dictionary<string, object>;
                        }
                        else
                        {
                            aResult.strCode = agentRes.code;
                            aResult.strMessage = agentRes.message;
                        }
                    }
                    else
                    {
                        // meta.cw is decoded in place, so the envelope object and strMessage both
                        // hold the decoded text.
                        dzswjResp.meta.cw = EncodingHelper.UnicodeDecode(dzswjResp.meta.cw);
                        aResult.strCode = dzswjResp.meta.code;
                        aResult.strMessage = dzswjResp.meta.cw;
                    }
                }
                else
                {
                    aResult.strCode = "flag:ReturnValue";
                    aResult.strMessage = response.StatusCode.ToString();
                }

                // Returning from both the try and the catch has the same effect as one return
                // after them: the caller always gets aResult, never an exception from inside the
                // try.
                return aResult;
            }
            catch (Exception ex)
            {
                aResult.strMessage = ex.Message;
                return aResult;
            }
        }
    }
}
