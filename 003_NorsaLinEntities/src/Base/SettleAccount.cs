using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 结算账户
    /// </summary>
    public class SettleAccount : AccountEntity<long>
    {
        /// <summary>
        /// 费用名称
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// 费率
        /// </summary>
        public double FeeRate
        {
            // A double rate, so small fractions may not be stored exactly.
            get;
            set;
        }
        /// <summary>
        /// 会计科目Id
        /// </summary>
        public long? SubjectId
        {
            // Nullable, so an account may have no ledger subject linked.
            get;
            set;
        }
        /// <summary>
        /// 是否可用
        /// </summary>
        public bool Valid
        {
            get;
            set;
        }
        /// <summary>
        /// 会计科目名称
        /// </summary>
        public virtual string SubjectName
        {
            // Virtual and set separately from SubjectId, so it can disagree with the linked
            // subject.
            get;
            set;
        }
    }
}
