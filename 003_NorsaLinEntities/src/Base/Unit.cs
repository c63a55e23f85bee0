namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// Unit of measure; unlike the other records it derives from Entity rather than AccountEntity.
    /// </summary>
    public class Unit : EntityBase.Entity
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
        /// 简名
        /// </summary>
        public string Nick { get; set; }
    }
}
