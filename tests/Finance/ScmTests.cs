/*
 * Checks the money figures of supply-chain documents (sale lines, plans, settlements, invoices and
 * commission) and how their setters notify and track changes. In the cases shown, the discount
 * comes off the amount first, then tax and then freight and other fees are added, while unit
 * prices divide the amount before discount by a quantity.
 */
using System.Collections.Generic;
using BriveLin.Entities.Scm.Analysis;
using BriveLin.Entities.Scm.Invoices;
using BriveLin.Entities.Scm.Manufactures;
using BriveLin.Entities.Scm.OutSource;
using BriveLin.Entities.Scm.Purchases;
using BriveLin.Entities.Scm.Sales;
using BriveLin.Entities.Scm.Sales.Dto;
using BriveLin.Entities.Scm.Settles;
using BriveLin.Entities.Scm.Settles.Dto;
using Xunit;

namespace Tests.Finance
{
    public class ScmTests
    {
        // A line of an outsourcing shipment whose hook refuses a negative quantity.
        class CheckedShipItem : EntrustShipItem
        {
            /// <summary>
            /// Returning false for a negative value refuses it; the last test relies on this to
            /// show what a refused value still does.
            /// </summary>
            protected override bool OnQuantityValidating(double value) { return value >= 0; }
        }

        // A sale order's money, its plan's progress, a partial settlement and the commission.
        [Fact]
        public void Sale_order_money_plan_progress_settlement_and_commission()
        {
            var line = new SaleItem { Amount = 200, Quantity = 8, Discount = 20, Tax = 18, Freight = 10, OtherFee = 2 };
            var sale = new Sale { Items = new List<SaleItem> { line, new SaleItem { Amount = 100, Quantity = 4, Tax = 13 } } };

            // 200 less a 20 discount is 180, plus 18 tax is 198, plus 10 freight and 2 other fee
            // is 210; Price is 200 over 8 units.
            Assert.Equal(new[] { 180m, 198m, 210m }, new[] { line.Remain, line.TaxTotal, line.Total });
            Assert.Equal(25d, line.Price);
            // Order totals add up the lines: tax 18 + 13 = 31, and total 210 + 113 = 323.
            Assert.Equal(new[] { 31m, 323m }, new[] { sale.TaxTotal, sale.Total });
            Assert.Equal(6d, new SalePlanStateDto { Quantity = 10, FinishedQuantity = 4 }.Remain);
            Assert.Equal(50m, new SettleItem { Fee = 700, Amount = 650 }.Remain);
            var commission = new CommissionDto { Amount = 1000, Discount = 100, Tax = 13, CommissionRatio = 5 };
            // Here Tax and CommissionRatio act as percentages: 1000 less 100 is 900, 13 percent of
            // that is 117, 900 + 117 is 1017, and 5 percent of 900 is 45.
            Assert.Equal(new[] { 900m, 117m, 1017m, 45m }, new[] { commission.Remain, commission.TaxTotal, commission.Total, commission.Commision });
        }

        [Fact]
        public void Order_money_takes_off_the_discount_then_adds_tax_and_fees()
        {
            var planLine = new SalePlanItem { Amount = 100, Quantity = 4, Discount = 10, Tax = 9, Freight = 5, OtherFee = 1 };
            Assert.Equal(new[] { 90m, 99m, 105m }, new[] { planLine.Remain, planLine.TaxTotal, planLine.Total });
            // Price is 100 over the 4 units, and Price2 is 0 when no second quantity is set.
            Assert.Equal(new[] { 25d, 0d }, new[] { planLine.Price, planLine.Price2 });
            var plan = new SalePlan { Items = new List<SalePlanItem> { planLine } };
            Assert.Equal(new[] { 9m, 105m }, new[] { plan.TaxTotal, plan.Total });
            // An order with no lines totals 0.
            Assert.Equal(0m, new Sale().Total);

            Assert.Equal(150m, new SaleInvoice { Amount = 160, Discount = 10 }.Remain);
            Assert.Equal(12.5d, new PurchasePlanItem { Amount = 50, Quantity = 4 }.Price);
            Assert.Equal(20d, new FinishedItem { Amount = 60, Quantity3 = 3 }.Price3);
        }

        [Fact]
        public void Remain_after_partial_settlement()
        {
            Assert.Equal(300m, new UnClearOrder { Amount = 1000, WriteOff = 700 }.Remain);
            Assert.Equal(90m, new SaleInvoiceItem { Amount = 100, Discount = 10 }.Remain);
            Assert.Equal(95m, new PurchaseInvoiceItem { Amount = 100, Discount = 5 }.Remain);
        }

        [Fact]
        public void Setters_announce_the_property_name_before_and_after_the_store()
        {
            var sale = new Sale { No = "XS-1" };
            var heard = new List<string>();
            sale.PropertyChanging += (s, e) => heard.Add("changing " + e.PropertyName + " " + sale.No);
            sale.PropertyChanged += (s, e) => heard.Add("changed " + e.PropertyName + " " + sale.No);
            sale.No = "XS-2";
            // PropertyChanging is raised while the old number is still stored, and PropertyChanged
            // is raised after the new number is stored.
            Assert.Equal(new[] { "changing No XS-1", "changed No XS-2" }, heard);

            var budgetLine = new BudgetItem();
            heard.Clear();
            budgetLine.PropertyChanged += (s, e) => heard.Add(e.PropertyName);
            budgetLine.OrderId = 3;
            budgetLine.Quantity = 4;
            Assert.Equal(new[] { "OrderId", "Quantity" }, heard);
        }

        [Fact]
        public void A_refused_value_is_not_stored_but_still_clears_Validated_and_is_recorded()
        {
            // Quantity 5 is stored first, so the refused -1 leaves it in place.
            var line = new CheckedShipItem { Quantity = 5, Validated = true };
            line.Quantity = -1;
            Assert.Equal(5d, line.Quantity);
            Assert.False(line.Validated);
            // The refused value is still recorded in ChangeTracker under the property's name.
            Assert.Equal(-1d, line.ChangeTracker.Values["Quantity"]);

            var back = new ConsignmentBack { Amount = 80 };
            Assert.Equal(80m, back.Amount);
            // An accepted value is both stored and recorded under the property's name.
            Assert.Equal(80m, back.ChangeTracker.Values["Amount"]);
        }
    }
}
