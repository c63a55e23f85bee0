
namespace Tax.Declaration
{
    /// <summary>
    /// 获取企业所得税月（季）度预缴申报表（B类）请求GET请求地址参数相关数据
    /// </summary>
    public class CompanyTaxGetUrlDataB100000:BaseModel
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public string activity { get => GetModelValue(); set => SetModelValue(value); }
        /// <summary>
        /// 报表名称
        /// </summary>        
        public string reportname { get => GetModelValue(); set => SetModelValue(value); }
    }
}
