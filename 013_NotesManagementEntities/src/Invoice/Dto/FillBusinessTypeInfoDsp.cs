namespace NotesManagement.Entities.Invoice.Dto {

    /// <summary>
    /// 往来科目返回用DTO
    /// </summary>
    public class FillBusinessTypeInfoDsp {

        /// <summary>
        /// One instance per invoice line, keyed by DetailId. It carries the buyer, goods, tax rate
        /// and spec from that line, and SubjectId and SubjectInfo hold the business type rather
        /// than an accounting subject.
        /// </summary>
        public string DetailId { get; set; }

        /// <summary>
        /// 购方税号
        /// </summary>
        public string PurchaserTaxNum { get; set; }

        /// <summary>
        /// 购方名称
        /// </summary>
        public string Purchaser { get; set; }

        /// <summary>
        /// 货物或服务名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public string TaxRate { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string SpecType { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string SubjectId { get; set; }

        /// <summary>
        /// 业务信息
        /// </summary>
        public string SubjectInfo { get; set; }

    }
}
