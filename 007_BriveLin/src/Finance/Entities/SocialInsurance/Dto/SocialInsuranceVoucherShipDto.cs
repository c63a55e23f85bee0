namespace Finance.Entities.SocialInsurance.Dto
{
    /// <summary>
    /// 工资与凭证的关联显示
    /// </summary>
    public class SocialInsuranceVoucherShipDto
    {
    }
}
