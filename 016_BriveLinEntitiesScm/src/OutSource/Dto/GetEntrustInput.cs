namespace BriveLin.Entities.Scm.OutSource.Dto
{
    /// <summary>
    /// 受托加工单(及其收料、发货单)查询条件
    /// </summary>
    public class GetEntrustInput
    {
    }
}
