/*
 * Declares the reporting queries over supply-chain data: profit breakdowns, rankings, yearly
 * sales, commissions, material and finished-goods listings, stored custom report definitions with
 * their data, and a per-product flow. Each query takes one input object and returns a list. The
 * exceptions are the product-tree profit call, which takes a bare date range, and the
 * custom-report calls, which manage CustomReport records by integer Id.
 */
using BriveLin.Entities.Scm.Analysis;
using BriveLin.Entities.Scm.Manufactures.Dto;
using System;
using System.Collections.Generic;

namespace BriveLin.Interface.Scm.Analysis
{
    public interface IAnalysisBLL
    {
        #region 盈利分析
        List<ProfitDto> GetStockProfits(GetProfitInput input);
        List<ProfitDto> GetClerkProfits(GetProfitInput input);
        List<ProfitDto> GetClientProfits(GetProfitInput input);
        List<ProfitDto> GetProductProfits(GetProfitInput input);
        /// <summary>
        /// Unlike the other profit queries, this one is bounded only by start and end, so none of
        /// the GetProfitInput filters apply.
        /// </summary>
        List<ProfitDto> GetProductTreeProfits(DateTime start, DateTime end);
        List<ProfitDto> GetDepartmentProfits(GetProfitInput input);
        #endregion

        #region 排行榜
        List<RankDto> GetClerksRank(GetRankInput input);
        List<RankDto> GetDepartmentsRank(GetRankInput input);
        List<RankDto> GetStocksRank(GetRankInput input);
        List<RankDto> GetClientsRank(GetRankInput input);
        List<ProductRankDto> GetProductsRank(GetRankInput input);
        #endregion
        #region 年度台账
        List<YearSaleDto> GetYearSales(GetYearSaleInput input);
        #endregion
        #region 提成
        List<CommissionDto> GetCommissions(GetCommissionInput input);
        #endregion

        /// <summary>
        /// The overloads differ only in input type, and the compiler picks the summary or detail
        /// form from the argument's static type.
        /// </summary>
        List<MaterialDto> GetAllMaterials(GetSummaryInput input);
        List<MaterialDto> GetAllMaterials(GetDetailInput input);
        List<FinishedDto> GetAllFinisheds(GetSummaryInput input);
        List<FinishedDto> GetAllFinisheds(GetDetailInput input);

        #region 自定义报表
        void CreateCustomReport(CustomReport report);
        void UpdateCustomReport(CustomReport report);
        void DeleteCustomReport(int Id);
        CustomReport GetCustomReport(int Id);
        System.Collections.Generic.List<CustomReport> GetAllCustomReports();
        /// <summary>
        /// Rows come back typed as object, so callers must know the shape of the report they asked
        /// for.
        /// </summary>
        List<object> GetCustomData(Entities.Scm.Share.GetCustomInput input);
        #endregion

        #region 商品流水账
        List<ProductFlow> GetProductFlows(long ProductId);
        #endregion
    }
}
