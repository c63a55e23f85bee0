namespace Tax.Declaration
{
    /// <summary>
    /// Request parameters for posting the form; all properties are plain stored strings.
    /// </summary>
    public class AttMateriaTwoPostUrlData : BaseModel
    {
        private string activityValue;
        private string reportNameValue;
        private string localeValue;

        /// <summary>
        /// Request for saving attachment 2, for the report of the declaration nature.
        /// </summary>
        public AttMateriaTwoPostUrlData(DeclareNature declareNature)
        {
            activity = "savefiles";
            reportname = Tool.GetDicValue(-1, DeclareDm.ybnsr100103, declareNature.ToString());
            Locale = "";
        }

        public string activity
        {
            get
            {
                return this.activityValue;
            }
            set
            {
                this.activityValue=value;
            }
        }

        /// <summary>
        /// Locale starts empty and goes out empty until a caller sets it.
        /// </summary>
        public string Locale
        {
            get
            {
                return this.localeValue;
            }
            set
            {
                this.localeValue=value;
            }
        }

        public string reportname
        {
            get
            {
                return this.reportNameValue;
            }
            set
            {
                this.reportNameValue=value;
            }
        }
    }
}
