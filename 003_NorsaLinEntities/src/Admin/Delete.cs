using System;

namespace NorsaLin.Entities.Admin
{
    /// <summary>
    /// 删除信息
    /// </summary>
    public class Delete
    {
        /// <summary>
        /// 自增唯一标识Id
        /// </summary>
        public Int64 Id { set; get; } = 0;
        /// <summary>
        /// 删除时候
        /// </summary>
        public DateTime Date { set; get; }
        /// <summary>
        /// 删除的编号
        /// </summary>
        public string No { set; get; }
        /// <summary>
        /// 删除的内容
        /// </summary>
        public string Content { set; get; }
        /// <summary>
        /// 操作人
        /// </summary>
        public String DeleteUser { set; get; }
        /// <summary>
        /// 删除的时间
        /// </summary>
        public DateTime? DeleteTime { set; get; }
    }
}
