/*
 * Progress snapshot of one manufacture plan, with its planned and finished quantities.
 */
using System;

namespace BriveLin.Entities.Scm.Manufactures.Dto
{
    public class ManufacturePlanStateDto
    {
        public long Id { get; set; }
        
        public string No { get; set; }
        
        public DateTime Date { get; set; }
        
        public string DepartmentName { get; set; }
        
        public string ClerkName { get; set; }
        
        public double Quantity { get; set; }
        
        public double FinishedQuantity { get; set; }
        
        /// <summary>
        /// Computed on each read and never stored: Quantity 100 and FinishedQuantity 30 give 70,
        /// and it goes negative if more is finished than planned.
        /// </summary>
        public double Remain { get => Quantity - FinishedQuantity; }
        
        public bool IsEnded { get; set; }
    }
}
