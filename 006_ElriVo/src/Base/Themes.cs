namespace ElriVo.Base
{
    /// <summary>
    /// 控件主题
    /// </summary>
    public enum Themes
    {
        White
    }
}
