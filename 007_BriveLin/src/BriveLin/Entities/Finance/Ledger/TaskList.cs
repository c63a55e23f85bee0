namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 任务列表
    /// </summary>
    public class TaskList
    {
    }
}
