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
        /// The declareNature argument is accepted but not used, so every field starts as null
        /// whatever is passed.
        /// </summary>
        public AttMateriaTwoPostUrlData(DeclareNature declareNature)
        {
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
        /// Locale is never set by the constructor and stays null until assigned.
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
