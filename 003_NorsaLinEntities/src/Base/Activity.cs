using System;
using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 活动对象
    /// </summary>
    public class Activity : AccountEntity<long>
    {
        /// <summary>
        /// 活动名称
        /// </summary>
        public string Name
        {
            // The Chinese summary comments name each field; this record only holds values and
            // checks none of them.
            get;
            set;
        }
        /// <summary>
        /// 折扣率
        /// </summary>
        public double DiscountRate
        {
            // Stored as a double, so rates like 0.1 may not be exact in sums or comparisons.
            get;
            set;
        }
        /// <summary>
        /// 佣金率
        /// </summary>
        public double CommisionRate
        {
            get;
            set;
        }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDate
        {
            // StartDate and EndDate are plain DateTime values; nothing here makes StartDate come
            // before EndDate.
            get;
            set;
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate
        {
            get;
            set;
        }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Memo
        {
            get;
            set;
        }
    }
}
