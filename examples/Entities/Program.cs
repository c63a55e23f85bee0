/*
 * A console demo for the entity libraries. Main builds sample records in memory, reads their
 * helpers and computed properties, and writes one result line per block, tagged J13 to J19. The
 * blocks cover the chart of accounts, vouchers, invoices, ledger figures, assets, sales and
 * outsourcing, and input-VAT certification. Each block stands alone, except that the displayed
 * voucher reuses the raw voucher's Date. What each printed figure comes to depends entirely on the
 * entity classes, so the lines serve as a check of those classes against the inputs set here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriveLin.Entities.DetailsList;
using BriveLin.Entities.DetailsList.Dto;
using BriveLin.Entities.Finance.Assets.Dto;
using BriveLin.Entities.Finance.Invoices;
using BriveLin.Entities.Finance.Ledger;
using BriveLin.Entities.Scm.Analysis;
using BriveLin.Entities.Scm.OutSource;
using BriveLin.Entities.Scm.Sales;
using BriveLin.Entities.Scm.Sales.Dto;
using BriveLin.Entities.Scm.Settles;
using Finance.Entities.Finance.Ledger;
using Finance.Entities.Finance.Ledger.Dto;
using Finance.Entities.RawVoucher.BankJournal;
using NorsaLin.Entities.CommonTransaction;
using NorsaLin.Entities.Dto;
using NorsaLin.Entities.Transition;
using NotesManagement.Entities.Invoice.IncomeCheck;
using NotesManagement.Entities.Invoice.IncomeCheck.Dto;
using LedgerAsset = BriveLin.Entities.Finance.Assets.Asset;
using NotesAsset = NotesManagement.Entities.Assets.Asset;

namespace Entities.Example
{
    /// <summary>
    /// Runs the entity parts' jobs on records it makes here and prints what they compute.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // A flat chart of accounts becomes a tree.
            var chart = new List<SubjectFullInfo>
            {
                new SubjectFullInfo { Id = 1 }, new SubjectFullInfo { Id = 2, ParentId = 1 }, new SubjectFullInfo { Id = 3, ParentId = 2 }
            };
            // The chart is given only as ParentId links forming a chain 1 ← 2 ← 3, with 1 having
            // no parent. BindTreeLink runs on the whole list before Level or GetAllDescendant is
            // read.
            SubjectTreeHelper.BindTreeLink(chart);
            Console.WriteLine("J13 levels: " + string.Join(", ", chart.Select(s => s.Id + "=" + s.Level))
                + "; descendants of 1: " + string.Join(", ", chart[0].GetAllDescendant().Select(s => s.Id)));

            // A raw voucher's period and totals.
            var raw = new RawVoucherMain
            {
                Date = new DateTime(2024, 3, 15), No = 12,
                Details = new List<RawVoucherDetail> { new RawVoucherDetail { Debit = 100m }, new RawVoucherDetail { Credit = 100m } }
            };
            // One debit line and one credit line of 100 each, so the two sides balance.
            Console.WriteLine($"J14 period {raw.Period}, no {raw.NoStr}, debit {raw.Debit}, source {VoucherSource.Hand.ChineseName()}");

            // The displayed voucher becomes the stored one.
            var shown = new VoucherShowDto
            {
                No = 3, Period = 202403, Date = raw.Date, Debit = 100,
                DetailList = new List<VoucherDetailShowDto>
                {
                    new VoucherDetailShowDto { Brief = "收货款", VoucherSubject = new VoucherSubject { Id = 1001 }, Debit = 100 },
                    new VoucherDetailShowDto { Brief = "收货款", VoucherSubject = new VoucherSubject { Id = 1122 }, Credit = 100 }
                }
            };
            var voucher = shown.ToVoucher();
            // Prints each stored line's subject id and debit/credit, to compare with the
            // VoucherSubject ids 1001 and 1122 given in the displayed lines.
            Console.WriteLine("J15 stored lines: " + string.Join(", ", voucher.DetailList.Select(d => d.SubjectId + " " + d.Debit + "/" + d.Credit)));

            // An invoice line edited from text, ledger figures and bank-statement matching.
            var line = new InvoiceEditDspDetail(new ListSaleInvoiceDetail { id = 5 });
            // Cells are set by key through the line's indexer and given as text, not numbers.
            line["amount"] = "100.50";
            line["taxamount"] = "13.07";
            var trial = new Trial { InitDebit = 100, Debit = 50, Credit = 20 };
            // Called only after both cells are set, so the conversion starts from the edited line.
            var income = line.ToIncomeInvoice();
            var memory = new BankCompanySubjectMemory { companyname = "北京星河科技有限公司", subjectname = "星河科技" };
            Console.WriteLine($"J16 income invoice {income.amount}+{income.taxamount}, invoice total {new Invoice { Amount = 100, Tax = 13 }.Total}, "
                + $"trial remain {trial.RemainDebit}, voucher {new DetailAccount { TypeName = "记账", No = 12 }.VoucherNo}, match {memory.matchpercent}%");

            // Depreciation figures, 007's (rate in percent) and 013's (rate as a fraction).
            var ledgerAsset = new LedgerAsset { Origin = 10000, ResidualRate = 5, Depreciated = 3000, DepreciateMonth = 300, Quantity = 4 };
            var notesAsset = new NotesAsset { Origin = 10000, ResidualRate = 0.05, Depreciated = 3000, StartDate = new DateTime(2024, 1, 31) };
            // The two assets are given the same cost and depreciated amount but a residual rate in
            // different units, so their figures can be compared on one line.
            Console.WriteLine($"J17 007 residual {ledgerAsset.Residual}, book {ledgerAsset.Remain}, rate {ledgerAsset.DepreciateRate}, "
                + $"line rate {new DepreciateDetailDto { Origin = 10000, ResidualRate = 5, CanUsed = 10 }.DepreciateRate}; "
                + $"013 residual {notesAsset.Residual}, book {notesAsset.Remain}, next change {notesAsset.CouldOpDate:yyyy-MM-dd}, {notesAsset.StatusName}");

            // A sale order's money, change notification, plan progress, settlement, commission,
            // and an outsourcing line's validation and change tracking.
            var sale = new Sale { No = "XS-1", Items = new List<SaleItem>
            {
                new SaleItem { Amount = 200, Quantity = 8, Discount = 20, Tax = 18, Freight = 10, OtherFee = 2 },
                new SaleItem { Amount = 100, Quantity = 4, Tax = 13 }
            } };
            var heard = new List<string>();
            // The handler is attached after the object initializer, so Items and the first No are
            // not heard. Only the No and Date assignments below reach the list.
            sale.PropertyChanged += (s, e) => heard.Add(e.PropertyName);
            sale.No = "XS-2";
            sale.Date = new DateTime(2024, 3, 20);
            var first = sale.Items.First();
            // The first line's figures come from its Amount, Quantity, Discount, Tax, Freight and
            // OtherFee. The order totals cover both items.
            Console.WriteLine($"J18 line {first.Price}/unit, remain {first.Remain}, with tax {first.TaxTotal}, total {first.Total}; "
                + $"order tax {sale.TaxTotal}, total {sale.Total}; changed: {string.Join(", ", heard)}");
            var ship = new EntrustShipItem { Validated = true };
            // Validated is set before Quantity changes. The printout then shows Validated as it
            // stands after the change and the value ChangeTracker recorded for Quantity.
            ship.Quantity = 5;
            Console.WriteLine($"J18 plan remain {new SalePlanStateDto { Quantity = 10, FinishedQuantity = 4 }.Remain}, "
                + $"settlement remain {new SettleItem { Fee = 700, Amount = 650 }.Remain}, "
                + $"commission {new CommissionDto { Amount = 1000, Discount = 100, CommissionRatio = 5 }.Commision}, "
                + $"shipped line validated {ship.Validated}, recorded quantity {ship.ChangeTracker.Values["Quantity"]}");

            // The input-VAT certification plan's summary.
            var plan = new ListIncomeCheckedInvoicePlan
            {
                deductionCheckedInvoiceStatisInfo = new IncomeCheckedInvoiceCommonStatisInfo { count = 12, tax = 3900.5m },
                noDeductionCheckedInvoiceStatisInfo = new IncomeCheckedInvoiceCommonStatisInfo { count = 2, tax = 130m }
            };
            // The flat count and tax properties are printed against the counts and taxes placed in
            // the two nested statistics objects: 12 and 3900.5 for certified invoices, 2 and 130
            // for those not to certify.
            Console.WriteLine($"J19 certified {plan.deductioncount} invoices, tax {plan.deductiontax}; not to certify {plan.nodeductioncount}, tax {plan.nodeductiontax}");
        }
    }
}
