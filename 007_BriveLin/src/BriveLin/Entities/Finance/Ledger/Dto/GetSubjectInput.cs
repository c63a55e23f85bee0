namespace BriveLin.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// Filter for listing auxiliary accounting items. Every field is nullable, so null means the
    /// caller left that condition unset; this differs from false. The Need flags, FreeItem,
    /// IsQuantity and IsCurrency are independent booleans, and a request may set any combination of
    /// them.
    /// </summary>
    public class GetSubjectInput
    {
        /// <summary>
        /// 科目Id
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public int? TypeId { get; set; }

        /// <summary>
        /// 级别
        /// </summary>
        public int? Level { get; set; }

        /// <summary>
        /// 是否是末级
        /// </summary>
        public bool? IsLast { get; set; }

        /// <summary>
        /// 父级分类Id
        /// </summary>
        public long? ParentId { get; set; }

        /// <summary>
        /// 是否带数量金额
        /// </summary>
        public bool? IsQuantity { get; set; }

        /// <summary>
        /// 是否外币
        /// </summary>
        public bool? IsCurrency { get; set; }

        /// <summary>
        /// 是否有客户辅助核算
        /// </summary>
        public bool? NeedClient { get; set; }

        /// <summary>
        /// 是否要供应商辅助核算
        /// </summary>
        public bool? NeedVendor { get; set; }

        /// <summary>
        /// 是否要项目辅助核算
        /// </summary>
        public bool? NeedProject { get; set; }

        /// <summary>
        /// 是否要产品辅助核算
        /// </summary>
        public bool? NeedProduct { get; set; }

        /// <summary>
        /// 是否要部门辅助核算
        /// </summary>
        public bool? NeedDepartment { get; set; }

        /// <summary>
        /// 是否要职员辅助核算
        /// </summary>
        public bool? NeedClerk { get; set; }

        /// <summary>
        /// 是否要仓库辅助核算
        /// </summary>
        public bool? NeedStock { get; set; }

        /// <summary>
        /// 自定义项
        /// </summary>
        public bool? FreeItem { get; set; }
    }
}
