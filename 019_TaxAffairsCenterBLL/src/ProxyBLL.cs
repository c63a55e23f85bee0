using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;

namespace TaxAffairsCenter.BLL
{
    public class ProxyBLL : IProxyBLL
    {
        readonly IProxyDAL dal;

        public void SaveOrUpdateBaseInfo(string proxyTaxNo, string proxyLoginPwd, string identityNo)
        {
        }

        public NorsaLin.Entities.ProxyChannelReg GetProxyChannelReg()
        {
            return null;
        }
    }
}
