using BriveLin.Entities.Attributes;

namespace BriveLin.Entities.Finance.Assets
{
    /// <summary>
    /// 固定资产折旧明细
    /// </summary>
    public class DepreciateDetail : NorsaLin.Entities.EntityBase.AccountEntity<long>
    {
        /// <summary>
        /// 固定资产折旧对应的账表的ID
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 固定资产ID
        /// </summary>
        public long AssetId { get; set; }

        /// <summary>
        /// 折旧期间
        /// </summary>
        [FiledMapping(IsDbFiled = false)]
        public int Period { get; set; }

        /// <summary>
        /// 固定资产科目ID
        /// </summary>
        [FiledMapping(IsDbFiled = false)]
        public long SubjectId { get; set; }

        /// <summary>
        /// 折旧科目ID
        /// </summary>
        [FiledMapping(FiledName = "depreciatesubjectid")]
        public long CreditSubjectId { get; set; }

        /// <summary>
        /// 折旧金额
        /// </summary>
        public decimal Depreciate { get; set; }

        /// <summary>
        /// 流程ID
        /// </summary>
        public int FlowId { get; set; }

        /// <summary>
        /// 对应的固定资产
        /// </summary>
        public virtual Asset Asset { get; set; }
    }
}
