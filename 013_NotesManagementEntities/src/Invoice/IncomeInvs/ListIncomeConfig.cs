using System.ComponentModel.DataAnnotations;


namespace NotesManagement.Entities.Invoice.IncomeInvs
{
    /// <summary>
    /// 进项发票参数配置-Entity 数据访问实体
    /// </summary>
    public class ListIncomeConfig
    {
        /// <summary>
        /// 编码
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 账套编码
        /// </summary>
        public int? accountid { get; set; }

        /// <summary>
        /// 参数编码
        /// </summary>
        public string paramid { get; set; }

        /// <summary>
        /// 参数值
        /// </summary>
        public string paramvalue { get; set; }
    }
}
