/*
 * Exercises the tax-centre data access and business classes against a live PostgreSQL database,
 * each test working on its own account ids. Each test sets up rows, calls one or more DAL or BLL
 * methods, then reads results back through the same classes or through direct SQL on the tables.
 * Several tests chain calls on one object, such as reading a list, changing an entry and writing
 * it back, so later asserts depend on the earlier writes having landed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriveLin.Entities.TaxAffairsCenter;
using Manager.DAL;
using Manager.Entities;
using Newtonsoft.Json.Linq;
using TaxAffairsCenter.BLL;
using TaxAffairsCenter.Entities;
using Xunit;

namespace Tests.TaxCentre
{
    /// <summary>
    /// Categories, tax base, periods, forms and data init of the tax-affairs centre on the real database.
    /// </summary>
    public class TaxCentreTests
    {
        /// <summary>
        /// Shared period edges: Jan1 and Jan31 bound the January period most tests use, and Jan1 to
        /// Mar31 is the window of the last test, whose categories on those exact dates must count
        /// as inside.
        /// </summary>
        static readonly DateTime Jan1 = new DateTime(2024, 1, 1), Jan31 = new DateTime(2024, 1, 31), Mar31 = new DateTime(2024, 3, 31);

        // The manager deletes the generated categories it is given, and no other.
        [Fact]
        public void Manager_deletes_the_generated_categories_it_is_given()
        {
            Db.Reset(9001);
            foreach (var id in new long[] { 900101, 900102, 900103 })
                Db.Category(9001, id, "10101", Jan1, Jan31);

            // Only 900101 and 900103 are passed, and the objects carry nothing but categoryId, so
            // deletion is driven by that id alone.
            new TaxCentreDAL().DeleteGeneratedDeclareData(new List<AccountCategory>
            {
                new AccountCategory { categoryId = 900101 }, new AccountCategory { categoryId = 900103 }
            });

            // The query is limited to account 9001, so 900102 being the only id left shows the
            // delete touched exactly the two ids given.
            Assert.Equal(new long[] { 900102 }, Db.Query<long>("select category_id from category where accountid=9001"));
        }

        // An account without signing information gets the default template's, once.
        [Fact]
        public void Manager_copies_the_default_signing_template_once()
        {
            Db.Reset(9002);
            // One setting_info row gives the date that becomes the account's first period, and of
            // the two templates only the one with is_default true is expected to be copied.
            Db.Execute(@"delete from setting_info; insert into setting_info values ('2024-01-01');
                         delete from legalperson_template;
                         insert into legalperson_template(name,opposite_account,is_default) values ('other','other bank',false),('张三','工商银行',true);");
            var dal = new TaxCentreDAL();

            // The second call must find the row the first one created and insert nothing, which
            // the Assert.Single below checks.
            dal.SignNotInit(9002);
            dal.SignNotInit(9002);
            // Calls on an account that has its row leave no server connection open.
            var open = Db.Query<long>("select count(*) from pg_stat_activity where datname='brivelin'").Single();
            for (var i = 0; i < 5; i++) dal.SignNotInit(9002);
            Assert.Equal(open, Db.Query<long>("select count(*) from pg_stat_activity where datname='brivelin'").Single());

            var rows = Db.Query<dynamic>("select name,opposite_account,firstperiod from legalperson where accountid=9002");
            Assert.Single(rows);
            Assert.Equal("张三", (string)rows[0].name);
            Assert.Equal("工商银行", (string)rows[0].opposite_account);
            // firstperiod must equal the setting_info date inserted above, which is the same day
            // as Jan1.
            Assert.Equal(Jan1, (DateTime)rows[0].firstperiod);
        }

        // An account's tax categories: add, batch add, modify, delete (left out of the list), tax name.
        [Fact]
        public void Account_tax_categories_are_added_changed_deleted_and_listed()
        {
            Db.Reset(9003);
            var bll = new TAccountTaxCategoryBLL();

            // A single add and a batch add are mixed so the listing must hold rows from both
            // paths.
            bll.AddAccountTaxCagetory(new AccountTaxCategory { accountid = 9003, code = "10101", name = "增值税", periodtype = 1 });
            bll.BatchAddAccountTaxCagetory(new List<AccountTaxCategory>
            {
                new AccountTaxCategory { accountid = 9003, code = "10104", name = "企业所得税", periodtype = 3 },
                new AccountTaxCategory { accountid = 9003, code = "10109", name = "城市维护建设税", periodtype = 1 }
            });
            var list = bll.GetAccountTaxCagetory(9003);
            // The codes come back as 10101, 10104, 10109, so list[0] and list[2] below are the
            // first and last of them.
            Assert.Equal(new[] { "10101", "10104", "10109" }, list.Select(c => c.code));
            list[0].periodtype = 3;
            bll.ModifyAccountTaxCagetory(list[0]);
            // Deleting the third entry must remove 10109 from later listings, while the first
            // entry's periodtype change from 1 to 3 must persist.
            bll.DeleteAccountTaxCagetory(list[2]);

            list = bll.GetAccountTaxCagetory(9003);
            Assert.Equal(new[] { "10101", "10104" }, list.Select(c => c.code));
            Assert.Equal(3, list[0].periodtype);
            // The name is looked up by code alone and must return the name given in the batch add.
            Assert.Equal("企业所得税", bll.GetTaxName("10104"));
        }

        // Tax base settings saved and changed, the registration number, monthly employee counts.
        [Fact]
        public void Tax_base_registration_number_and_employee_counts_are_saved()
        {
            Db.Reset(9004);
            var bll = new TAccountTaxBaseBLL();
            // Before any save the account has no tax base and the getter returns null rather than
            // an empty object.
            Assert.Null(bll.GetAccountTaxBase(9004));

            bll.UpdateAccountTaxBase(new BriveLin.Entities.TaxAffairsCenter.AccountTaxBase { accountid = 9004, declaremethod = "网上申报", username = "u1", approvalamount = 1200.50m });
            var saved = bll.GetAccountTaxBase(9004);
            saved.declaremethod = "上门申报";
            saved.ishightech = true;
            // The first update on a new account stores a row; this second one passes the read-back
            // object with its id and must change that same row, as the id comparison below checks.
            bll.UpdateAccountTaxBase(saved);
            bll.UpdateDjxh(9004, "10114403000012345678");

            var again = bll.GetAccountTaxBase(9004);
            Assert.Equal(saved.id, again.id);
            Assert.Equal("上门申报", again.declaremethod);
            Assert.True(again.ishightech);
            // approvalamount survives the second update because the object written back is the one
            // read from the database, still holding 1200.50.
            Assert.Equal(1200.50m, again.approvalamount);
            // islifeservice was set in neither update and stays null.
            Assert.Null(again.islifeservice);
            // The registration number is checked by direct SQL on the djxh column, since the
            // entity checks above do not cover it.
            Assert.Equal("10114403000012345678", Db.Query<string>("select djxh from t_account_tax_base where accountid=9004").Single());

            var employees = new TAccountEmployeeBLL();
            employees.AddAccountEmployee(new AccountEmployee { accountid = 9004, month = 202402, quantity = 5 });
            employees.AddAccountEmployee(new AccountEmployee { accountid = 9004, month = 202401, quantity = 4 });
            // Months are added out of order, 202402 before 202401; the final 4, 6 result shows the
            // list comes back by ascending month, so counts[1] is the 202402 entry, raised from 5
            // to 6.
            var counts = employees.GetAccountEmployees(9004);
            counts[1].quantity = 6;
            employees.UpdateAccountEmployee(counts[1]);
            Assert.Equal(new[] { 4, 6 }, employees.GetAccountEmployees(9004).Select(e => e.quantity));
        }

        // A period's categories read and updated, opening data from the previous period, a voided declaration.
        [Fact]
        public void Period_categories_are_updated_given_opening_data_and_voided()
        {
            Db.Reset(9005);
            // The December 2023 category and its main report form the previous period whose data
            // the January category should inherit.
            Db.Category(9005, 900501, "10101", new DateTime(2023, 12, 1), new DateTime(2023, 12, 31), 202401);
            Db.Report(900501, "main", "{\"line1\":100}");
            Db.Category(9005, 900502, "10101", Jan1, Jan31, 202402);
            var bll = new TTaxcentreCategoryBLL();

            // Single asserts that only the January category belongs to the period ending Jan31;
            // the December one must not appear.
            var current = bll.GetCurrentPeriodTaxCagetories(9005, Jan31).Single();
            current.declarestatus = 2;
            current.ybtse = 350.25m;
            bll.UpdateTaxCategory(current);
            Assert.Equal(350.25m, bll.GetTaxCategory(900502).ybtse);

            // GenerateInitData takes the updated category and fills its init data from the
            // previous period's reports.
            bll.GenerateInitData(current);
            var initData = new TTaxcentreCategoryInitDataBLL();
            // curinitdata is a JSON object keyed by report code whose values are the reports' data
            // strings, so the main key holds the exact text stored on the December report.
            Assert.Equal("{\"line1\":100}", (string)JObject.Parse(initData.GetData(900502).curinitdata)["main"]);
            // SaveData replaces the stored text as a whole; an empty object reads back unchanged.
            initData.SaveData(900502, "{}");
            Assert.Equal("{}", initData.GetData(900502).curinitdata);

            var record = new TTaxObsoleteRecords { accountid = 9005, code = "10101", createtime = DateTime.Now, startdate = Jan1, enddate = Jan31, reason = "重复申报" };
            bll.AddTaxObsoleteRecord(record);
            // AddTaxObsoleteRecord writes the generated id back onto the record object, which the
            // query uses to find the saved reason.
            Assert.Equal("重复申报", Db.Query<string>("select reason from t_tax_obsolete_records where id=@id", new { record.id }).Single());
        }

        // A category's forms in their order, one form's data, its fields.
        [Fact]
        public void Forms_of_a_category_and_their_fields_are_read_and_updated()
        {
            Db.Reset(9006);
            Db.Category(9006, 900601, "10101", Jan1, Jan31);
            // fb1 is inserted first with a last argument of 2 and main second with 1; the expected
            // main, fb1 order shows the list follows that value rather than insertion order.
            Db.Report(900601, "fb1", null, 2);
            var mainId = Db.Report(900601, "main", null, 1);
            // Two field rows on the main report, both starting at '0', for GetFields to return.
            Db.Execute("insert into t_taxcentre_report_field(reportid,code,value) values (@mainId,'line1','0'),(@mainId,'line2','0')", new { mainId });
            var reports = new TTaxcentreReportBLL();

            Assert.Equal(new[] { "main", "fb1" }, reports.GetReportsByTaxCategory(900601).Select(r => r.code));
            var main = reports.GetReportByCategory(900601, "main");
            main.data = "{\"line1\":100}";
            // UpdateReportData stores the data text, which a fresh lookup by category and code
            // must read back unchanged.
            reports.UpdateReportData(main);
            Assert.Equal(main.data, reports.GetReportByCategory(900601, "main").data);

            var fieldsBll = new TTaxcentreReportFiledBLL();
            var fields = fieldsBll.GetFields(mainId);
            fields[0].value = "100";
            fields[1].value = "20";
            // UpdateFields takes the whole list; both changed values must persist and read back in
            // the order line1, line2.
            fieldsBll.UpdateFields(fields);
            Assert.Equal(new[] { "100", "20" }, fieldsBll.GetFields(mainId).Select(f => f.value));
        }

        // Accounts needing init for a period until marked, again once the mark is cleared; deleted accounts never.
        [Fact]
        public void Accounts_need_init_until_marked_and_again_when_cleared()
        {
            Db.Reset(9007, 9008);
            Db.Account(9007);
            Db.Account(9008, deleted: true);
            var bll = new TTaxCentreDataInitBLL();
            // A live account with no init mark is listed for the period; the deleted account is
            // not.
            Assert.Contains(9007, bll.GetToInitList(202402));
            Assert.DoesNotContain(9008, bll.GetToInitList(202402));

            // The mark is per period: marking 202402 hides the account for that period only, and
            // 202403 still lists it.
            bll.SignHasInit(202402, 9007);
            Assert.DoesNotContain(9007, bll.GetToInitList(202402));
            Assert.Contains(9007, bll.GetToInitList(202403));

            // Passing false clears the mark, so the account is listed for 202402 again.
            bll.SignHasInit(202402, 9007, false);
            Assert.Contains(9007, bll.GetToInitList(202402));
        }

        // A period's categories filtered by code, or all of them when the code is empty or null.
        [Fact]
        public void Period_categories_are_filtered_by_code_only_when_one_is_given()
        {
            Db.Reset(9009);
            Db.Category(9009, 900901, "10101", Jan1, Jan31);
            Db.Category(9009, 900902, "10109", Jan1, Jan31);
            var bll = new TTaxcentreCategoryBLL();

            // With no code argument both of the period's categories come back.
            Assert.Equal(new long[] { 900901, 900902 }, bll.GetCurrentPeriodTaxCagetories(9009, Jan31).Select(c => c.id));
            // A null code behaves like leaving the code out.
            Assert.Equal(2, bll.GetCurrentPeriodTaxCagetories(9009, Jan31, null).Count);
            // A code keeps only the category with that code.
            Assert.Equal(new long[] { 900902 }, bll.GetCurrentPeriodTaxCagetories(9009, Jan31, "10109").Select(c => c.id));
        }

        // The window holds the categories that lie within it, both edges included; deleted ones are left out.
        [Fact]
        public void Window_holds_categories_within_its_edges_and_not_deleted()
        {
            Db.Reset(9010);
            // Starts and ends exactly on the window's edges, so it must be included.
            Db.Category(9010, 901001, "10104", Jan1, Mar31);
            Db.Category(9010, 901002, "10101", Jan1, Jan31);
            // Ends before the window starts, so it is left out.
            Db.Category(9010, 901003, "10101", new DateTime(2023, 12, 1), new DateTime(2023, 12, 31));
            // Starts inside the window but ends on 30 April, past Mar31, so it is left out.
            Db.Category(9010, 901004, "10101", new DateTime(2024, 3, 1), new DateTime(2024, 4, 30));
            // Lies inside the window but is deleted, so it is left out.
            Db.Category(9010, 901005, "10109", Jan1, Jan31, deleted: true);

            // The call spans every account's categories, so the result is narrowed to account 9010
            // before checking.
            var inWindow = new TTaxcentreCategoryBLL().GetCurrentPeriodAllTaxCategories(Jan1, Mar31).Where(c => c.accountid == 9010);

            // The asserted order, 901002 then 901001, is part of the expectation, so a change in
            // the method's ordering fails here.
            Assert.Equal(new long[] { 901002, 901001 }, inWindow.Select(c => c.id));
        }
    }
}
