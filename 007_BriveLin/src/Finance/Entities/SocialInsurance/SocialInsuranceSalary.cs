namespace Finance.Entities.SocialInsurance
{
    /// <summary>
    /// 工资表
    /// </summary>
    public class SocialInsuranceSalary
    {
    }
}
