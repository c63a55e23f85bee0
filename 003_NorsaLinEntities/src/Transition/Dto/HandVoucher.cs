using System;
using System.Collections.Generic;


namespace NorsaLin.Entities.Transition.Dto
{
    /// <summary>
    /// 手工结转损益结转信息
    /// </summary>
    public class HandVoucher
    {
        /// <summary>
        /// 期间
        /// </summary>
        public int Period { get; set; }
        /// <summary>
        /// 凭证类型
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// 凭证唯一Id集合与其类型Id集合,单个键值与单个值存放
        /// </summary>
        public Dictionary<Int64,int> VoucherList { get; set; }
    }
}
