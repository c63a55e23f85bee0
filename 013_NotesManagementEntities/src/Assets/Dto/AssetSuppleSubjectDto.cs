using System.Collections.Generic;

namespace NotesManagement.Entities.Assets.Dto
{
    /// <summary>
    /// Assigns account subjects to every asset in AssetIdList at once. Each of the five subject Ids
    /// is nullable, so a request can leave any of them unset. AssetIdList is null until it is set.
    /// </summary>
    public class AssetSuppleSubjectDto
    {
        /// <summary>
        /// 资产Id列表
        /// </summary>
        public List<long> AssetIdList { get; set; }
        /// <summary>
        /// 会计资产科目Id
        /// </summary>
        public long? AssetSubjectId { get; set; }
        /// <summary>
        /// 税务资产科目Id
        /// </summary>
        public long? TaxSubjectId { get; set; }
        /// <summary>
        /// 资产类型科目Id
        /// </summary>
        public long? MakeWaySubjectId { get; set; }
        /// <summary>
        /// 折旧科目Id
        /// </summary>
        public long? DepreciateSubjectId { get; set; }
        /// <summary>
        /// 贷方科目Id
        /// </summary>
        public long? CreditSubjectId { get; set; }
    }
}
