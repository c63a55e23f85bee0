
namespace Tax.Declaration
{
    /// <summary>
    /// 企业所得税月（季）度预缴纳税申报表（B类）POST请求地址参数相关数据
    /// </summary>
    public class CompanyTaxPostUrlDataB100000:BaseModel
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public string activity { get => GetModelValue(); set => SetModelValue(value); }
        /// <summary>
        /// 报表名称
        /// </summary>        
        public string reportname { get => GetModelValue(); set => SetModelValue(value); }
        /// <summary>
        /// 汇总征收方式
        /// </summary>
        public string PaymentMethod { get => GetModelValue(); set => SetModelValue(value); }
        /// <summary>
        /// unitname="所有项目合计金额"
        /// </summary>
        public string NetworkInfo { get => GetModelValue(); set => SetModelValue(value); }
        /// <summary>
        /// 高新技术企业及科技型    中小企业
        /// </summary>
        public string ProjectCode { get => GetModelValue(); set => SetModelValue(value); }
        /// <summary>
        /// 减免备注
        /// </summary>
        public string ReliefFlag { get => GetModelValue(); set => SetModelValue(value); }
        /// <summary>
        /// 减征幅度
        /// </summary>
        public string TaxBase { get => GetModelValue(); set => SetModelValue(value); }
    }
}
