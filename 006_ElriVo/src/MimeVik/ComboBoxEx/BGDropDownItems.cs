using System.Windows.Forms;

namespace ElriVo.MimeVik.ComboBoxEx
{
    /// <summary>
    /// 下拉选项列表，Items与ObjectCollection同步
    /// </summary>
    public class BGDropDownItems : ListBox
    {
    }

    /// <summary>
    /// 下拉区域，承载下拉选项列表
    /// </summary>
    public class BGDropDownView : Control
    {
    }
}
