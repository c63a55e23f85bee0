/*
 * Exercises the declaration models that are filled and read by property name. It covers the VAT
 * main table, seeded from opening values and from fields read out of a page's HTML, and the
 * dictionary that table gives for posting. It also covers the URL parameter objects, whose
 * activity, report code and report name follow from the declaration nature passed to their
 * constructors.
 */
using System.Collections.Generic;
using Tax.Declaration;
using Xunit;

namespace Tests.TaxDeclaration
{
    /// <summary>
    /// The models read and written by name, and the VAT main table seeded from its opening
    /// values and its page's parameter area; also the page URL parameters of a declaration nature.
    /// </summary>
    public class BaseModelTests
    {
        [Fact]
        public void MainTableIsSeededFromOpeningValuesAndThePage()
        {
            YbnsrMainTbPostData main = new YbnsrMainTbPostData();
            // Opening values 100, 200 and 5 are expected to show as 305.00 in C24_3 and 300.00 in
            // C24_5, written with two decimals.
            main.AddQcData(new YbnsrMainTbQcData { Qc9 = "100", Qc10 = "200", Qc17 = "5" });
            Assert.Equal(new[] { "305.00", "300.00" }, new[] { main.C24_3, main.C24_5 });

            string page = "<html><body><input id='Smr' value='张三'/><input name='Jlxse' value='88'/>"
                + "<input id='Row1Col2Input' value='1,000'/></body></html>";
            // Page inputs are matched by id or by name, and a value is kept exactly as written on
            // the page, with its comma.
            YbnsrMainTbParamAreaData area = (YbnsrMainTbParamAreaData)main.GetParamAreaData(page);
            Assert.Equal("1,000", area.Row1Col2Input);
            main.AddQcData(area);
            // The single Smr input feeds both SummaryRecord and C33_4.
            Assert.Equal(new[] { "张三", "张三", "88" }, new[] { main.SummaryRecord, main.C33_4, main.C21_4 });

            Dictionary<string, object> posted = main.ToDictionary();
            Assert.Equal("305.00", posted["C24_3"]);
            Assert.Equal("88", posted["C21_4"]);
            // The Item indexer does not appear among the posted keys.
            Assert.False(posted.ContainsKey("Item"));
        }

        [Fact]
        public void ModelsAreReadAndWrittenByName()
        {
            CompanyTaxGetUrlDataB100000 url = new CompanyTaxGetUrlDataB100000 { activity = "a" };
            url.SetVal("reportname", "r");
            // An unknown name is expected to be ignored, since the test goes on with no exception.
            url.SetVal("missing", "x");
            Assert.Equal(new object[] { "a", "r" }, new[] { url["activity"], url.ToDictionary()["reportname"] });

            YbnsrMainTbPostData main = new YbnsrMainTbPostData();
            main["C9_3"] = "7";
            main.SetVal("C24_3", "999"); // a computed cell can't be set
            // C24_3 follows C9_3 (7 becomes 7.00) and does not take the 999 written to it.
            Assert.Equal("7.00", main["C24_3"]);
            // A blank cell of the summed table counts as nothing.
            Dictionary<string, object> summed = new YbnsrMainTbPostDataWithSumData(new YbnsrMainTbHideData()) { MainData = main, Cell8Row5 = "", Cell9Row4 = "3" }.ToDictionary();
            Assert.Equal(new object[] { "7.00", "3" }, new[] { summed["C24_3"], summed["Cell9Row4"] });

            // A page's drop-down: the selected option.
            string page = "<select name='Section1Item7'><option value='a'/><option value='b' selected/></select>";
            Assert.Equal("b", ((YhsPostData)new YhsPostData().GetParamAreaData(page)).Section1Item7);
        }

        [Fact]
        public void PageUrlParametersComeFromTheDeclarationNature()
        {
            CjsGetUrlData get = new CjsGetUrlData(DeclareNature.Normal);
            Assert.Equal(new[] { "bszsHandleZrr", "100001", "1" }, new[] { get.activity, get.reportDm, get.LevyType });
            // For this tax, Normal gives report code 100001 and Correction gives 100002.
            Assert.Equal("100002", new CjsPostUrlData(DeclareNature.Correction).reportDm);

            YbnsrMainTbPostUrlData post = new YbnsrMainTbPostUrlData(DeclareNature.Correction);
            Assert.Equal(new[] { "savefiles", "ybnsr_zb_gz", "1" }, new[] { post.activity, post.reportname, post.Kind });
            Assert.Equal("ybnsr_fb1", new AttMateriaOnePostUrlData(DeclareNature.Normal).reportname);
            Assert.Equal("ybnsr_fb3", new AttMateriaThreePostUrlData(DeclareNature.Normal).reportname);
            // This lookup is expected to find no value and return null.
            Assert.Null(Tool.GetDicValue(0, DeclareDm.cjs100001, "Normal"));
        }
    }
}
