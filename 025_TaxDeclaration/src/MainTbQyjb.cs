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
        /// The DeclareNature argument is accepted but not read, so both fields stay null until they
        /// are set.
        /// </summary>
        public MainTbGetUrlParamData(DeclareNature declareNature)
        {
        }
    }

    /// <summary>
    /// Holds the values used when posting a report page. The constructor likewise ignores its
    /// argument.
    /// </summary>
    internal class MainTbPostUrlParamData : BaseModel
    {
        public string activity { get; set; }

        public string reportname { get; set; }

        public string Category { get; set; }

        public string Remark { get; set; }

        public string ItemCode { get; set; }

        public string PageName { get; set; }

        public MainTbPostUrlParamData(DeclareNature declareNature)
        {
        }
    }
}
