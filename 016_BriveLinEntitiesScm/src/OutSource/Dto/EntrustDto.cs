namespace BriveLin.Entities.Scm.OutSource.Dto
{
    /// <summary>
    /// 受托加工计划汇总行
    /// </summary>
    public class EntrustDto
    {
    }
}
