/*
 * Groups DeclarationGridRow rows into one list, held as a single grid property.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
    public class ReliefQueryGrid
    {
        /// <summary>
        /// 《增值税减免税申报明细表(减税项目扣除情况)》期初信息
        /// </summary>
        public List<DeclarationGridRow> Items { get; set; }
    }
}
