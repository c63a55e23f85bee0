namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 纳税人类型
    /// </summary>
    public class TaxPayerType
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        public int Id
        {
            // Unlike its neighbours, this type inherits no entity base, so it declares its own Id.
            get;
            set;
        }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDeleted
        {
            // A soft-delete flag; rows stay stored and readers must filter on it.
            get;
            set;
        }
    }
}
