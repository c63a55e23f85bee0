/*
 * Serializes a nested annual income-tax declaration bundle with Json.NET, checks that properties
 * land under their mapped short keys, and deserializes the text back to confirm that nothing is
 * lost.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tax.Declaration;
using Xunit;

namespace Tests.TaxDeclaration
{
    /// <summary>
    /// The e-tax message classes go to JSON under the keys the code names and come back whole.
    /// </summary>
    public class JsonMessageTests
    {
        [Fact]
        public void AnnualIncomeTaxBundleRoundTrips()
        {
            DeclarationBundle bundle = new DeclarationBundle
            {
                Package = new DeclarationPackage
                {
                    nsrxxForm = new TaxpayerInfoForm { TaxpayerId = "91320100MA1XXXXX0X" },
                    DeclarationInfo = new DeclarationInfo { tdywjsdynssdeLj = "12.5" },
                    OtherInfo = new OtherTaxInfo { HeadBranchType = "1" },
                    mssrGrid = new List<mssrGridlb> { new mssrGridlb { SerialNumber = "1" } },
                },
                SecondaryBundle = new AcceleratedDepreciationGrid { Rows = new List<AcceleratedDepreciationRow> { new AcceleratedDepreciationRow { SerialNumber = "2" } } },
            };
            string json = JsonConvert.SerializeObject(bundle);
            JObject keys = JObject.Parse(json);
            // Package is written as A200000Ywbd, and DeclarationInfo and OtherInfo as sbxx and
            // qtxx, so the lookups use the mapped names, not the C# ones.
            Assert.Equal("12.5", (string)keys["A200000Ywbd"]["sbxx"]["tdywjsdynssdeLj"]);
            Assert.Equal("1", (string)keys["A200000Ywbd"]["qtxx"]["HeadBranchType"]);

            DeclarationBundle back = JsonConvert.DeserializeObject<DeclarationBundle>(json);
            // Identical re-serialized text shows that every set value, including the secondary
            // depreciation rows, survives the round trip under the same keys.
            Assert.Equal(json, JsonConvert.SerializeObject(back));
            Assert.Equal("2", back.SecondaryBundle.Rows[0].SerialNumber);
        }
    }
}
