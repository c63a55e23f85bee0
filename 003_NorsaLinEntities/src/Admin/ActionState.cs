namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 操作编码
    /// </summary>
    public enum ActionState
    {
    }
}
