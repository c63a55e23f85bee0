namespace Finance.Entities.SocialInsurance
{
    /// <summary>
    /// 工资设置生效期间
    /// </summary>
    public class SocialInsuranceSalaryEffectPeriod
    {
    }
}
