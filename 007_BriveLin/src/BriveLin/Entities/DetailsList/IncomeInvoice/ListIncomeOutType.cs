namespace BriveLin.Entities.DetailsList.IncomeInvoice
{
    public class ListIncomeOutType
    {
        public int id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool isdeleted { get; set; }
    }
}
