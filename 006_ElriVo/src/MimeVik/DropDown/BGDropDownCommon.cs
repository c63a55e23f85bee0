namespace ElriVo.MimeVik.DropDown
{
    /// <summary>
    /// 下拉菜单公共类
    /// </summary>
    public class BGDropDownCommon
    {

    }
}
