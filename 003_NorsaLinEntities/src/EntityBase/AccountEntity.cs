namespace NorsaLin.Entities.EntityBase
{
    /// <summary>
    /// Repeats Id and IsDeleted and adds AccountId; it does not derive from Entity.
    /// </summary>
    public abstract class AccountEntity<TKey> : IEntity<TKey>
    {
        public TKey Id { get; set; }

        /// <summary>
        /// 账户编码
        /// </summary>
        public int AccountId { get; set; }

        public bool IsDeleted { get; set; }
    }
}
