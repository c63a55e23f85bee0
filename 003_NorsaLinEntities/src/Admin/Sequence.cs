/*
 * Plain data entity holding sequence settings for an account and an OrderTypeList value: a
 * SeqRule, Prefix, Seperator and AutoLength, with a virtual collection of SequenceItem records.
 */
using System.Collections.Generic;
using NorsaLin.Entities.Enum;
using System.Linq.Expressions;

namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 顺序管理
    /// </summary>
    public class Sequence
    {
        public int Id { get; set; }

        public int AccountId { get; set; }

        public OrderTypeList TypeId { get; set; }

        public SeqRule Rule { get; set; }

        public string Prefix { get; set; }

        public string Seperator { get; set; }

        public int AutoLength { get; set; }

        // Navigation
        public virtual ICollection<SequenceItem> Items { get; set; }
    }
}
