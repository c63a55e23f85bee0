/*
 * Holds one named auxiliary accounting item for a voucher entry. The value can be of any type, and
 * IsEmpty is true when the name is blank or the value is null.
 */
namespace NorsaLin.Entities.CommonTransaction
{
    /// <summary>科目凭证核算辅助项描述</summary>
    public class AuxiliaryInfo
    {
        public AuxiliaryInfo()
        {

        }

        /// <summary>
        /// Stores both arguments without checking them, so IsEmpty may be true right away.
        /// </summary>
        public AuxiliaryInfo(string name, object val)
        {
            ChineseName = name;
            AuxiliaryValue = val;
        }


        /// <summary>中文名称</summary>
        public string ChineseName { get; set; }

        /// <summary>辅助项的值，可为数字，可为文本，可为日历</summary>
        public object AuxiliaryValue { get; set; }

        /// <summary>是否为空</summary>
        public bool IsEmpty => string.IsNullOrWhiteSpace(ChineseName) || AuxiliaryValue == null;
    }

}
