namespace NorsaLin.Entities.Base.Dto
{
    /// <summary>
    /// 获取仓库的输入实体
    /// </summary>
    public class GetStockInput
    {
        #region 属性
        /// <summary>
        /// 账户ID
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        #endregion
    }
}
