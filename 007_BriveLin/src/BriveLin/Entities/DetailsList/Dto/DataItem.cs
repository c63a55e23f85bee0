/*
 * Pairs one voucher invoice's main data with its list of detail rows; Root.Data carries a list of
 * these.
 */
using System.Collections.Generic;

namespace BriveLin.Entities.DetailsList.Dto
{
    public class DataItem
    {
        /// <summary>
        /// 积木凭证发票明细
        /// </summary>
        public MainData MainData { get; set; }
        /// <summary>
        /// 凭证发票明细集合数据
        /// </summary>
        public List<DetailsDataItem> DetailsData { get; set; }
    }
}
