/*
 * Passes proxy base-info saves and channel-registration reads straight to a ProxyDAL created once
 * per instance. The three credential and identity strings reach the data layer exactly as given,
 * with no checks at this layer.
 */
using TaxAffairsCenter.DAL;
using TaxAffairsCenter.IDAL;
using TaxAffairsCenter.Interface;

namespace TaxAffairsCenter.BLL
{
    public class ProxyBLL : IProxyBLL
    {
        readonly IProxyDAL dal;

        public ProxyBLL()
        {
            dal = new ProxyDAL();
        }

        public void SaveOrUpdateBaseInfo(string proxyTaxNo, string proxyLoginPwd, string identityNo)
        {
            dal.SaveOrUpdateBaseInfo(proxyTaxNo, proxyLoginPwd, identityNo);
        }

        public NorsaLin.Entities.ProxyChannelReg GetProxyChannelReg()
        {
            return dal.GetProxyChannelReg();
        }
    }
}
