namespace ElriVo.MimeVik
{
    /// <summary>
    /// Chooses which edges of a control get a border. BGTabControl uses only the first matching
    /// value in the order it checks them.
    /// </summary>
    public enum LinePosition
    {
        All,//全部
        Left,//左
        Right,//右
        Top,//上
        Bottom,//下

    }
}
