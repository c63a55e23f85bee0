namespace Finance.Entities.SocialInsurance
{
    /// <summary>
    /// 社保设置
    /// </summary>
    public class SocialInsuranceInsurSetting
    {
    }
}
