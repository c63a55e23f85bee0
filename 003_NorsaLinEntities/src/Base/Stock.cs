namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 仓库
    /// </summary>
    public class Stock : EntityBase.AccountEntity<long>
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
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public string Owner { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Telphone { get; set; }
        /// <summary>
        /// 父结点
        /// </summary>
        public long? ParentId { get; set; }
        /// <summary>
        /// 是否虚仓
        /// </summary>
        public bool IsVirtual { get; set; }
    }
}
