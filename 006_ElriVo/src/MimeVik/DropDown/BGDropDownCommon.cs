namespace ElriVo.MimeVik.DropDown
{
    /// <summary>
    /// 下拉菜单公共类
    /// </summary>
    public class BGDropDownCommon
    {
        /// <summary>
        /// 特殊按钮点击：返回false表示拒绝这次点击
        /// </summary>
        public delegate bool SpecialButtonClickHandle(BGDropButtonStyle target, string currentValue, string currentText);
    }
}
