using BriveLin.Entities.Attributes;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Finance.Assets
{
    /// <summary>
    /// 折旧方法
    /// </summary>
    public class DepreciateMethod : Entity
    {
        /// <summary>
        /// 方法名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 折旧率公式
        /// </summary>
        public string DepreciateRate { get; set; }

        /// <summary>
        /// 折旧额公式
        /// </summary>
        public string DepreciateMoney { get; set; }
    }
}
