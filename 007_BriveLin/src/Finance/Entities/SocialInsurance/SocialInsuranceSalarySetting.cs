namespace Finance.Entities.SocialInsurance
{
    /// <summary>
    /// 工资项目设置
    /// </summary>
    public class SocialInsuranceSalarySetting
    {
    }
}
