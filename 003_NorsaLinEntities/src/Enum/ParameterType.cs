namespace NorsaLin.Entities.Enum
{
    /// <summary>
    /// 账套参数类型
    /// </summary>
    public enum ParameterType
    {
    }
}
