namespace Finance.Entities.SocialInsurance
{
    /// <summary>
    /// 工资明细
    /// </summary>
    public class SocialInsuranceSalaryDetails
    {
    }
}
