namespace BriveLin.Entities.Scm.OutSource.Dto
{
    /// <summary>
    /// 受托加工计划查询条件
    /// </summary>
    public class GetEntrustPlanInput
    {
    }
}
