namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 来源类型
    /// </summary>
    public enum SourceType
    {
    }
}
