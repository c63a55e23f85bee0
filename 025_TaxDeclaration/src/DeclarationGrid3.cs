/*
 * Wraps a list of DeclarationInfoGrid rows so they travel as one grid object.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
    public class DeclarationGrid3
    {
        /// <summary>
        /// 小规模申报信息列表
        /// </summary>
        public List<DeclarationInfoGrid> Items { get; set; }
    }
}
