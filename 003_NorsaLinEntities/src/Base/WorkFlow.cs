namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 工作流程
    /// </summary>
    public class WorkFlow
    {
    }
}
