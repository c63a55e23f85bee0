using System;
using System.ComponentModel.DataAnnotations;



namespace NotesManagement.Entities.Invoice.IncomeInvs
{
    /// <summary>
    /// 进项发票明细行（备忘录）-Entity 数据访问实体
    /// </summary>
    public class ListIncomeDetailMemory
    {
        /// <summary>
        /// 自动编号
        /// </summary>
        public Int64 id { get; set; }

        /// <summary>
        /// 销售方
        /// </summary>
        public string saler { get; set; }

        /// <summary>
        /// 发票明细
        /// </summary>
        public string invoiceitem { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal? taxrate { get; set; }

        /// <summary>
        /// 业务编码
        /// </summary>
        public Int64? businessid { get; set; }

        /// <summary>
        /// 账套编码
        /// </summary>
        public Int64 accountid { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? createtime { get; set; }

        /// <summary>
        /// 更新日期
        /// </summary>
        public DateTime? updatetime { get; set; }
    }
}
