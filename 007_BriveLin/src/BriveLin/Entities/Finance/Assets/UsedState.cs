using BriveLin.Entities.Attributes;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Finance.Assets
{
    /// <summary>
    /// 使用状况
    /// </summary>
    public class UsedState : AccountEntity<long>
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否计提折旧
        /// </summary>
        public bool CanDepreciate { get; set; } = true;

        /// <summary>
        /// 父级
        /// </summary>
        public long? ParentId { get; set; }
    }
}
