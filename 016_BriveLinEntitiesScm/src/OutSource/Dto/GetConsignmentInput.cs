namespace BriveLin.Entities.Scm.OutSource.Dto
{
    /// <summary>
    /// 委外加工单查询条件
    /// </summary>
    public class GetConsignmentInput
    {
    }
}
