/*
 * Plain data entity for a stored report: Name plus raw byte Content, tied to an account and an
 * order type through TypeId and the virtual Type navigation.
 */
using System;
using System.Linq.Expressions;

namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 报表
    /// </summary>
    public class PrintReport
    {
        public int Id { get; set; }

        public int AccountId { get; set; }

        public int TypeId { get; set; }

        public string Name { get; set; }

        public byte[] Content { get; set; }

        public bool IsDefault { get; set; }

        // Navigation
        public virtual OrderType Type { get; set; }
    }
}
