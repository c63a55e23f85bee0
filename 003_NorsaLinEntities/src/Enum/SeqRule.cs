namespace NorsaLin.Entities.Enum
{
    /// <summary>
    /// 编号规则
    /// </summary>
    public enum SeqRule
    {
    }
}
