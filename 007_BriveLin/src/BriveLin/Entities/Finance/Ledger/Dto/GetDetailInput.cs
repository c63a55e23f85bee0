using System;

namespace BriveLin.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// 获取明细账输入 (应用于：科目明细账，辅助明细账，序时账，多栏式明细账)
    /// </summary>
    public class GetDetailInput
    {
        /// <summary>
        /// 科目Id
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 开始期间
        /// </summary>
        public int? PeriodStart { get; set; }

        /// <summary>
        /// 结束期间
        /// </summary>
        public int? PeriodEnd { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? DateStart { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? DateEnd { get; set; }

        /// <summary>
        /// 科目Id
        /// </summary>
        public long? SubjectId { get; set; }

        /// <summary>
        /// 科目开始Id
        /// </summary>
        public long? SubjectStartId { get; set; }

        /// <summary>
        /// 科目结束Id
        /// </summary>
        public long? SubjectEndId { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        public long? ClientId { get; set; }

        /// <summary>
        /// 供应商Id
        /// </summary>
        public long? VendorId { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        public long? ProductId { get; set; }

        /// <summary>
        /// 项目Id
        /// </summary>
        public long? ProjectId { get; set; }

        /// <summary>
        /// 部门Id
        /// </summary>
        public long? DepartmentId { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public long? StockId { get; set; }

        /// <summary>
        /// 职员Id
        /// </summary>
        public long? ClerkId { get; set; }

        /// <summary>
        /// 项 默认:余额
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// 开始科目信息
        /// </summary>
        public virtual string SubjectStartInfo { get; set; }

        /// <summary>
        /// 结束科目信息
        /// </summary>
        public virtual string SubjectEndInfo { get; set; }
    }
}
