/*
 * Checks the computed cells of the return model classes by setting input cells as strings and
 * reading the derived ones, which reflect inputs changed after construction, so they are worked
 * out from current values when read. Most computed values come back with two decimals, though
 * some, such as the fifth VAT attachment and the balance sheet subtotal, keep their plain form.
 * Several tests follow a chain where one computed cell feeds another.
 */
using Tax.Declaration;
using Xunit;

namespace Tests.TaxDeclaration
{
    /// <summary>
    /// The computed cells of the return models, form by form.
    /// </summary>
    public class ComputedCellTests
    {
        [Fact]
        public void VatMainTableComputesItsChainOfRows()
        {
            // 700 and 500 give row 24's 1200.00, and 5000 less that gives row 25's 3800.00; 3800
            // less 800 at 0.13 gives 390.00, and 5000 at 0.13 gives 650.00.
            YbnsrMainTbPostData main = new YbnsrMainTbPostData { C8_4 = "5000", C9_3 = "700", C10_3 = "500", C28_3 = "800", C29_3 = "0.13", C35_3 = "5000" };
            Assert.Equal("1200.00", main.C24_3);
            Assert.Equal("3800.00", main.C25_3);
            Assert.Equal("390.00", main.C31_3);
            Assert.Equal("650.00", main.C39_3);
            main.C35_5 = "100";
            main.C38_5 = "200";
            // Column 5 is set after construction: 100 plus 200 at 0.5 gives 150.00, and 390 less
            // 650 gives row 40's -260.00.
            main.C29_5 = "0.5";
            Assert.Equal("150.00", main.C39_5);
            Assert.Equal("-260.00", main.C40_3);
            Assert.Equal("260.00", main.C41_3);
            // Row 41's 260.00 less 60 gives row 45's 200.00.
            main.C42_5 = "60";
            Assert.Equal("200.00", main.C45_3);
        }

        [Fact]
        public void BlankAndNonNumericCellsCountAsZero()
        {
            // Empty, non-numeric and null cells add nothing, while the group separator in 1,000.50
            // is accepted, so row 24 comes to 1000.50.
            YbnsrMainTbPostData main = new YbnsrMainTbPostData { C9_3 = "", C10_3 = "abc", C11_3 = "1,000.50", C12_3 = null };
            Assert.Equal("1000.50", main.C24_3);
            // A non-numeric base times a rate gives 0.00 rather than failing.
            YhsPostData stamp = new YhsPostData { Section1Item1 = "x", Section1Item4 = "0.0003" };
            Assert.Equal("0.00", stamp.Section1Item5);
        }

        [Fact]
        public void VatAttachmentTotals()
        {
            AttMateriaOnePostData one = new AttMateriaOnePostData { Group9Item5 = "100", Group9Item6 = "13", Group9Item7 = "200", Group9Item8 = "26", Group9Item16 = "50" };
            // 100 and 200 give 300.00, 13 and 26 give 39.00, their sum is 339.00, and less 50
            // gives 289.00.
            Assert.Equal(new[] { "300.00", "39.00", "339.00", "289.00" }, new[] { one.Group9Item13, one.Group9Item14, one.Group9Item15, one.Group9Item17 });

            AttMateriaTwoPostData two = new AttMateriaTwoPostData { Section7Item3 = "2", Section7Item5 = "130", Section10Item3 = "1", Section10Item5 = "20", Section17Item5 = "5" };
            // The count column sums to a plain 3, while the amount column, 130, 20 and 5, is
            // formatted as 155.00.
            Assert.Equal(new[] { "3", "155.00" }, new[] { two.Section18Item3, two.Section18Item5 });

            AttMateriaThreePostData three = new AttMateriaThreePostData { Cell6Value3 = "100", Cell6Value4 = "50", Cell6Value6 = "120" };
            // 100 and 50 give 150.00, and less 120 gives 30.00.
            Assert.Equal(new[] { "150.00", "30.00" }, new[] { three.Cell6Value5, three.Cell6Value7 });

            AttMateriaFivePostData five = new AttMateriaFivePostData { Block1Line1Text = "100", Block1Line2Text = "20.5", Block1Line4Text = "3" };
            Assert.Equal("123.5", five.Block1Line5Text);
            Assert.Equal(new[] { "0", "0" }, new[] { five.ChjLine7Text, five.ChjLine10Text });
            five.Block1Line6Text = "13000";
            five.ChjLine9Text = "10";
            Assert.Equal("13", five.ChjLine10Text);
        }

        [Fact]
        public void FinancialStatementSubtotals()
        {
            PostData balance = new PostData { Segment3Part6A = "10", Segment3Part6B = "2.5" };
            // 10 and 2.5 give 12.5, unformatted.
            Assert.Equal("12.5", balance.Segment3Part6);

            ReportPostData cashFlow = new ReportPostData { ReportField2 = "100", ReportField3 = "50", ReportField6 = "30" };
            // 100 and 50 give 150.00, and less 30 gives 120.00.
            Assert.Equal(new[] { "150.00", "30.00", "120.00" }, new[] { cashFlow.ReportField5, cashFlow.ReportField10, cashFlow.ReportField11 });

            LrbZdPostData income = new LrbZdPostData { Block3Item1 = "1000", Block3Item2 = "600", Block3Item3 = "50", Block4Item1 = "3000" };
            // 1000 less 600 less 50 gives 350.00, and Block4Item4 repeats Block4Item1 as 3000.00.
            Assert.Equal(new[] { "350.00", "3000.00" }, new[] { income.Block3Item4, income.Block4Item4 });
        }

        [Fact]
        public void StampDutyRowsAndFooter()
        {
            YhsPostData stamp = new YhsPostData
            {
                Section1Item1 = "100000", Section1Item4 = "0.0003", Section1Item6 = "5", Section1Item8 = "1", Section1Item9 = "2",
                Section2Item2 = "20000", Section2Item3 = "0.5", Section2Item4 = "0.001",
            };
            // 100000 at 0.0003 gives 30.00, and less 5, 1 and 2 gives 22.00; 20000 times 0.5 times
            // 0.001 gives 10.00.
            Assert.Equal(new[] { "30.00", "22.00" }, new[] { stamp.Section1Item5, stamp.Section1Item10 });
            Assert.Equal("10.00", stamp.Section2Item5);
            // The footer adds both sections: 30 and 10 give 40.00, 22 and 10 give 32.00, and the
            // other columns repeat section one's 5, 1 and 2.
            Assert.Equal(new[] { "40.00", "5.00", "1.00", "2.00", "32.00" }, new[] { stamp.FooterItem5, stamp.FooterItem6, stamp.FooterItem8, stamp.FooterItem9, stamp.FooterItem10 });
        }

        [Fact]
        public void SurchargeRowsAndTotals()
        {
            CjsShowData surcharges = new CjsShowData
            {
                SectionOneItem1 = "1000", SectionOneItem3 = "200", SectionOneItem6 = "0.07", SectionOneItem9 = "4", SectionOneItem13 = "10",
                SectionTwoItem6 = "0.03", SectionTwoItem10 = "6", SectionTwoItem11 = "0061042802", SectionThreeItem6 = "0.02",
            };
            // 1000 and 200 give 1200.00, at 0.07 that gives 84.00, and less 4 and 10 gives 70.00.
            Assert.Equal(new[] { "1200.00", "84.00", "70.00" }, new[] { surcharges.SectionOneItem5, surcharges.SectionOneItem7, surcharges.SectionOneItem14 });
            // Section two copies 1000 from section one unformatted, and its 30.00 is 1000 at 0.03,
            // not the 1200 total; less 6 gives 24.00.
            Assert.Equal(new[] { "1000", "30.00", "24.00" }, new[] { surcharges.SectionTwoItem1, surcharges.SectionTwoItem7, surcharges.SectionTwoItem14 });
            Assert.Equal("20.00", surcharges.SectionThreeItem14);
            // The extra totals add the three sections: 84, 30 and 20 give 134.00, and 70, 24 and
            // 20 give 114.00.
            Assert.Equal(new[] { "134.00", "6.00", "114.00" }, new[] { surcharges.ExtraItem7, surcharges.ExtraItem10, surcharges.ExtraItem14 });
        }

        [Fact]
        public void IncomeTaxScheduleTotals()
        {
            CompanyTaxA201020 depreciation = new CompanyTaxA201020 { Section2Line1 = "10", Section5Line1 = "5", Section7Line1 = "1", Section10Line6 = "2" };
            // 10 and 5 give 15.00, and adding 1 gives 16.00.
            Assert.Equal(new[] { "15.00", "1.00", "16.00", "2.00" }, new[] { depreciation.Section1Line1, depreciation.Section6Line1, depreciation.Section11Line1, depreciation.Section11Line6 });

            CompanyTaxA201010 exempt = new CompanyTaxA201010 { Line2 = "1", Line4 = "10", Line17 = "3", Line19 = "4", Line24 = "5", Line28 = "6", Line31 = "7", Line42 = "8" };
            Assert.Equal(new[] { "10.00", "7.00", "13.00", "18.00", "44.00" }, new[] { exempt.Line3, exempt.Line16, exempt.Line26, exempt.Line23, exempt.Line1 });

            CompanyTaxA201030 relief = new CompanyTaxA201030 { Line1Value = "100", Line27Value = "20", Line29Value = "30", Line33Value = "9", MainBusinessIncome = "500" };
            // 100 and 20 give 120.00, and less 30 gives 90.00.
            Assert.Equal(new[] { "120.00", "90.00" }, new[] { relief.Line28Value, relief.Line30Value });
            CompanyTaxPostDataA201030 post = relief.GetPostData();
            Assert.IsType<CompanyTaxPostDataA201030>(post);
            // The post object carries the inputs as entered, such as 100 and 9, and the computed
            // value formatted, 90.00.
            Assert.Equal(new[] { "100", "9", "90.00" }, new[] { post.Line1Value, post.Line33Value, post.Line30Value });
        }
    }
}
