
namespace Tax.Declaration
{
    /// <summary>
    /// 企业所得税月（季）度预缴申报表（B类）请求模型
    /// </summary>
    public class CompanyTaxB100000
    {
        /// <summary>
        /// 获取请求地址相关数据
        /// </summary>
        public CompanyTaxPostUrlDataB100000 urlData
        {
            // Plain auto-property, not backed by BaseModel; stays null until a caller assigns it.
            get;
            set;
        }
        /// <summary>
        /// 获取提交数据
        /// </summary>
        public CompanyTaxPostDataB100000 postData
        {
            // Also null until set, so it must be filled before the request is posted.
            get;
            set;
        }
    }
}
