using System.ComponentModel.DataAnnotations;


namespace NotesManagement.Entities.Invoice.SaleInvs
{
    /// <summary>
    /// 产品编码-Entity 数据访问实体
    /// </summary>
    public class ListProductCode
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 产品编码标签
        /// </summary>
        public string name { get; set; }
    }
}
