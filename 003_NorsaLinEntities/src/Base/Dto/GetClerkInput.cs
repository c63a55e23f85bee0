namespace NorsaLin.Entities.Base.Dto
{
    /// <summary>
    /// 获取职员的输入实体
    /// </summary>
    public class GetClerkInput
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
