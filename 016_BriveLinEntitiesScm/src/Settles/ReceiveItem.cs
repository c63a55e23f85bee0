using System;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Scm.Settles
{
    /// <summary>
    /// 向客户收款项目
    /// </summary>
    public class ReceiveItem : AccountEntity<long>
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int OrderType { get; set; }

        /// <summary>
        /// 应收单项目ID
        /// </summary>
        public long SettleOrderId { get; set; }

        /// <summary>
        /// 应收单号
        /// </summary>
        public virtual string SettleOrderNo { get; set; }

        /// <summary>
        /// 抹零
        /// </summary>
        public decimal WriteOff { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int LineNo { get; set; }
    }
}
