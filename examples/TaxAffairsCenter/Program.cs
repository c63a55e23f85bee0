/*
 * Resets and seeds two client accounts, 8001 and 8002, then drives the tax-affairs centre's
 * business classes against that data and prints labelled lines J20 to J31. Each step builds on
 * rows that the seed or an earlier step wrote. The January VAT category picked at J23 is the one
 * whose opening data, form and init marks the later steps read and change. The run ends by
 * registering 8001 with the bureau and logging in through the proxy channel with the credentials
 * saved for 8001's tax base.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using BriveLin.Entities.TaxAffairsCenter;
using BriveLin.Global;
using Dapper;
using Manager.DAL;
using Manager.Entities;
using Npgsql;
using TaxAffairsCenter.BLL;
using TaxAffairsCenter.BLL.BatchOperation;
using TaxAffairsCenter.Common;
using TaxAffairsCenter.Entities;
using TaxAffairsCenter.Entities.Dto.Yhs;
using ZZBS.Bszs;

namespace TaxAffairsCenter.Example
{
    /// <summary>
    /// Runs the tax-affairs centre's jobs on the database of the "BriveLin" connection
    /// string, with two client accounts (8001, 8002) that it makes anew on each run.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Each call opens its own connection from the configured connection string and disposes it
        /// after the one Execute, so statements in separate calls share no transaction. param goes
        /// to Dapper for any named parameters in sql.
        /// </summary>
        static void Sql(string sql, object param = null)
        {
            using (var db = new NpgsqlConnection(ConfigurationManager.ConnectionStrings[BaseClassDAL.ConnectionStringName].ConnectionString))
                db.Execute(sql, param);
        }

        static void Main()
        {
            var jan1 = new DateTime(2024, 1, 1);
            var jan31 = new DateTime(2024, 1, 31);
            // Report rows are found through the category table, so they are deleted before the
            // categories, and account and standard go last. setting_info and legalperson_template
            // are emptied whole, so after the seed each holds exactly one row. In the seed, 800101
            // is the earlier period's VAT, declared and paid at 320, and 800102 is January's VAT,
            // fetched but not declared, with a null main form. 800103 has neither, and 8002 has
            // only 800201. Two of 8001's invoices have status 0 and sum 12000 + 8000 = 20000, and
            // the 500 one has status 1.
            Sql(@"delete from t_taxcentre_report where categoryid in (select category_id from category where accountid in (8001,8002)); delete from t_taxcentre_category_initdata where accountid in (8001,8002);
                  delete from category where accountid in (8001,8002); delete from legalperson where accountid in (8001,8002);
                  delete from t_account_tax_category where accountid in (8001,8002); delete from t_account_tax_base where accountid in (8001,8002);
                  delete from t_account_employee where accountid in (8001,8002); delete from t_taxcentre_data_init where accountid in (8001,8002);
                  delete from t_tax_obsolete_records where accountid in (8001,8002); delete from t_tax_fee_management where accountid in (8001,8002);
                  delete from list_sale_invoice where accountid in (8001,8002); delete from account where id in (8001,8002);
                  delete from standard where id=8001; delete from setting_info; delete from legalperson_template;
                  insert into standard values (8001,'小企业会计准则');
                  insert into account(id,code,name,taxid,standardid) values (8001,'C8001','示例商贸有限公司','91440300EXAMPLE1',8001),(8002,'C8002','示例服务有限公司','91440300EXAMPLE2',8001);
                  insert into setting_info values ('2024-01-01');
                  insert into legalperson_template(name,address,opposite_account,is_default) values ('王五','深圳市南山区','招商银行',true);
                  insert into category(category_id,accountid,period,code,name,startdate,enddate,getdatastatus,declarestatus,cutpaystate,ybtse) values
                    (800101,8001,202401,'10101','增值税','2023-12-01','2023-12-31',2,2,'已缴款',320.00),
                    (800102,8001,202402,'10101','增值税','2024-01-01','2024-01-31',2,0,null,0),
                    (800103,8001,202402,'10109','城市维护建设税','2024-01-01','2024-01-31',0,0,null,0),
                    (800201,8002,202402,'10101','增值税','2024-01-01','2024-01-31',2,2,'无需缴款',0);
                  insert into t_taxcentre_report(categoryid,code,data,seq) values (800101,'main','{""line1"":3200}',1),(800102,'main',null,1);
                  insert into list_sale_invoice(id,accountid,code,no,date,saletaxid,amount,status,sourceimport) values
                    (800101,8001,'044031900111','00000101','2024-01-05','91440300EXAMPLE1',12000,0,2),
                    (800102,8001,'044031900111','00000102','2024-01-20','91440300EXAMPLE1',8000,0,2),
                    (800103,8001,'044031900111','00000103','2024-01-21','91440300EXAMPLE1',500,1,2);");

            // The manager's tool: signing information from the default template, generated categories deleted.
            var manager = new TaxCentreDAL();
            manager.SignNotInit(8002);
            // The category is given by categoryId alone. 800201 is the only category seeded for
            // 8002.
            manager.DeleteGeneratedDeclareData(new List<AccountCategory> { new AccountCategory { categoryId = 800201 } });
            Console.WriteLine("J20 signing info of 8002 made from the template; category 800201 deleted");

            // The account's tax categories, tax base, registration number and employees.
            var categories = new TAccountTaxCategoryBLL();
            // Both rows go in one batch call. The opening delete of t_account_tax_category means
            // that the list read back at J21 holds only rows written in this run.
            categories.BatchAddAccountTaxCagetory(new List<AccountTaxCategory>
            {
                new AccountTaxCategory { accountid = 8001, code = "10101", name = "增值税", periodtype = 1 },
                new AccountTaxCategory { accountid = 8001, code = "10109", name = "城市维护建设税", periodtype = 1 }
            });
            Console.WriteLine("J21 tax categories of 8001: " + string.Join(", ", categories.GetAccountTaxCagetory(8001).Select(c => c.code + " " + c.name)));
            var taxBase = new TAccountTaxBaseBLL();
            // The type is written out in full to pick the BriveLin entity. Declare method "1",
            // this user name and this password are the ones the bureau login at the end is given.
            taxBase.UpdateAccountTaxBase(new BriveLin.Entities.TaxAffairsCenter.AccountTaxBase { accountid = 8001, declaremethod = "1", username = "8001user", userpassword = "8001pwd" });
            taxBase.UpdateDjxh(8001, "10114403000080010001");
            var employees = new TAccountEmployeeBLL();
            employees.AddAccountEmployee(new AccountEmployee { accountid = 8001, month = 202401, quantity = 12 });
            // Single throws unless exactly one employee row comes back. The opening delete and the
            // one add above make it one.
            Console.WriteLine("J22 declare method " + taxBase.GetAccountTaxBase(8001).declaremethod + ", employees " + employees.GetAccountEmployees(8001).Single().quantity);

            // The period's categories, their opening data and forms, a voided declaration, the data-init marks.
            var periodCategories = new TTaxcentreCategoryBLL();
            // The seed holds two VAT rows for 8001, but 800101 covers December. Only 800102
            // matches January's end, so Single does not throw, and current.id is 800102 for every
            // call below.
            var current = periodCategories.GetCurrentPeriodTaxCagetories(8001, jan31, "10101").Single();
            periodCategories.GenerateInitData(current);
            // The January query takes only dates, not an account, so the count is narrowed to
            // 8001. The seed gives 8001 two January rows, 800102 and 800103.
            Console.WriteLine("J23 categories in January: " + periodCategories.GetCurrentPeriodAllTaxCategories(jan1, jan31).Count(c => c.accountid == 8001)
                              + ", opening data of 800102: " + new TTaxcentreCategoryInitDataBLL().GetData(current.id).curinitdata);
            periodCategories.AddTaxObsoleteRecord(new TTaxObsoleteRecords { accountid = 8001, code = "10101", createtime = DateTime.Now, startdate = jan1, enddate = jan31, reason = "示例作废" });
            var reports = new TTaxcentreReportBLL();
            // 800102's main form was seeded with null data. It is read, given line1 2000 and
            // written back. The single-row read at J24 relies on the seed giving 800102 only this
            // one form.
            var main = reports.GetReportByCategory(current.id, "main");
            main.data = "{\"line1\":2000}";
            reports.UpdateReportData(main);
            Console.WriteLine("J24 form data of 800102: " + reports.GetReportsByTaxCategory(current.id).Single().data);
            var dataInit = new TTaxCentreDataInitBLL();
            // Only 8001 is marked for 202402, so J25 sets the unmarked 8002 against it.
            dataInit.SignHasInit(202402, 8001);
            Console.WriteLine("J25 8002 needs init for 202402: " + dataInit.GetToInitList(202402).Contains(8002) + ", 8001: " + dataInit.GetToInitList(202402).Contains(8001));

            // Registration key, proxy login, fees.
            var registration = new TRegInfoBLL();
            registration.SaveBaseInfo("EXAMPLE-REGISTRATION", "11010519491231002X");
            // The identity number repeats the one given with the registration key. A separate
            // ProxyBLL instance reads the proxy tax number back at J26.
            new ProxyBLL().SaveOrUpdateBaseInfo("91440300PROXY", "proxypwd", "11010519491231002X");
            Console.WriteLine("J26 registration " + registration.GetRegKey() + ", proxy tax number " + new ProxyBLL().GetProxyChannelReg().ProxyTaxNo);
            var fees = new TaxFeeManagementBLL();
            // Both fee items share one batch key and are told apart by Item_Idx. J27 sums to 600 +
            // 35 = 635 when these two are stored and no others exist, and the opening delete of
            // t_tax_fee_management clears earlier rows for 8001.
            fees.SaveFeeInfo("EX8001-1", new List<TaxFeeManagement>
            {
                new TaxFeeManagement { accountid = 8001, Item_Idx = 1, Happen_Date = new DateTime(2024, 2, 5), Fee_Type = "服务费", Amount = 600 },
                new TaxFeeManagement { accountid = 8001, Item_Idx = 2, Happen_Date = new DateTime(2024, 2, 5), Fee_Type = "代征费", Amount = 35 }
            });
            Console.WriteLine("J27 fees of 8001: " + fees.GetAllFeeDetails(8001).Sum(f => f.Amount));

            // Stamp-duty base, voided invoices without goods code, batch declaration and statistics.
            var invoices = new SaleInvoiceBLL();
            // The January range covers all three seeded invoices. Two have status 0 and sum to
            // 20000, and the third has status 1.
            Console.WriteLine("J28 stamp-duty base " + invoices.SumAmountYhs(new QuerySaleInvoiceDto { AccountId = 8001, DateStart = jan1, DateEnd = jan31 })
                              + ", voided BaiWang invoices without goods code: " + invoices.HasBaiWangNoGoodsCodeInv(jan1, jan31));
            // The status data covers every account, so only the rows of the two example ids are
            // printed.
            foreach (var row in new BatchDeclareBLL().GetDeclareStatusData(202402).Where(r => r.Id >= 8001 && r.Id <= 8002))
                Console.WriteLine($"J29 {row.Code} {row.Name}: {row.GetDataStatusStr}, {row.DeclareStatusStr}, tax due {row.ToDeclareTaxAmount}");
            var statistics = new ProportionDataBLL();
            // TypeId is matched against the seeded standard id 8001. Single fails if that standard
            // is missing from the composition data.
            Console.WriteLine("J29 charged in 202402: " + statistics.GetChargeUpData(202402).Where(d => d.TypeId > 0).Sum(d => d.Quantity)
                              + ", ledgers under 小企业会计准则: " + statistics.GetCusComposeData().Single(d => d.TypeId == 8001).Quantity);

            // Helpers, and the bureau (the stand-in of ZZBS.Bszs, given one taxpayer).
            Console.WriteLine("J30 ID 11010519491231002X valid: " + IdentityNoHelper.CheckIDCard("11010519491231002X") + ", sum " + StringHelper.DataToSum("100.5", "", "20"));
            // The taxpayer number is 8001's seeded taxid. The two VAT declarations added next
            // differ only in their deadline.
            Bszs.AddTaxpayer(new taxML { nsrsbh = "91440300EXAMPLE1" });
            Bszs.AddLogin("91440300EXAMPLE1", "1", "8001user", "8001pwd");
            Bszs.AddDeclaration("91440300EXAMPLE1", new sbxxGridlb { zsxmDm = "10101", zsxmmc = "增值税", sbqx = "2024-02-15", ybtse = "0" });
            Bszs.AddDeclaration("91440300EXAMPLE1", new sbxxGridlb { zsxmDm = "10101", zsxmmc = "增值税", sbqx = "2024-03-15", ybtse = "0" });
            ProxyChannelHelper.RecordCustom("91440300EXAMPLE1", "8001pwd", "8001user");
            // error stays null on success, which J31 prints as ok.
            ProxyChannelHelper.CheckLogin("8001pwd", "1", out var error);
            Console.WriteLine("J31 login " + (error ?? "ok") + ", tax kinds: " + string.Join(", ", ProxyChannelHelper.GatherTaxCategories("91440300EXAMPLE1").Select(y => y.zsxmmc)));
        }
    }
}
