/*
 * Declares cost reads over a date range or by product BOM and one update that writes a CostDto.
 */
using BriveLin.Entities.Scm.Manufactures.Dto;
using System;
using System.Collections.Generic;
namespace BriveLin.IDAL
{
    public interface ICostDAL
    {
        List<ProductCost> GetAllOneToOne(DateTime Start, DateTime End);
        ProductCost GetCostByBom(long ProductId);
        void UpdateCost(CostDto finished);
    }
}
