/*
 * Wraps a list of InvoiceBackup rows inside one grid container object.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
    public class TaxpayerQueryGrid
    {
        /// <summary>
        /// 增值税小规模纳税人期初信息 
        /// </summary>
        public List<InvoiceBackup> Items { get; set; }
    }
}
