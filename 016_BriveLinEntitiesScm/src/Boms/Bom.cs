using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Base;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BriveLin.Entities.Scm.Boms
{
    /// <summary>
    /// BOM
    /// </summary>
    public class Bom : PureBase
    {
        /// <summary>
        /// 产品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 折率
        /// </summary>
        public double Rate { get; set; }


        /// <summary>
        /// 是否为标准BOM
        /// </summary>
        public bool IsStandard { get; set; } = true;

        /// <summary>
        /// 产品
        /// </summary>
        public virtual Product Product { get; set; }


        /// <summary>
        /// BOM项
        /// </summary>
        public virtual ICollection<BomItem> Items { get; set; }
    }
}
