/*
 * Keyed base with a soft-delete flag; the non-generic Entity fixes the key type to int.
 */
using System;

namespace NorsaLin.Entities.EntityBase
{
    [Serializable]
    public abstract class Entity<TKey> : IEntity<TKey>
    {
        public TKey Id { get; set; }

        public bool IsDeleted { get; set; }
    }

    [Serializable]
    public abstract class Entity : Entity<int>, IEntity
    {
        protected Entity()
        {
            
        }
    }
}
