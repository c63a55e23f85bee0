/*
 * Holds a list of ReductionDetailGrid rows inside one grid container object.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
    public class ReliefGrid2
    {
        /// <summary>
        /// 小规模减免信息
        /// </summary>
        public List<ReductionDetailGrid> Items { get; set; }
    }
}
