/*
 * Carries the optional filters for a vendor price query (account, vendor and product ids, product
 * tree id, and vendor and product tree names) plus the paging settings it inherits from
 * Pagination.
 */
using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base.Dto
{
    public class GetVendorPriceInput : Pagination
    {
        /// <summary>
        ///帐套
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 供应商Id 
        /// </summary>
        public long? VendorId { get; set; }

        /// <summary>
        /// Vendor name as text, kept beside VendorId; as a string it is null when unset, like
        /// ProductTree below.
        /// </summary>
        public string VendorName { get; set; }

        /// <summary>
        /// 商品Id 
        /// </summary>
        public long? ProductId { get; set; }

        /// <summary>
        /// 商品树Id 
        /// </summary>
        public long? ProductTreeId { get; set; }

        public string ProductTree { get; set; }
    }
}
