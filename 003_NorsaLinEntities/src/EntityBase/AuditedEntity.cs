/*
 * Adds audit, creation and deletion details to the account base; the nullable auditor and deleter
 * ids and times let unaudited or undeleted rows leave them empty, while creation data is always
 * required.
 */
using System;
using NorsaLin.Entities.Admin;

namespace NorsaLin.Entities.EntityBase
{
    /// <summary>
    /// 账户审核表
    /// </summary>
    public abstract class AuditedEntity<TKey> : AccountEntity<TKey>
    {
        public bool IsAudited { get; set; }

        public int? AuditorId { get; set; }

        public DateTime? AuditTime { get; set; }

        public int CreatorUserId { get; set; }

        public DateTime CreationTime { get; set; }

        public int? DeleteUserId { get; set; }

        public DateTime? DeleteTime { get; set; }

        public virtual User Auditor { get; set; }

        public virtual User CreatorUser { get; set; }

        public virtual User DeleteUser { get; set; }
    }
}
