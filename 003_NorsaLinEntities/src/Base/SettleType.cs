using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 费用类型
    /// </summary>
    public class SettleType : AccountEntity<long>
    {
        /// <summary>
        /// 费用类型编号
        /// </summary>
        public string Code
        {
            // Code and Name are separate strings; nothing here keeps Code unique.
            get;
            set;
        }
        /// <summary>
        /// 费用类型名称
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// 父类型ID
        /// </summary>
        public long? ParentId
        {
            // Null marks a top-level fee kind; otherwise it holds another SettleType's Id, and
            // nothing here prevents cycles.
            get;
            set;
        }
    }
}
