/*
 * Finished-goods order shape that carries a print count, an optional voucher link and its own item
 * type.
 */
using System.Collections.Generic;
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Manufactures.Dto
{
    public class FinishedDto : OrderBase
    {
        public int Printed { get; set; }
        
        public long? VoucherId { get; set; }
        
        /// <summary>
        /// Declared new, so it hides any same-named base Items.
        /// </summary>
        public virtual new ICollection<FinishedItemDto> Items { get; set; }
        
    }
}
