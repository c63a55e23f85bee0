/*
 * Models one tax declaration page, A201030, whose cells are held as strings. Line28Value and
 * Line30Value have no setters and are worked out on each read from the other lines through Comm
 * helpers. CompanyTaxA201030 adds MainBusinessIncome to the page cells. Its GetPostData uses
 * reflection to copy the base class's string properties into a new base-class instance, so the
 * added field is left out. Two further classes hold the parameters for fetching and posting the
 * page.
 */
using System;
using System.Reflection;
using System.Web;
using System.Web.Caching;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using HtmlAgilityPack;
using Tax.Declaration;
namespace Tax.Declaration
{
    [DspIndex(4)]
    public class CompanyTaxPostDataA201030 : BaseModel
    {
        public string Line1Value { get; set; }
        public string Line2Value { get; set; }
        public string Line3Value { get; set; }
        public string Line4Value { get; set; }
        public string Line5Value { get; set; }
        public string Line6Value { get; set; }
        public string Line7Value { get; set; }
        public string Line8Value { get; set; }
        public string Line9Value { get; set; }
        public string Line10Value { get; set; }
        public string Line11Value { get; set; }
        public string Line12Value { get; set; }
        public string Line13Value { get; set; }
        public string Line14Value { get; set; }
        public string Line15Value { get; set; }
        public string Line16Value { get; set; }
        public string Line17Value { get; set; }
        public string Line18Value { get; set; }
        public string Line19Value { get; set; }
        public string Line20Value { get; set; }
        public string Line21Value { get; set; }
        public string Line22Value { get; set; }
        public string Line23Value { get; set; }
        public string Line24Value { get; set; }
        public string Line25Value { get; set; }
        public string Line26Value { get; set; }
        public string Line27Value { get; set; }
        /// <summary>
        /// The total of the reliefs of lines 1 to 27.
        /// </summary>
        public string Line28Value { get { return Comm.SumA(new string[] { Line1Value, Line2Value, Line3Value, Line4Value, Line5Value, Line6Value, Line7Value, Line8Value, Line9Value, Line10Value, Line11Value, Line12Value, Line13Value, Line14Value, Line15Value, Line16Value, Line17Value, Line18Value, Line19Value, Line20Value, Line21Value, Line22Value, Line23Value, Line24Value, Line25Value, Line26Value, Line27Value }); } }
        public string Line29Value { get; set; }
        /// <summary>
        /// The total of line 28 less line 29.
        /// </summary>
        public string Line30Value { get { return Comm.Calc(delegate { return Comm.Sub(Comm.ClnDecimal(Line28Value), Comm.ClnDecimal(Line29Value)); }); } }
        public string Line31Value { get; set; }
        public string Line32Value { get; set; }
        public string Line33Code { get; set; }
        public string Line33Value { get; set; }
        public string Line34Code { get; set; }
        public string Line34Value { get; set; }
    }
    [DspIndex(4)]
    public class CompanyTaxA201030 : CompanyTaxPostDataA201030
    {
        /// <summary>
        /// This is the only member the subclass adds, and it is marked as an input element. Because
        /// GetPostData reflects over the base type, this value never reaches the post data.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string MainBusinessIncome { get; set; }
        /// <summary>
        /// The post data of this page: its cells without MainBusinessIncome.
        /// </summary>
        public CompanyTaxPostDataA201030 GetPostData()
        {
            CompanyTaxPostDataA201030 postData = new CompanyTaxPostDataA201030();
            // Only properties declared on or inherited by the base type are listed. The read-only
            // Line28Value and Line30Value are among them, so their computed values are read here
            // as well.
            foreach (PropertyInfo property in typeof(CompanyTaxPostDataA201030).GetProperties())
            {
                // Any property whose type is not string is skipped.
                if (property.PropertyType == typeof(string))
                {
                    // Values are read from this instance and written by property name through
                    // SetVal rather than through the property setters.
                    postData.SetVal(property.Name, (string)property.GetValue(this, null));
                }
            }
            // The caller receives a separate object, so later changes to this page are not
            // reflected in it.
            return postData;
        }
    }

    public class CompanyTaxGetUrlDataA201030 : BaseModel
    {
        public string activity { get; set; }
        public string reportname { get; set; }
        public string Version { get; set; }
        public string Timestamp { get; set; }
    }
   
    /// <summary>
    /// Carries MainBusinessIncome again, beside the activity, report name, collection type and
    /// assessment detail values.
    /// </summary>
    public class CompanyTaxPostUrlDataA201030 : BaseModel
    {
        public string activity { get; set; }
        public string reportname { get; set; }
        public string CollectionType { get; set; }
        public string AssessmentDetail { get; set; }
        public string MainBusinessIncome { get; set; }
    }
}
