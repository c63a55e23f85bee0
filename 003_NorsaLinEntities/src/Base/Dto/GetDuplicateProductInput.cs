namespace NorsaLin.Entities.Base.Dto
{
    /// <summary>
    /// 获取重复产品的输入实体
    /// </summary>
    public class GetDuplicateProductInput
    {
        #region 属性
        
        /// <summary>
        /// 名称
        /// </summary>
        public bool Name { get; set; } = true;

        /// <summary>
        /// 规格型号
        /// </summary>
        public bool Standard { get; set; }=true;

        /// <summary>
        /// 款式
        /// </summary>
        public bool Style { get; set; } = true;

        /// <summary>
        /// 产地
        /// </summary>
        public bool Origin { get; set; } = true;

        /// <summary>
        /// 品牌
        /// </summary>
        public bool Brand { get; set; } = true;

        /// <summary>
        /// 计量单位
        /// </summary>
        public bool Unit { get; set; } = true;

        #endregion
    }
}
