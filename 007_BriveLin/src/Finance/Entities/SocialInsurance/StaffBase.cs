namespace Finance.Entities.SocialInsurance
{
    /// <summary>
    /// 员工档案
    /// </summary>
    public class StaffBase
    {
    }
}
