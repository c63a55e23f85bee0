namespace NorsaLin.Entities.Enum
{
    /// <summary>
    /// 单据状态
    /// </summary>
    public enum OrderState
    {
    }
}
