/*
 * Wraps a list of PayableDetailGrid rows as a single grid container object.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
    public class PrepaymentGrid2
    {
        /// <summary>
        /// 小规模预缴信息
        /// </summary>
        public List<PayableDetailGrid> Items { get; set; }
    }
}
