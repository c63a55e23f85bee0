/*
 * Checks by example the derived figures and text conversions of finance entities: an invoice line
 * edited through a string indexer, then ledger balances and voucher numbers, bank-statement name
 * matching, and asset depreciation. Each test builds entities with object initializers and asserts
 * on computed properties, so the expected values are the worked results the entities must keep.
 */
using System;
using BriveLin.Entities.DetailsList;
using BriveLin.Entities.DetailsList.Dto;
using BriveLin.Entities.Finance.Assets;
using BriveLin.Entities.Finance.Assets.Dto;
using BriveLin.Entities.Finance.Invoices;
using BriveLin.Entities.Finance.Ledger;
using Finance.Entities.FeeBill.Dto;
using Finance.Entities.RawVoucher.BankJournal;
using NotesManagement.Entities.Capital.BankJournal;
using Xunit;

namespace Tests.Finance
{
    public class FiguresTests
    {
        // An invoice line edited by field name from the grid's text, and the ledger figures.
        [Fact]
        public void Invoice_line_edit_and_ledger_figures()
        {
            var line = new InvoiceEditDspDetail(new ListSaleInvoiceDetail { id = 5, taxitemid = 3, amount = 1m });
            // The indexer takes a field's name and the grid's text, so each assignment parses the
            // string into that field's own type.
            line["amount"] = "100.50";
            line["taxamount"] = "13.07";
            line["quantity"] = "2";
            line["createtime"] = "2024-01-02";

            var income = line.ToIncomeInvoice();
            // The id comes out as a long (5L) and quantity stays the text "2", so the element
            // types in the expected array matter to Assert.Equal as much as the values.
            Assert.Equal(new object[] { 5L, 3, 100.50m, 13.07m, "2", new DateTime(2024, 1, 2) },
                new object[] { income.id, income.taxitemid, income.amount, income.taxamount, income.quantity, income.createtime });
            Assert.False(line.IsEmpty());

            Assert.Equal(113m, new Invoice { Amount = 100, Tax = 13 }.Total);
            var trial = new Trial { InitDebit = 100, Debit = 50, Credit = 20 };
            // An opening debit of 100 plus 50 debit minus 20 credit leaves a 130 debit balance,
            // and the credit side shows 0 rather than a negative amount.
            Assert.Equal(new[] { 130m, 0m }, new[] { trial.RemainDebit, trial.RemainCredit });
            Assert.Equal("记0012", new DetailAccount { TypeName = "记账", No = 12 }.VoucherNo);
            Assert.Equal(new[] { "", "" }, new[] { new DetailAccount().VoucherNo, new Journal().VoucherNo });
            Assert.Equal(new DateTime(2024, 3, 5), new FeeBillFeeInvoiceUploadResultDto { indate = "2024-03-05" }.GetIndate());
        }

        [Fact]
        public void Invoice_line_edit_refuses_unknown_fields_and_bad_text()
        {
            var line = new InvoiceEditDspDetail();
            // Blank text stores null, and with nothing else set the line counts as empty.
            line["taxrate"] = " ";
            Assert.Null(line.taxrate);
            Assert.True(line.IsEmpty());
            // Field names are matched case-sensitively: "TaxRate" is refused although "taxrate" is
            // accepted above.
            Assert.ThrowsAny<Exception>(() => line["TaxRate"] = "0.13");
            Assert.ThrowsAny<FormatException>(() => line["amount"] = "abc");
            Assert.Null(new FeeBillFeeInvoiceUploadResultDto().GetIndate());
        }

        [Fact]
        public void Bank_statement_matching_figures()
        {
            var memory = new BankCompanySubjectMemory { companyname = "北京星河科技有限公司", subjectname = "星河科技", income_pay = IncomeSpendingDirect.Spending };
            Assert.Equal(40, memory.matchpercent);
            Assert.Equal("支出", memory.income_pay_f);
            Assert.False(memory.IsPersonal);
            Assert.True(new BankCompanySubjectMemory { companyname = "张三;个人" }.IsPersonal);
            Assert.Null(new BankCompanySubjectMemory { income_pay = IncomeSpendingDirect.ALL }.income_pay_f);

            // Identical purchaser and subject names give a full 100 match, and a missing subject
            // name gives 0 rather than failing.
            Assert.Equal(100, new ComeAndGoSubjectDsp { Purchaser = "星河科技", SubjectName = "星河科技" }.Matchpercent);
            Assert.Equal(0, new ComeAndGoSubjectDsp { Purchaser = "星河科技" }.Matchpercent);
        }

        // The depreciation figures of an asset and of its depreciation line.
        [Fact]
        public void Asset_depreciation_figures()
        {
            var asset = new Asset { Origin = 10000, ResidualRate = 5, Depreciated = 3000, DepreciateMonth = 300, Quantity = 4 };
            // A 5 percent residual rate on 10000 gives 500, and 10000 less the 3000 already
            // depreciated leaves 7000.
            Assert.Equal(new[] { 500m, 7000m }, new[] { asset.Residual, asset.Remain });
            Assert.Equal(75d, asset.DepreciateRate);

            var line = new DepreciateDetailDto { Origin = 10000, ResidualRate = 5, CanUsed = 10 };
            Assert.Equal(500m, line.Residual);
            // (100 - 5) percent over 10 usable years is 9.5; the next line doubles Origin to show
            // that the rate does not depend on it.
            Assert.Equal(9.5d, line.DepreciateRate);
            Assert.Equal(9.5d, new DepreciateDetailDto { Origin = 20000, ResidualRate = 5, CanUsed = 10 }.DepreciateRate);
            Assert.Equal(50d, new AssetAuxiliary { Total = 150, Quantity = 3 }.Price);
        }

        [Fact]
        public void Depreciation_guards_against_zero_quantities()
        {
            // With Quantity left at zero, DepreciateRate is expected to throw, while the auxiliary
            // price with zero Quantity gives 0.
            Assert.Throws<InvalidOperationException>(() => new Asset { DepreciateMonth = 300 }.DepreciateRate);
            Assert.Equal(0d, new AssetAuxiliary { Total = 150 }.Price);
        }
    }
}
