namespace NorsaLin.Entities.Enum
{
    /// <summary>
    /// 单据类型
    /// </summary>
    public enum OrderTypeList
    {
    }
}
