namespace BriveLin.Entities.Admin
{
    /// <summary>
    /// 拖拽来源
    /// </summary>
    public enum DragSource
    {
    }
}
