using System;

namespace BriveLin.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// 调整会计凭证 Voucher 的 单行记录实体
    /// </summary>
    public class AdjustSingleInput
    {
        /// <summary>
        /// Null when no account is given.
        /// </summary>
        public int? AccountId { get; set; }

        public int Period { get; set; }

        public int TypeId { get; set; }

        public int No { get; set; }

        /// <summary>
        /// The position to move the line to. Direct defaults to true.
        /// </summary>
        public int PositionNo { get; set; }

        /// <summary>
        /// 调整方向 往前旧 或 往后移动
        /// </summary>
        public Boolean Direct { get; set; } = true;
    }
}
