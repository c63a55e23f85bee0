using System.ComponentModel.DataAnnotations;
using NorsaLin.Entities.EntityBase;

namespace NotesManagement.Entities.Assets
{
    /// <summary>
    /// 固定资产停启用记录
    /// </summary>
    public class AssetStopRecords : AccountEntity<long>
    {

        #region 固定资产停启用记录

        /// <summary>
        /// 固定资产ID
        /// </summary>
        public long AssetId { get; set; }

        /// <summary>
        /// 停用期间
        /// </summary>
        public int StopPeriod { get; set; }

        /// <summary>
        /// 启用期间
        /// </summary>
        public int? StartPeriod { get; set; }

        /// <summary>
        /// 停启原因
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public int? CreatorUserId { get; set; }

        /// <summary>
        /// 制单人姓名
        /// </summary>
        public string CreatorUserName { get; set; }

        #endregion
    }
}
