using System;

namespace NorsaLin.Entities.Transition.Dto
{
    /// <summary>
    /// 请求凭证栏参数
    /// </summary>
    public class GetVoucherInput
    {
        /// <summary>
        /// 科目Id，科目+供应商+客户+部门+项目
        /// </summary>
        public int? AccountId { get; set; }
        /// <summary>
        /// 凭证Id，自增Id
        /// </summary>
        public Int64? Id { get; set; }
        /// <summary>
        /// 凭证类型Id
        /// </summary>
        public int? TypeId { get; set; }
        /// <summary>
        /// 凭证起始号
        /// </summary>
        public int? MinNo { get; set; }
        /// <summary>
        /// 凭证终止号
        /// </summary>
        public int? MaxNo { get; set; }
        /// <summary>
        /// 查询年月，period=年*100+月，
        /// </summary>
        public int? Period { get; set; }
        /// <summary>
        /// 开始期间：查询年月，period=年*100+月
        /// </summary>
        public int? PeriodStart { get; set; }
        /// <summary>
        /// 结束期间：查询年月，period=年*100+月
        /// </summary>
        public int? PeriodEnd { get; set; }
        /// <summary>
        /// 凭证起始日期
        /// </summary>
        public DateTime? MinDate { get; set; }
        /// <summary>
        /// 凭证终止日期
        /// </summary>
        public DateTime? MaxDate { get; set; }
        /// <summary>
        /// 最小引用流水号
        /// </summary>
        public int? MinOrderNum { get; set; }
        /// <summary>
        /// 最大引用流水号
        /// </summary>
        public int? MaxOrderNum { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public VoucherSource? SourceId { get; set; }
        /// <summary>
        /// 出纳Id
        /// </summary>
        public int? CashierId { get; set; }
        /// <summary>
        /// 主管Id
        /// </summary>
        public int? ManagerId { get; set; }
        /// <summary>
        /// 是否已经审核
        /// </summary>
        public Boolean? IsAudited { get; set; }
        /// <summary>
        /// 制单人Id
        /// </summary>
        public int? CreatorUserId { get; set; }
        /// <summary>
        /// 是否已经录入
        /// </summary>
        public Boolean? IsEntered { get; set; }
        /// <summary>
        /// 录入凭证员
        /// </summary>
        public int? EnterId { get; set; }
        /// <summary>
        /// 凭证录入日期
        /// </summary>
        public DateTime? EnterDate { get; set; }
        /// <summary>
        /// 是否已经结转
        /// </summary>
        public Boolean? IsTransfer { get; set; }
        /// <summary>
        /// 是否已经冲销
        /// </summary>
        public Boolean? IsAborted { get; set; }
        /// <summary>
        /// 冲销日期
        /// </summary>
        public DateTime? AbortDate { get; set; }
        /// <summary>
        /// 是否已经打印
        /// </summary>
        public Boolean? IsPrinted { get; set; }
        /// <summary>
        /// 是否已经删除
        /// </summary>
        public Boolean? IsDeleted { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 请求细分输入
        /// </summary>
        public virtual GetVoucherDetailInput Detail { get; set; }
    }
}
