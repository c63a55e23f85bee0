using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using NorsaLin.Entities.Dto;

namespace NorsaLin.Entities.CommonTransaction
{
    /// <summary>
    /// 用于传输凭证的实体类
    /// </summary>
    public class RawVoucherMain
    {
        /// <summary>
        /// 凭证编码
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 日期，用于加速访问
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// 凭证类型
        /// </summary>
        public int TypeId { get; set; }
        
        /// <summary>
        /// 会计期间
        /// </summary>
        public int Period { get { return new AccountPeriod(Date.Year, Date.Month).Period; } }

        /// <summary>
        /// 借方金额
        /// </summary>
        public decimal Debit { get { return Details.Sum(d => d.Debit); } }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime OrgBillDate { get; set; }

        /// <summary>
        /// 凭证号
        /// </summary>
        public int? No { get; set; }

        /// <summary>
        /// 凭证号字符串形式
        /// </summary>
        public string NoStr { get { return (No.HasValue) ? No.Value.ToString("D6", CultureInfo.InvariantCulture) : null; } }

        /// <summary>
        /// 业务单据编号，用于跳转链接访问
        /// </summary>
        public string AttData1 { get; set; }

        /// <summary>
        /// 业务用途
        /// </summary>
        public string AttData2 { get; set; }

        /// <summary>
        /// 业务系统名称
        /// </summary>
        public string AttData3 { get; set; }

        /// <summary>
        /// 明细列表
        /// </summary>
        public List<RawVoucherDetail> Details { get; set; }

        /// <summary>
        /// 原始单据Id列表
        /// </summary>
        public List<long> OriginalBillIds { get; set; }

        /// <summary>
        /// 凭证简单信息
        /// </summary>
        public string VchSimpleInfo { get { return No + "|" + Debit; } }
    }
}
