/*
 * Tests for the tax-centre BLL classes against the real database. Most tests first clear their own
 * account ids with Db.Reset, build rows through Db or the BLLs, and then check BLL results or
 * query the tables directly. The registration test calls no Reset and works on saved registration
 * data without an account id. Dates fall in January 2099 (with one fee in February), and category
 * periods are 2099xx numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriveLin.Entities.TaxAffairsCenter;
using Npgsql;
using TaxAffairsCenter.BLL;
using TaxAffairsCenter.BLL.BatchOperation;
using TaxAffairsCenter.Entities.Dto.Yhs;
using Xunit;

namespace Tests.TaxCentre
{
    /// <summary>
    /// Registration, fees, invoices and batch declaration of the tax-affairs centre on the real database.
    /// </summary>
    public class TaxCentreServiceTests
    {
        /// <summary>
        /// Day15 lies inside the Day1–Day31 range, so single-day ranges at either end can exclude
        /// it.
        /// </summary>
        static readonly DateTime Day1 = new DateTime(2099, 1, 1), Day15 = new DateTime(2099, 1, 15), Day31 = new DateTime(2099, 1, 31);

        static TaxFeeManagement Fee(int accountid, int idx, DateTime date, string type, decimal amount) =>
            new TaxFeeManagement { accountid = accountid, Item_Idx = idx, Happen_Date = date, Fee_Type = type, Amount = amount, Pz_Num = "记-" + idx };

        // The registration key and the proxy channel's login are saved and read back, the second save in place of the first.
        [Fact]
        public void Registration_key_and_proxy_login_are_saved_and_read()
        {
            // Two saves in a row: the key read back must be the second one.
            var reg = new TRegInfoBLL();
            reg.SaveBaseInfo("KEY-OF-A-TEST", "11010519491231002X");
            reg.SaveBaseInfo("KEY-OF-THE-TEST", "11010519491231002X");
            Assert.Equal("KEY-OF-THE-TEST", reg.GetRegKey());

            var proxy = new ProxyBLL();
            proxy.SaveOrUpdateBaseInfo("91440300A", "pwd1", "11010519491231002X");
            var first = proxy.GetProxyChannelReg();
            proxy.SaveOrUpdateBaseInfo("91440300B", "pwd2", "440306199003075516");
            var saved = proxy.GetProxyChannelReg();
            // The same Id after the second save shows the record was updated, not added.
            Assert.Equal(first.Id, saved.Id);
            Assert.Equal(new[] { "91440300B", "pwd2", "440306199003075516" }, new[] { saved.ProxyTaxNo, saved.ProxyLoginPwd, saved.LegalIdentityNo });
        }

        // Fee items saved under serial numbers, queried by type and dates, replaced, deleted, marked to be deducted.
        [Fact]
        public void Fee_items_are_saved_queried_deleted_and_marked()
        {
            Db.Reset(9101);
            var bll = new TaxFeeManagementBLL();
            // Serial F9101-1 holds two items (idx 1 and 2); F9101-2 holds one.
            bll.SaveFeeInfo("F9101-1", new List<TaxFeeManagement> { Fee(9101, 1, Day1, "服务费", 300), Fee(9101, 2, Day15, "代征费", 20) });
            bll.SaveFeeInfo("F9101-2", new List<TaxFeeManagement> { Fee(9101, 1, Day31, "服务费", 500) });

            Assert.Equal(new[] { 300m, 20m, 500m }, bll.GetAllFeeDetails(9101).Select(f => f.Amount));
            // Only the service-fee items dated in Day1..Day31 match, one from each serial.
            Assert.Equal(new[] { "F9101-1", "F9101-2" }, bll.GetFeeDetails(9101, "服务费", Day1, Day31).Select(f => f.Fee_Serial_Num));
            Assert.Equal(20m, bll.GetFeeDetail(9101, "代征费", Day1, Day31).Amount);
            // The single-day range Day1..Day1 excludes the fee dated Day15.
            Assert.Null(bll.GetFeeDetail(9101, "代征费", Day1, Day1));

            // Saving an existing serial replaces its items: idx 2 (amount 20) disappears, and idx
            // 1 becomes 350.
            bll.SaveFeeInfo("F9101-1", new List<TaxFeeManagement> { Fee(9101, 1, Day1, "服务费", 350) });
            bll.DeleteFeeDetail("F9101-2", 1);
            Assert.Equal(new[] { 350m }, bll.GetAllFeeDetails(9101).Select(f => f.Amount));

            // Marks the items dated in the range with status 1. It returns false for Day15..Day31,
            // since the only remaining item is dated Day1.
            Assert.True(bll.UpdateToBeDeduced(Day1, Day1));
            Assert.Equal(1, Db.Query<int>("select status from t_tax_fee_management where fee_serial_num='F9101-1'").Single());
            Assert.False(bll.UpdateToBeDeduced(Day15, Day31));
            bll.DeleteFeeInfo("F9101-1");
            Assert.Empty(bll.GetAllFeeDetails(9101));
        }

        // One serial's items are saved in one transaction: when one fails, the serial keeps what it had.
        [Fact]
        public void A_failing_fee_save_keeps_the_serials_items()
        {
            Db.Reset(9102);
            var bll = new TaxFeeManagementBLL();
            bll.SaveFeeInfo("F9102-1", new List<TaxFeeManagement> { Fee(9102, 1, Day1, "服务费", 300) });

            // Both items have idx 1 in the same serial, and the database rejects the second one.
            Assert.Throws<PostgresException>(() => bll.SaveFeeInfo("F9102-1",
                new List<TaxFeeManagement> { Fee(9102, 1, Day1, "服务费", 100), Fee(9102, 1, Day15, "服务费", 200) }));

            // The earlier 300 remains, so the whole save, including any removal of the old items,
            // was rolled back.
            Assert.Equal(new[] { 300m }, bll.GetAllFeeDetails(9102).Select(f => f.Amount));
        }

        // The stamp-duty base of an account's invoices in a period; voided BaiWang invoices without a goods code.
        [Fact]
        public void Stamp_duty_sum_and_voided_invoices_without_goods_code()
        {
            Db.Reset(9103);
            Db.Invoice(9103, 910301, "044031900111", "00001001", Day1, 1000m);
            Db.Invoice(9103, 910302, "044031900111", "00001002", Day31, 250.50m);
            // A voided invoice (status 1) imported from BaiWang (sourceimport 2), with a detail
            // line carrying a goods code.
            Db.Invoice(9103, 910303, "044031900111", "00001003", Day15, 999m, status: 1, sourceimport: 2);
            Db.Execute("insert into list_sale_invoice_detail(id,invoiceid,commoditycode) values (910303,910303,'1010101')");
            var bll = new SaleInvoiceBLL();

            // 1000 + 250.50 = 1250.50; the voided invoice's 999 is left out.
            Assert.Equal(1250.50m, bll.SumAmountYhs(new QuerySaleInvoiceDto { AccountId = 9103, DateStart = Day1, DateEnd = Day31 }));
            // The only voided BaiWang invoice has a goods code, so none is found. This check takes
            // no account id, only dates.
            Assert.False(bll.HasBaiWangNoGoodsCodeInv(Day1, Day31));

            // A second voided BaiWang invoice, with no detail line and so no goods code.
            Db.Invoice(9103, 910304, "044031900111", "00001004", Day15, 0m, status: 1, sourceimport: 2);
            Assert.True(bll.HasBaiWangNoGoodsCodeInv(Day1, Day31));
            // A Day31..Day31 range excludes the invoice dated Day15.
            Assert.False(bll.HasBaiWangNoGoodsCodeInv(Day31, Day31));
        }

        // The sum keeps the invoices whose number lies in one of the ranges (edges included), of the code and seller given.
        [Fact]
        public void Stamp_duty_sum_over_number_ranges_code_and_seller()
        {
            Db.Reset(9104);
            // The invoice numbers are zero-padded to 8 digits, and each amount equals its number,
            // so "00001000" has amount 1000.
            foreach (var no in new[] { 999, 1000, 1002, 1003, 2000 })
                Db.Invoice(9104, 91040000 + no, "1100", no.ToString("00000000"), Day15, no);
            // A voided invoice numbered 1001 inside the first range, which the sums must leave
            // out.
            Db.Invoice(9104, 91049001, "1100", "00001001", Day15, 1001, status: 1);
            Db.Invoice(9104, 91049002, "2200", "00001000", Day15, 7);
            Db.Invoice(9104, 91049003, "1100", "00001000", Day15, 5, saletaxid: "OTHER");
            var query = new QuerySaleInvoiceDto
            {
                AccountId = 9104, DateStart = Day1, DateEnd = Day31,
                CodeRangeList = new List<YhsQueryCodeDto> { new YhsQueryCodeDto { StartCode = 1000, EndCode = 1002 }, new YhsQueryCodeDto { StartCode = 2000, EndCode = 2000 } }
            };
            var bll = new SaleInvoiceBLL();

            // Ranges 1000–1002 and 2000–2000 keep 1000, 1002 and 2000 but drop 999 and 1003. Codes
            // and sellers are not filtered yet, so 7 and 5 are added as well, for 4014.
            Assert.Equal(1000m + 1002 + 2000 + 7 + 5, bll.SumAmountYhs(query));
            query.CodeStart = "1100";
            // Code 1100 drops the 7 on code 2200, giving 4007.
            Assert.Equal(1000m + 1002 + 2000 + 5, bll.SumAmountYhs(query));
            query.SalerTaxNum = "91440300TEST";
            // The seller filter drops the 5 from seller "OTHER", giving 4002.
            Assert.Equal(1000m + 1002 + 2000, bll.SumAmountYhs(query));
        }

        // One account's batch declaration row: its login and its categories' states; the proportion statistics.
        [Fact]
        public void Batch_declare_status_and_proportion_statistics()
        {
            Db.Reset(9105, 9106);
            // on conflict do nothing lets a rerun insert the standard row again without failing.
            Db.Execute("insert into standard values (9105,'小企业会计准则(测试)') on conflict do nothing");
            Db.Account(9105, standardid: 9105);
            // Two accounts on standard 9105, which the customer composition later counts as 2.
            Db.Account(9106, standardid: 9105);
            // The login method and user name shown in the batch row come from the account's tax
            // base.
            new TAccountTaxBaseBLL().UpdateAccountTaxBase(new AccountTaxBase { accountid = 9105, declaremethod = "CA", username = "u9105", userpassword = "p" });
            Db.Category(9105, 910501, "10101", Day1, Day31, 209902, getdatastatus: 2, declarestatus: 2, cutpaystate: "已缴款", ybtse: 120.5m);
            // The fee is dated in February 2099, so it counts as charged for period 209902.
            new TaxFeeManagementBLL().SaveFeeInfo("F9105", new List<TaxFeeManagement> { Fee(9105, 1, new DateTime(2099, 2, 3), "服务费", 300) });

            var row = new BatchDeclareBLL().GetDeclareStatusData(209902, 9105).Single();
            // Status 2 shows as the "done" texts for fetching and declaring, and ybtse 120.5 is
            // formatted with two decimals.
            Assert.Equal(new[] { "A9105", "CA", "u9105", "已取数", "已申报", "已缴款", "120.50" },
                new[] { row.Code, row.LoginMethod, row.UserName, row.GetDataStatusStr, row.DeclareStatusStr, row.CutPayState, row.ToDeclareTaxAmount });
            Assert.Equal(new long[] { 910501 }, new BatchDeclareBLL().GetPeriodCategories(209902, 9105).Select(c => c.id));

            var proportion = new ProportionDataBLL();
            Assert.Equal(2, proportion.GetCusComposeData().Single(d => d.TypeId == 9105).Quantity);
            var charged = proportion.GetChargeUpData(209902).Single(d => d.TypeId == 1);
            Assert.Equal((1, "已收费"), (charged.Quantity, charged.TypeName));
            var declared = proportion.GetDeclareStateData(209902).Single(d => d.TypeId == 2);
            Assert.Equal((1, "已申报"), (declared.Quantity, declared.TypeName));
        }

        // An account's states over several categories: a failure wins, all alike stay, a mix is partial; none is nothing.
        [Fact]
        public void Declare_states_are_reduced_over_the_periods_categories()
        {
            // Account 9109 has no categories and still gets a row.
            Db.Reset(9107, 9108, 9109);
            foreach (var id in new[] { 9107, 9108, 9109 }) Db.Account(id);
            Db.Category(9107, 910701, "10101", Day1, Day31, 209903, getdatastatus: 2, declarestatus: 2, cutpaystate: "已缴款", ybtse: 10);
            Db.Category(9107, 910702, "10109", Day1, Day31, 209903, getdatastatus: 2, declarestatus: 3, cutpaystate: "未缴款", ybtse: 1.25m);
            Db.Category(9108, 910801, "10101", Day1, Day31, 209903, getdatastatus: 0, declarestatus: 0, cutpaystate: "无需缴款");
            Db.Category(9108, 910802, "10109", Day1, Day31, 209903, getdatastatus: 2, declarestatus: 2, cutpaystate: "已缴款");
            // A deleted category with declare state 3, which must not count; otherwise 3 would win
            // for 9108.
            Db.Category(9108, 910803, "10104", Day1, Day31, 209903, declarestatus: 3, deleted: true);

            var rows = new BatchDeclareBLL().GetDeclareStatusData(209903).Where(r => r.Id >= 9107 && r.Id <= 9109)
                .Select(r => string.Join("/", r.GetDataStatus, r.DeclareStatus, r.CutPayState, r.ToDeclareTaxAmount));

            // 9107 gets fetch 2 and declare 3 from states 2 and 3, unpaid, and a total of 10 +
            // 1.25 = 11.25. 9108 gets 1 and 1 from its mixed 0/2 states, and "paid" over "no
            // payment needed". 9109 gets zeros and an empty pay state.
            Assert.Equal(new[] { "2/3/未缴款/11.25", "1/1/已缴款/0.00", "0/0//0.00" }, rows);
        }
    }
}
