namespace ElriVo.MimeVik.Toast
{
    /// <summary>
    /// 提示类型，决定提示图标
    /// </summary>
    public enum ToastType
    {
        Success,
        Info,
        Warn,
        Error
    }
}
