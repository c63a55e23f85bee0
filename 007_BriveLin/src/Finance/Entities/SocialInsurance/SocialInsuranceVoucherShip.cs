namespace Finance.Entities.SocialInsurance
{
    /// <summary>
    /// 工资与凭证的关联
    /// </summary>
    public class SocialInsuranceVoucherShip
    {
    }
}
