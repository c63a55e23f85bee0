/*
 * Posts JSON requests to endpoints under gdzbbz on the agent service and converts each reply into
 * a Result with the same checks in order: HTTP status OK, envelope meta.success, then an
 * agent-level code. GetNoZfDeclareInfo builds its body from a hand-picked dictionary, while the
 * other three serialize their argument whole. GetNoZfDeclareInfo reads the agent code directly
 * from AgentRespDto. The other three read a success string that itself holds JSON and deserialize
 * it with JavaScriptSerializer to get the code. In every method only the agent code "0" sets
 * success to true, and a caught exception leaves strCode unset.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
namespace Tax.Declaration
{
    public class AgentDeclareZfInterface
    {
        /// <summary>
        /// Only skssqq and skssqz from zfSend plus the nsrsbh argument go into the request. The
        /// dictionary is built before the try, so a null zfSend throws to the caller instead of
        /// filling strMessage.
        /// </summary>
        public static Result GetNoZfDeclareInfo(DeclareZfSelectSend zfSend,string nsrsbh) 
        {
            Result result = new Result();
            result.success = false;
            string url = Global.Current.BsurlAgent + "/apiangent/gdzbbz/getNoZfDeclareInfo";
            string strPostBody;
            Dictionary<string, string> Dic = new Dictionary<string, string>();
            Dic.Add("skssqq", zfSend.skssqq);
            Dic.Add("skssqz", zfSend.skssqz);
            Dic.Add("nsrsbh", nsrsbh);
            // Produces a flat JSON object with exactly these three string keys; the keys are
            // distinct literals, so the Add calls cannot collide.
            strPostBody = JsonConvert.SerializeObject(Dic);
            try
            {
                HttpWebResponse response = HttpHelper.CreateGetHttpResponse(url, "application/json", "POST", strPostBody);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    DzswjResp JRes = Global.GetResult<DzswjResp>(response);
                    if (JRes.meta.success == true)
                    {
                        DzswjRespDto GroupRes = JRes.data as DzswjRespDto;
                        result.nsrsbh = nsrsbh;
                        result.strProxyMessage = GroupRes.swdjzh;

                        AgentRespDto SRes = GroupRes.agentRes as AgentRespDto;
                        if (SRes.code == "0")
                        {
                            result.success = true;
                            // On success the message comes from msg, whereas SaveCwbbData reads
                            // data.message.
                            result.strMessage = SRes.msg;
                            // data is null when the agent data is not a Dictionary<string,
                            // object>, even though success is true.
                            result.data = SRes.data as Dictionary<string, object>;

                        }
                        else
                        {
                            result.strCode = SRes.code;
                            result.strMessage = SRes.msg;
                        }
                    }
                    else
                    {
                        JRes.meta.cw = EncodingHelper.UnicodeDecode(JRes.meta.cw);
                        result.strCode = JRes.meta.code;
                        result.strMessage = JRes.meta.cw;
                    }

                }
                else
                {
                    // A non-OK HTTP status is reported with the fixed code "flag:ReturnValue" and
                    // the status name as message.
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
        /// nsrsbh is read from zfDto only to echo into the result; the whole DTO is the request
        /// body.
        /// </summary>
        public static Result ZfDeclareInfo(DeclareZfDto zfDto) 
        {
            Result result = new Result();
            result.success = false;

            string nsrsbh = zfDto.nsrsbh;
            string strPostBody = JsonConvert.SerializeObject(zfDto);
            string url = Global.Current.BsurlAgent + "/apiangent/gdzbbz/zfDeclareInfo";
            try
            {
                HttpWebResponse response = HttpHelper.CreateGetHttpResponse(url, "application/json", "POST", strPostBody);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    DzswjResp JRes = Global.GetResult<DzswjResp>(response);
                    if (JRes.meta.success == true)
                    {
                        DzswjRespDto GroupRes = JRes.data as DzswjRespDto;
                        result.nsrsbh = nsrsbh;
                        result.strProxyMessage = GroupRes.swdjzh;
                        AgentZfRes successInfo = GroupRes.agentRes as AgentZfRes;
                        // successInfo.success is a JSON string rather than a flag: e.g.
                        // {"code":"0"} deserializes to an AgentZfResCode whose code "0" means
                        // success. A null or malformed string makes the deserializer throw, and
                        // the catch then reports that message.
                        AgentZfResCode res_code = new JavaScriptSerializer().Deserialize<AgentZfResCode>(successInfo.success);
                        if (res_code.code == "0")
                        {
                            result.success = true;
                            // On success strMessage stays unset; only data is filled, and it may
                            // be null after the as cast.
                            result.data = successInfo.data as Dictionary<string, object>;
                        }
                        else
                        {
                            result.strCode = res_code.code;
                            result.strMessage = successInfo.message;
                        }

                    }
                    else
                    {
                        JRes.meta.cw = EncodingHelper.UnicodeDecode(JRes.meta.cw);
                        result.strCode = JRes.meta.code;
                        result.strMessage = JRes.meta.cw;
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


        /// <summary>
        /// Posts to the same zfDeclareInfo endpoint as ZfDeclareInfo, but takes a ZfInParam, reads
        /// the agent layer as AgentSzZfRes and echoes nsrsbh from inParam.
        /// </summary>
        public static Result ZfSzDeclareInfo(ZfInParam inParam) 
        {
            Result result = new Result();
            result.success = false;

            string strPostBody = JsonConvert.SerializeObject(inParam);
            string url = Global.Current.BsurlAgent + "/apiangent/gdzbbz/zfDeclareInfo";
            try
            {
                HttpWebResponse response = HttpHelper.CreateGetHttpResponse(url, "application/json", "POST", strPostBody);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    DzswjResp JRes = Global.GetResult<DzswjResp>(response);
                    if (JRes.meta.success == true)
                    {
                        DzswjRespDto GroupRes = JRes.data as DzswjRespDto;
                        result.nsrsbh = inParam.nsrsbh;
                        result.strProxyMessage = GroupRes.swdjzh;
                        AgentSzZfRes successInfo = GroupRes.agentRes as AgentSzZfRes;

                        // The same nested-JSON decoding as ZfDeclareInfo: the agent code lives
                        // inside the success string, not in a separate field.
                        AgentZfResCode res_code = new JavaScriptSerializer().Deserialize<AgentZfResCode>(successInfo.success);
                        if (res_code.code == "0")
                        {
                            result.success = true;
                            result.data = successInfo.data as Dictionary<string, object>;
                        }
                        else
                        {
                            result.strCode = res_code.code;
                            result.strMessage = successInfo.message;
                        }

                    }
                    else
                    {
                        JRes.meta.cw = EncodingHelper.UnicodeDecode(JRes.meta.cw);
                        result.strCode = JRes.meta.code;
                        result.strMessage = JRes.meta.cw;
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

        /// <summary>
        /// Sends the reason object to reasonforzero/upload. Unlike GetNoZfDeclareInfo, it reads
        /// AgentRespDto through its JSON success string and its message, not through code and msg.
        /// </summary>
        public static Result UploadZfReason(UploadZfReasonDto zfReason) 
        {
            Result result = new Result();
            result.success = false;

            string nsrsbh = zfReason.nsrsbh;
            string strPostBody = JsonConvert.SerializeObject(zfReason);
            string url = Global.Current.BsurlAgent + "/apiangent/gdzbbz/reasonforzero/upload";
            try
            {
                HttpWebResponse response = HttpHelper.CreateGetHttpResponse(url, "application/json", "POST", strPostBody);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    DzswjResp JRes = Global.GetResult<DzswjResp>(response);
                    if (JRes.meta.success == true)
                    {
                        DzswjRespDto GroupRes = JRes.data as DzswjRespDto;
                        result.nsrsbh = nsrsbh;
                        result.strProxyMessage = GroupRes.swdjzh;
                        AgentRespDto successInfo = GroupRes.agentRes as AgentRespDto;
                        AgentZfResCode res_code = new JavaScriptSerializer().Deserialize<AgentZfResCode>(successInfo.success);
                        if (res_code.code == "0")
                        {
                            result.success = true;
                            result.data = successInfo.data as Dictionary<string, object>;
                        }
                        else
                        {
                            result.strCode = res_code.code;
                            result.strMessage = successInfo.message;
                        }

                    }
                    else
                    {
                        JRes.meta.cw = EncodingHelper.UnicodeDecode(JRes.meta.cw);
                        result.strCode = JRes.meta.code;
                        result.strMessage = JRes.meta.cw;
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
