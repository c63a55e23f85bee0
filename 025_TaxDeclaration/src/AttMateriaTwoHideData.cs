/*
 * Carries ten string values for a declaration, including ismodify, the responsible person,
 * ver_hidd, a remark, two checkpoints, verify_bbyc, the declaration code, a device identifier and
 * the taxpayer name. Each is a plain get/set pair over its own private field. No setter checks or
 * converts its value, and nothing is set at construction, so each value stays null until assigned.
 */
namespace Tax.Declaration
{
    public class AttMateriaTwoHideData : BaseModel
    {
        /// <summary>
        /// These fields are private and touched only by the properties below, so the properties are
        /// the only path for values in or out.
        /// </summary>
        private string isModify;
        private string responsiblePerson;
        private string hiddenVersion;
        private string remark;
        private string checkpoint1;
        private string checkpoint2;
        private string verifyReport;
        private string declarationCode;
        private string deviceUuid;
        private string taxpayerName;

        public string ResponsiblePerson
        {
            get
            {
                return this.responsiblePerson;
            }
            set
            {
                this.responsiblePerson=value;
            }
        }

        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark=value;
            }
        }

        /// <summary>
        /// Checkpoint1 and Checkpoint2 have separate fields; setting one leaves the other
        /// unchanged.
        /// </summary>
        public string Checkpoint1
        {
            get
            {
                return this.checkpoint1;
            }
            set
            {
                this.checkpoint1=value;
            }
        }

        public string Checkpoint2
        {
            get
            {
                return this.checkpoint2;
            }
            set
            {
                this.checkpoint2=value;
            }
        }

        /// <summary>
        /// The public name ismodify differs from the field isModify only in case; callers see
        /// ismodify.
        /// </summary>
        public string ismodify
        {
            get
            {
                return this.isModify;
            }
            set
            {
                this.isModify=value;
            }
        }

        public string TaxpayerName
        {
            get
            {
                return this.taxpayerName;
            }
            set
            {
                this.taxpayerName=value;
            }
        }

        public string DeviceUuid
        {
            get
            {
                return this.deviceUuid;
            }
            set
            {
                this.deviceUuid=value;
            }
        }

        /// <summary>
        /// ver_hidd reads and writes the hiddenVersion field, so search for both names when tracing
        /// its uses.
        /// </summary>
        public string ver_hidd
        {
            get
            {
                return this.hiddenVersion;
            }
            set
            {
                this.hiddenVersion=value;
            }
        }

        /// <summary>
        /// verify_bbyc is backed by the verifyReport field; the two names differ.
        /// </summary>
        public string verify_bbyc
        {
            get
            {
                return this.verifyReport;
            }
            set
            {
                this.verifyReport=value;
            }
        }

        public string DeclarationCode
        {
            get
            {
                return this.declarationCode;
            }
            set
            {
                this.declarationCode=value;
            }
        }
    }
}
