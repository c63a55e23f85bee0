/*
 * Plain data entity holding one sequence record: an integer No paired with a string Seed, per
 * order and account.
 */
using System.Linq.Expressions;

namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 顺序表
    /// </summary>
    public class SequenceItem
    {
        public int Id { get; set; }

        public int OrderId { get; set; }

        public int AccountId { get; set; }

        public string Seed { get; set; }

        public int No { get; set; }
    }
}
