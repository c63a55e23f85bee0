using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 出库类型
    /// </summary>
    public class OutboundType : AccountEntity<long>
    {
        /// <summary>
        /// 出库类型编号
        /// </summary>
        public string Code
        {
            // Code and Name are separate strings; nothing here keeps Code unique within an
            // account.
            get;
            set;
        }
        /// <summary>
        /// 出库类型名称
        /// </summary>
        public string Name
        {
            get;
            set;
        }
    }
}
