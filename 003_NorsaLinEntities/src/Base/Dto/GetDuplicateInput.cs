namespace NorsaLin.Entities.Base.Dto
{
    /// <summary>
    /// 获取名字重复的输入条件
    /// </summary>
    public class GetDuplicateInput
    {
        #region 属性

        /// <summary>
        /// 是否判断名称重复  如果为false 则直接返回id
        /// </summary>
        public bool Name { get; set; } = true;

        /// <summary>
        /// 是否判断电话重复
        /// </summary>
        public bool Telphone { get; set; }=true;

        #endregion
    }
}
