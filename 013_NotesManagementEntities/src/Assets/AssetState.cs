using System.ComponentModel.DataAnnotations;
using NorsaLin.Entities.EntityBase;

namespace NotesManagement.Entities.Assets
{
    /// <summary>
    /// 固定资产状态
    /// </summary>
    public class AssetState : Entity<long>
    {
        #region 固定资产状态

        /// <summary>
        /// 固定资产状态名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否计提折旧
        /// </summary>
        public bool IsDepreciate { get; set; } = true;

        /// <summary>
        /// 上级固定资产状态ID
        /// </summary>
        public long? ParentId { get; set; }

        #endregion
    }
}
