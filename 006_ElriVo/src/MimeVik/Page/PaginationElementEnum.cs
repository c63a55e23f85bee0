namespace ElriVo.MimeVik.Page
{
    /// <summary>
    /// 分页控件中可显示的按钮
    /// </summary>
    public enum PaginationElementEnum
    {
        FirstPage,
        PrevPage,
        NextPage,
        LastPage
    }
}
