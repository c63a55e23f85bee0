/*
 * Sends financial statement data to the agent service as a JSON POST and turns a three-layer reply
 * into a result object. The layers are checked in order: the HTTP status, then meta.success of the
 * DzswjResp envelope, then the agent-level outcome inside data.agentRes. Both methods follow the
 * same path. They differ only in endpoint, result type, and whether the agent layer signals
 * success with a string code of "0" or with a boolean. A failure at each layer fills strCode from
 * a different source, and an exception caught inside the try leaves strCode unset with only its
 * message in strMessage.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
namespace Tax.Declaration
{
    public class AgentCwbbInterface
    {
        /// <summary>
        /// success becomes true only when the HTTP status is OK, meta.success is true and the agent
        /// code equals "0". The nsrsbh argument is not added to the body built here; it is only
        /// echoed into the result once the envelope succeeds.
        /// </summary>
        public static Result SaveCwbbData(CwbbXqyDto cwbb, string nsrsbh)
        {
            Result result = new Result();
            result.success = false;

            // Serialization runs before the try, so an exception here reaches the caller instead
            // of becoming a result message.
            string strPostBody = JsonConvert.SerializeObject(cwbb);
            string url = Global.Current.BsurlAgent + "/apiangent/cwbb";

            try
            {
                HttpWebResponse response = HttpHelper.CreateGetHttpResponse(url, "application/json", "POST", strPostBody);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    DzswjResp dzswjResp = Global.GetResult<DzswjResp>(response);
                    if (dzswjResp.meta.success == true)
                    {
                        DzswjRespDto resp = dzswjResp.data as DzswjRespDto;
                        result.nsrsbh = nsrsbh;
                        // swdjzh is copied as soon as the envelope succeeds, whether or not the
                        // agent layer then succeeds.
                        result.strProxyMessage = resp.swdjzh;
                        AgentRespDto agentRes = resp.agentRes as AgentRespDto;
                        if (agentRes.code == "0")
                        {
                            result.success = true;
                            result.strMessage = agentRes.data.message;
                            // A null backData gives an empty dictionary. A non-null backData that
                            // is not a Dictionary<string, object> gives null through the as cast.
                            result.data = agentRes.data.backData != null ? agentRes.data.backData as Dictionary<string, object> : new Dictionary<string, object>();
                        }
                        else
                        {
                            result.strCode = agentRes.code;
                            result.strMessage = agentRes.msg;
                        }
                    }
                    else
                    {
                        // The error text is passed through EncodingHelper.UnicodeDecode and
                        // written back into meta.cw before copying, so strMessage gets the decoded
                        // form.
                        dzswjResp.meta.cw = EncodingHelper.UnicodeDecode(dzswjResp.meta.cw);
                        result.strCode = dzswjResp.meta.code;
                        result.strMessage = dzswjResp.meta.cw;
                    }
                }
                else
                {
                    // A non-OK status gets the fixed code "flag:ReturnValue" and the status name
                    // as message, e.g. "NotFound".
                    result.strCode = "flag:ReturnValue";
                    result.strMessage = response.StatusCode.ToString();
                }
            }
            catch (Exception ex)
            {
                result.strMessage = ex.Message;

            }
            return result;
        }
        /// <summary>
        /// Same flow against the cwbbt endpoint, but the agent layer is read as
        /// AgentChannelRespDto. Success is its boolean flag, strCode is copied on both success and
        /// failure, and data is a plain as cast with no empty-dictionary fallback, so it can be
        /// null.
        /// </summary>
        public static AgentChannelResult SaveCwbbTData(CwbbXqyTDto cwbb, string nsrsbh)
        {
            AgentChannelResult result = new AgentChannelResult();
            result.success = false;

            string strPostBody = JsonConvert.SerializeObject(cwbb);
            string url = Global.Current.BsurlAgent + "/apiangent/cwbbt";

            try
            {
                HttpWebResponse response = HttpHelper.CreateGetHttpResponse(url, "application/json", "POST", strPostBody);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    DzswjResp dzswjResp = Global.GetResult<DzswjResp>(response);
                    if (dzswjResp.meta.success == true)
                    {
                        DzswjRespDto resp = dzswjResp.data as DzswjRespDto;
                        result.nsrsbh = nsrsbh;
                        result.strProxyMessage = resp.swdjzh;
                        AgentChannelRespDto agentRes = resp.agentRes as AgentChannelRespDto;
                        if (agentRes.success == true)
                        {
                            result.success = true;
                            result.strCode = agentRes.code;
                            result.strMessage = agentRes.message;
                            result.data = agentRes.data as Dictionary<string, object>;
                        }
                        else
                        {
                            result.strCode = agentRes.code;
                            result.strMessage = agentRes.message;
                        }
                    }
                    else
                    {
                        dzswjResp.meta.cw = EncodingHelper.UnicodeDecode(dzswjResp.meta.cw);
                        result.strCode = dzswjResp.meta.code;
                        result.strMessage = dzswjResp.meta.cw;
                    }
                }
                else
                {
                    result.strCode = "flag:ReturnValue";
                    result.strMessage = response.StatusCode.ToString();
                }
            }
            catch (Exception ex)
            {
                result.strMessage = ex.Message;

            }
            return result;
        }
    }
}
