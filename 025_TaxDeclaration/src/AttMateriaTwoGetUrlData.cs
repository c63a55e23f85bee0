/*
 * Holds four string values (activity, report name, version and token) as plain get/set pairs over
 * private fields, with no checks or defaults, so each is null until a caller sets it.
 */
namespace Tax.Declaration
{
    using System;

    public class AttMateriaTwoGetUrlData : BaseModel
    {
        private string activityValue;
        private string reportNameValue;
        private string versionValue;
        private string tokenValue;

        /// <summary>
        /// Lower-case like reportname, unlike Token and Version; callers use the public name, so
        /// renaming it breaks them, while the private field can be renamed freely.
        /// </summary>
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

        public string Token
        {
            get
            {
                return this.tokenValue;
            }
            set
            {
                this.tokenValue=value;
            }
        }

        public string Version
        {
            get
            {
                return this.versionValue;
            }
            set
            {
                this.versionValue=value;
            }
        }
    }
}
