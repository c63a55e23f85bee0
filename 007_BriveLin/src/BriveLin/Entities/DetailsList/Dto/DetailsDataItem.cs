namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 积木凭证发票明细数据
    /// </summary>
    public class DetailsDataItem
    {
        /// <summary>
        /// 发票详情序号
        /// </summary>
        public string Fpmxxh { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string Je { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string Slv { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public string Se { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Spmc { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string Ggxh { get; set; }
        /// <summary>
        /// 计量单位
        /// </summary>
        public string Jldw { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string Sl { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string Dj { get; set; }
        /// <summary>
        /// 含税价标志
        /// </summary>
        public string Hsjbz { get; set; }
        /// <summary>
        /// 分类编码
        /// </summary>
        public string Flbm { get; set; }
        /// <summary>
        /// 优惠税面
        /// </summary>
        public string Yhsm { get; set; }
        /// <summary>
        /// 零税率标识
        /// </summary>
        public string Lslvbs { get; set; }
    }
}
