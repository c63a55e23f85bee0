using System.Collections.Generic;

namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 返回结果数据类
    /// </summary>
    public class Root
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public string IsSuccess { get; set; }
        /// <summary>
        /// 出发件数据信息
        /// </summary>
        public List<DataItem> Data { get; set; }
    }
}
