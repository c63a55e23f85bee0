using System;
using System.ComponentModel.DataAnnotations;
using NorsaLin.Entities.EntityBase;

namespace NotesManagement.Entities.Assets
{
    /// <summary>
    /// 固定资产停启用
    /// </summary>
    public class AssetStopStart : AccountEntity<int>
    {
        #region 固定资产停启用

        /// <summary>
        /// 固定资产ID
        /// </summary>
        public long AssetId { get; set; }

        /// <summary>
        /// 停用时间
        /// </summary>
        public DateTime StopDate { get; set; }

        /// <summary>
        /// 启用时间
        /// </summary>
        public DateTime StartDate { get; set; }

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
        public int CreatorUserId { get; set; }

        #endregion
    }
}
