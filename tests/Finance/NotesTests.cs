/*
 * Checks the figures that the asset entity and the income-invoice certification plan derive from
 * the values set on them, and what those figures fall back to when the inputs are missing.
 */
using System;
using NotesManagement.Entities.Assets;
using NotesManagement.Entities.Invoice.IncomeCheck;
using NotesManagement.Entities.Invoice.IncomeCheck.Dto;
using Xunit;

namespace Tests.Finance
{
    public class NotesTests
    {
        // An asset's residual value, book value, monthly depreciation rate, next change date and status.
        [Fact]
        public void Asset_figures()
        {
            // Residual is expected at 500 (10000 × 0.05) and Remain at 7000 (10000 − 3000). A
            // CreatePeriod of 31 January gives a next change date of 29 February, so the one-month
            // step lands on the shorter month's last day.
            var asset = new Asset { Origin = 10000, ResidualRate = 0.05, Depreciated = 3000, DepreciateMonth = 150, CreatePeriod = new DateTime(2024, 1, 31) };
            Assert.Equal(new[] { 500m, 7000m }, new[] { asset.Residual, asset.Remain });
            Assert.Equal(0.015d, asset.DepreciateRate, 10);
            Assert.Equal(new DateTime(2024, 2, 29), asset.CouldOpDate);
            Assert.Equal("帐内", asset.StatusName);
        }

        [Fact]
        public void Asset_figures_fall_back_without_an_origin_or_a_period()
        {
            // With no origin and no period, the next change date is one month after StartDate and
            // the depreciation rate is zero.
            var asset = new Asset { StartDate = new DateTime(2024, 5, 10), Status = AssetStatusEnum.Normal };
            Assert.Equal(new DateTime(2024, 6, 10), asset.CouldOpDate);
            Assert.Equal("帐外", asset.StatusName);
            Assert.Equal(0d, asset.DepreciateRate);
        }

        // The certification plan's counts and taxes come from the statistics it holds.
        [Fact]
        public void Certification_plan_summary()
        {
            var plan = new ListIncomeCheckedInvoicePlan
            {
                deductionCheckedInvoiceStatisInfo = new IncomeCheckedInvoiceCommonStatisInfo { count = 12, tax = 3900.5m },
                noDeductionCheckedInvoiceStatisInfo = new IncomeCheckedInvoiceCommonStatisInfo { count = 2, tax = 130m }
            };
            Assert.Equal(new int?[] { 12, 2 }, new[] { plan.deductioncount, plan.nodeductioncount });
            Assert.Equal(new decimal?[] { 3900.5m, 130m }, new[] { plan.deductiontax, plan.nodeductiontax });

            // A plan with no statistics yields null counts and taxes, not zero.
            var empty = new ListIncomeCheckedInvoicePlan();
            Assert.Null(empty.deductioncount);
            Assert.Null(empty.nodeductiontax);
        }
    }
}
