/*
 * Holds one row of distribution data as a flat set of string properties, each backed by a private
 * field with the same name in lower camel case. No method computes, validates or converts
 * anything: a caller sets values and reads them back unchanged. No constructor or initializer sets
 * a field, so every field starts as null, and readers must handle null for any property never
 * assigned.
 */
using Newtonsoft.Json;

namespace Tax.Declaration
{
    public class FilingDistributionGrid
    {
        /// <summary>
        /// Identifier and code fields are plain strings, so no format, length or uniqueness is
        /// enforced when they are stored.
        /// </summary>
        private string uuid;//UUID
        private string registrationSerial;
        private string levyItemCode;
        private string levyCategoryCode;
        private string adminRegionCode;//行政区划
        /// <summary>
        /// Both validity bounds are kept as text rather than dates, so their order is not checked:
        /// a ValidFrom later than ValidTo is stored as given.
        /// </summary>
        private string validFrom;//有效期起
        private string validTo;//有效期止
        /// <summary>
        /// Flag fields such as this one hold whatever string is assigned, because this class
        /// defines no set of allowed values for them.
        /// </summary>
        private string recurrenceFlag;
        /// <summary>
        /// The ratio is text too: "0.5" and "50" are both kept verbatim, so any parsing or range
        /// check falls to the code that reads it.
        /// </summary>
        private string distributionRatio;//分配比例
        private string jointDistributionRatio;
        private string taxAuthorityCode;
        private string dataReportFlag;
        private string remark;
        private string enteredByCode;
        /// <summary>
        /// Audit dates and operator codes are set only by callers, and no setter stamps them when
        /// another property changes.
        /// </summary>
        private string entryDate;
        private string modifiedByCode;
        private string modifiedDate;
        private string reportingRegion;
        private string validFlag;
        private string dataTaxOfficeCode;
        private string batchCheckedFlag;
        private string taxOfficeName;

        /// <summary>
        /// Each getter returns its field and each setter overwrites it with no side effect, so
        /// assigning null or an empty string clears the value without error.
        /// </summary>
        public string Uuid
        {
            get { return uuid; }
            set { this.uuid = value; }
        }

        public string RegistrationSerial
        {
            get { return registrationSerial; }
            set { this.registrationSerial = value; }
        }

        public string LevyItemCode
        {
            get { return levyItemCode; }
            set { this.levyItemCode = value; }
        }

        public string LevyCategoryCode
        {
            get { return levyCategoryCode; }
            set { this.levyCategoryCode = value; }
        }

        public string AdminRegionCode
        {
            get { return adminRegionCode; }
            set { this.adminRegionCode = value; }
        }

        public string ValidFrom
        {
            get { return validFrom; }
            set { this.validFrom = value; }
        }

        public string ValidTo
        {
            get { return validTo; }
            set { this.validTo = value; }
        }

        public string RecurrenceFlag
        {
            get { return recurrenceFlag; }
            set { this.recurrenceFlag = value; }
        }

        public string DistributionRatio
        {
            get { return distributionRatio; }
            set { this.distributionRatio = value; }
        }

        public string JointDistributionRatio
        {
            get { return jointDistributionRatio; }
            set { this.jointDistributionRatio = value; }
        }

        public string TaxAuthorityCode
        {
            get { return taxAuthorityCode; }
            set { this.taxAuthorityCode = value; }
        }

        public string DataReportFlag
        {
            get { return dataReportFlag; }
            set { this.dataReportFlag = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { this.remark = value; }
        }

        public string EnteredByCode
        {
            get { return enteredByCode; }
            set { this.enteredByCode = value; }
        }

        public string EntryDate
        {
            get { return entryDate; }
            set { this.entryDate = value; }
        }

        public string ModifiedByCode
        {
            get { return modifiedByCode; }
            set { this.modifiedByCode = value; }
        }

        public string ModifiedDate
        {
            get { return modifiedDate; }
            set { this.modifiedDate = value; }
        }

        public string ReportingRegion
        {
            get { return reportingRegion; }
            set { this.reportingRegion = value; }
        }

        public string ValidFlag
        {
            get { return validFlag; }
            set { this.validFlag = value; }
        }

        public string DataTaxOfficeCode
        {
            get { return dataTaxOfficeCode; }
            set { this.dataTaxOfficeCode = value; }
        }

        public string BatchCheckedFlag
        {
            get { return batchCheckedFlag; }
            set { this.batchCheckedFlag = value; }
        }

        public string TaxOfficeName
        {
            get { return taxOfficeName; }
            set { this.taxOfficeName = value; }
        }
    }
}
