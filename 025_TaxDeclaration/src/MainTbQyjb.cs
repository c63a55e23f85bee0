using HtmlAgilityPack;
using System.Web;

namespace Tax.Declaration
{
    /// <summary>
    /// Holds the report name and activity used when fetching a report page.
    /// </summary>
    internal class MainTbGetUrlParamData : BaseModel
    {
        public string activity { get; set; }

        public string reportname { get; set; }

        /// <summary>
        /// Request for fetching the small-scale main table, made as the surcharge form's fetch is:
        /// the report of the declaration nature from the dictionary.
        /// </summary>
        public MainTbGetUrlParamData(DeclareNature declareNature)
        {
            activity = "bszsHandleZrr";
            reportname = Tool.GetDicValue(-1, DeclareDm.xgm100201, declareNature.ToString());
        }
    }

    /// <summary>
    /// Holds the values used when posting a report page.
    /// </summary>
    internal class MainTbPostUrlParamData : BaseModel
    {
        public string activity { get; set; }

        public string reportname { get; set; }

        public string Category { get; set; }

        public string Remark { get; set; }

        public string ItemCode { get; set; }

        public string PageName { get; set; }

        /// <summary>
        /// Request for saving the small-scale main table; the category is the levy type of the form,
        /// and the other parameters go out empty until a caller sets them.
        /// </summary>
        public MainTbPostUrlParamData(DeclareNature declareNature)
        {
            activity = "savefiles";
            reportname = Tool.GetDicValue(-1, DeclareDm.xgm100201, declareNature.ToString());
            Category = Tool.GetDictNote((int)DeclareDm.xgm100201);
            Remark = "";
            ItemCode = "";
            PageName = "";
        }
    }
}
