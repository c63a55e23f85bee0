using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 货币
    /// </summary>
    public class Currency : Entity
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 简码
        /// </summary>
        public string Nick { get; set; }
    }
}
