using System;
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Settles.Dto
{
    /// <summary>
    /// 查询条件
    /// 付款->列表
    /// </summary>
    public class GetPayInput
    {
        /// <summary>
        /// 账户类型
        /// </summary>
        public int? AccountId { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime End { get; set; }
        /// <summary>
        /// 收付款Id
        /// </summary>
        public long? Id { get; set; }

        /// <summary>
        /// 收付款单号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 往来单位单号
        /// </summary>
        public string RelationNo { get; set; }

        /// <summary>
        /// 供应商Id
        /// </summary>
        public long? VendorId { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string VendorName { get; set; }

        /// <summary>
        /// 是否审核
        /// </summary>
        public bool? IsAudited { get; set; }

        /// <summary>
        /// 部门集合
        /// </summary>
        public List<long> DepartmentList { get; set; }

        /// <summary>
        /// 业务员集合
        /// </summary>
        public List<long> ClerkList { get; set; }

        /// <summary>
        /// 是否生成凭证
        /// </summary>
        public bool? IsToVoucher { get; set; }

        /// <summary>
        /// 凭证Id
        /// </summary>
        public long? VoucherId { get; set; }

        /// <summary>
        /// 是否打印
        /// </summary>
        public bool? IsPrinted { get; set; }
    }
}
