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
        public static AgentChannelResult SaveCwbbData(AgentCwbbzdDto cwbb, string nsrsbh)
        {
            AgentChannelResult aResult = new AgentChannelResult();
            aResult.success = false;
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

                        AgentChannelRespDto resp2 = resp.agentRes as AgentChannelRespDto;
                        if (resp2.success == true)
                        {
                            aResult.success = true;
                            aResult.strCode = resp2.code;
                            aResult.strMessage = resp2.message;
                            aResult.data = resp2.data as Dictionary<string, object>;
                        }
                        else
                        {
                            aResult.strCode = resp2.code;
                            aResult.strMessage = resp2.message;
                        }
                    }
                    else
                    {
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
