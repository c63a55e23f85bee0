/*
 * Declares cost operations: one-to-one product costs over a date range, a ProductCost for a single
 * product Id, and an update that takes a CostDto.
 */
using BriveLin.Entities.Scm.Manufactures.Dto;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Manufactures
{
    public interface ICostBLL
    {
        List<ProductCost> GetAllOneToOne(DateTime Start, DateTime End);
        ProductCost GetCostByBom(Int64 ProductId);
        void UpdateCost(CostDto finished);
    }
}
