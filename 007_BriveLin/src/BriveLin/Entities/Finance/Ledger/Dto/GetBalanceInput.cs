using System;

namespace BriveLin.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// 获取余额表输入 (应用于：余额表)
    /// </summary>
    public class GetBalanceInput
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
        /// 科目Id
        /// </summary>
        public long? SubjectEndId { get; set; }

        /// <summary>
        /// 科目类型Id
        /// 查询期初余额表时有效
        /// </summary>
        public int? TypeId { get; set; }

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
        /// 科目显示层次
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 是否显示辅助核算信息
        /// </summary>
        public bool ShowAuxiliary { get; set; }

        /// <summary>
        /// 是否显示本期合计
        /// </summary>
        public bool ShowTotal { get; set; }
    }
}
