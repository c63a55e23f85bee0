/*
 * Declares the data-access contract for analysis queries and custom reports. Profit, rank, yearly
 * sale and commission queries each take one input object and return a list of DTOs. Custom reports
 * are created, updated, deleted, read by int id and listed through the same interface.
 */
using System.Collections.Generic;
using System;
using BriveLin.Entities.Scm.Analysis;
using BriveLin.Entities.Scm.Manufactures.Dto;
namespace BriveLin.IDAL
{
    public interface IAnalysisDAL
    {
        List<ProfitDto> GetStockProfits(GetProfitInput input);
        List<ProfitDto> GetClerkProfits(GetProfitInput input);
        List<ProfitDto> GetClientProfits(GetProfitInput input);
        List<ProfitDto> GetProductProfits(GetProfitInput input);
        /// <summary>
        /// Unlike the other profit queries, this one takes a bare start and end date instead of a
        /// GetProfitInput, so no other filter can be passed in.
        /// </summary>
        List<ProfitDto> GetProductTreeProfits(DateTime start, DateTime end);
        List<ProfitDto> GetDepartmentProfits(GetProfitInput input);
        List<RankDto> GetClerksRank(GetRankInput input);
        List<RankDto> GetDepartmentsRank(GetRankInput input);
        List<RankDto> GetStocksRank(GetRankInput input);
        List<RankDto> GetClientsRank(GetRankInput input);
        List<ProductRankDto> GetProductsRank(GetRankInput input);
        List<YearSaleDto> GetYearSales(GetYearSaleInput input);
        List<CommissionDto> GetCommissions(GetCommissionInput input);
        /// <summary>
        /// GetAllMaterials and GetAllFinisheds are each overloaded on summary versus detail input,
        /// and the compiler picks the overload from the argument's static type.
        /// </summary>
        List<MaterialDto> GetAllMaterials(GetSummaryInput input);
        List<MaterialDto> GetAllMaterials(GetDetailInput input);
        List<FinishedDto> GetAllFinisheds(GetSummaryInput input);
        List<FinishedDto> GetAllFinisheds(GetDetailInput input);
        void CreateCustomReport(CustomReport report);
        void UpdateCustomReport(CustomReport report);
        void DeleteCustomReport(int Id);
        CustomReport GetCustomReport(int Id);
        List<CustomReport> GetAllCustomReports();
        /// <summary>
        /// Rows come back as plain objects, so a caller has to cast or reflect on each one before
        /// using it.
        /// </summary>
        List<object> GetCustomData(BriveLin.Entities.Scm.Share.GetCustomInput input);
        List<ProductFlow> GetProductFlows(long ProductId);
    }
}
