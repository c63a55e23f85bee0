using TaxAffairsCenter.IDAL;
 
namespace TaxAffairsCenter.DAL
{
    public class TRegInfoDAL : BriveLin.Global.BaseClassDAL, ITRegInfoDAL
    { 
 
        /// <summary>
        /// Always returns null, which callers must treat as no key.
        /// </summary>
        public string GetRegKey() { return null; }
 
        public void SaveBaseInfo(string regKey, string identityNo) { }
    }
}
