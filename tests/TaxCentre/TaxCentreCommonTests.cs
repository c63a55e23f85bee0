using System.Linq;
using TaxAffairsCenter.Common;
using Xunit;
using ZZBS.Bszs;

namespace Tests.TaxCentre
{
    /// <summary>
    /// 020's helpers, and the bureau calls through the stand-in of ZZBS.Bszs.
    /// </summary>
    public class TaxCentreCommonTests
    {
        // An ID number checked; form cells: blank as zero, zero as blank, a sum.
        [Fact]
        public void Id_numbers_are_checked_and_form_cells_summed()
        {
            Assert.True(IdentityNoHelper.CheckIDCard("11010519491231002X"));
            Assert.True(IdentityNoHelper.CheckIDCard("440306199003075516"));
            Assert.Equal(new[] { "0", "12" }, new[] { " ".SpaceToZero(), "12".SpaceToZero() });
            Assert.Equal(new[] { "", "", "3.5" }, new[] { "0.00".ZeroAsSpace(), "".ZeroAsSpace(), "3.5".ZeroAsSpace() });
            Assert.Equal("120.75", StringHelper.DataToSum("100", "", "20.75", null));
        }

        // The 18-digit form needs its check character (x too) and a real birth date; the 15-digit one digits and a date.
        [Fact]
        public void Id_numbers_with_a_wrong_check_character_or_date_are_refused()
        {
            Assert.True(IdentityNoHelper.CheckIDCard("11010519491231002x"));
            Assert.False(IdentityNoHelper.CheckIDCard("110105194912310021"));
            Assert.False(IdentityNoHelper.CheckIDCard("110105194902300020"));
            Assert.False(IdentityNoHelper.CheckIDCard("110105209912310029"));
            Assert.False(IdentityNoHelper.CheckIDCard("1101051949123100A1"));
            Assert.True(IdentityNoHelper.CheckIDCard("110105491231002"));
            Assert.False(IdentityNoHelper.CheckIDCard("110105490230002"));
            Assert.False(IdentityNoHelper.CheckIDCard("11010549123100X"));
            Assert.False(IdentityNoHelper.CheckIDCard("1101051949123100"));
            // Full-width digits are not digits, with a check character fitted to one neither.
            Assert.False(IdentityNoHelper.CheckIDCard("440305900307１２３"));
            Assert.False(IdentityNoHelper.CheckIDCard("4403061990030755１3"));
            Assert.False(IdentityNoHelper.CheckIDCard(null));
        }

        static sbxxGridlb Declaration(string zsxmDm, string sbqx) =>
            new sbxxGridlb { zsxmDm = zsxmDm, zsxmmc = zsxmDm, sbqx = sbqx, ybtse = "0" };

        // Filing, the login check, a month's declarations, one declaration per tax kind, fixed quotas, the download.
        [Fact]
        public void Bureau_calls_answer_from_the_taxpayers_logins_and_declarations_given()
        {
            Bszs.AddTaxpayer(new taxML { nsrsbh = "91440300J31" });
            Bszs.AddLogin("91440300J31", "1", "u31", "pwd31");
            Bszs.AddDeclaration("91440300J31", Declaration("10101", "2024-02-15"));
            Bszs.AddDeclaration("91440300J31", Declaration("10109", "2024-02-15"));
            Bszs.AddDeclaration("91440300J31", Declaration("10101", "2024-03-15"));
            Bszs.AddAssessment("91440300J31", new dqdehdxxGridlb());

            Assert.False(ProxyChannelHelper.RecordCustom("91440300J31", "wrong", "u31"));
            Assert.True(ProxyChannelHelper.RecordCustom("91440300J31", "pwd31", "u31"));
            Assert.False(ProxyChannelHelper.CheckLogin("wrong", "1", out var error));
            Assert.Equal("密码错误", error);
            Assert.True(ProxyChannelHelper.CheckLogin("pwd31", "1", out error));
            Assert.Null(error);

            Assert.Equal(new[] { "10101", "10109" }, ProxyChannelHelper.GetSbxxs("91440300J31", 2024, 2).Select(y => y.zsxmDm));
            var kinds = ProxyChannelHelper.GatherTaxCategories("91440300J31");
            Assert.Equal(new[] { "10101|2024-02-15", "10109|2024-02-15" }, kinds.Select(y => y.taxkind + "|" + y.sbqx));

            var taxpayer = new taxML { nsrsbh = "91440300J31" };
            Assert.Single(ProxyChannelHelper.GetDqdeHdxx(taxpayer));
            Assert.True(ProxyChannelHelper.DownloadDeclareInfo(taxpayer));
            Assert.False(ProxyChannelHelper.DownloadDeclareInfo(new taxML { nsrsbh = "UNKNOWN" }));
        }
    }
}
