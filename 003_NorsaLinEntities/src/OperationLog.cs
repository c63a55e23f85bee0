using System;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Admin;

namespace NorsaLin.Entities
{
    /// <summary>
    /// 操作日志
    /// </summary>
    public class OperationLog 
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Int64 id { get; set; }

        /// <summary>
        /// 账户编码
        /// </summary>
        public int accountid { get; set; }

        /// <summary>
        /// 窗体名称
        /// </summary>
        public string frmname { get; set; }

        /// <summary>
        /// 窗体标题
        /// </summary>
        public string frmtext { get; set; }

        /// <summary>
        /// 控制器类型
        /// </summary>
        public string ctrltype { get; set; }

        /// <summary>
        /// 控制器名称
        /// </summary>
        public string ctrlname { get; set; }

        /// <summary>
        /// 控制器标题
        /// </summary>
        public string ctrltext { get; set; }

        /// <summary>
        /// 客户端硬件识别码：活动ip
        /// </summary>
        public string clienthid { get; set; }

        /// <summary>
        /// 建立时间
        /// </summary>
        public DateTime createdtime { get; set; }

    }
}
