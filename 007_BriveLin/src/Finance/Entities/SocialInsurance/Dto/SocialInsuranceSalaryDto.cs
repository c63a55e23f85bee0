namespace Finance.Entities.SocialInsurance.Dto
{
    /// <summary>
    /// 工资表显示
    /// </summary>
    public class SocialInsuranceSalaryDto
    {
    }
}
