/*
 * Holds the header values of one filing as thirteen string properties. Each is a direct get/set
 * over its field with no validation, so values can be assigned in any order and unset ones stay
 * null. The period bounds, declaration date and identifiers are all text, and their format is up
 * to the code that fills or reads them.
 */
namespace Tax.Declaration
{
	public class TaxpayerFilingForm {
		private string registrationNo;

		/// <summary>
		/// Nothing here checks that taxPeriodStart is on or before taxPeriodEnd, or that either one
		/// is a valid date.
		/// </summary>
		private string taxPeriodStart;

		private string taxPeriodEnd;

		private string declarationItemCode;

		private string voucherTypeCode;

		private string voucherSerialNo;

		/// <summary>
		/// This is held as a string, not a Guid, so any text is stored unchanged and no format is
		/// enforced.
		/// </summary>
		private string declarationUuid;

		private string regionCode;

		private string industryCode;

		private string economicNatureCode;

		private string taxAuthorityCode;

		private string declarationDate;

		private string identityNumber;

		public string RegistrationNo {
			get {
				return registrationNo;
			}
			set {
				registrationNo = value;
			}
		}

		public string TaxPeriodStart {
			get {
				return taxPeriodStart;
			}
			set {
				taxPeriodStart = value;
			}
		}

		public string TaxPeriodEnd {
			get {
				return taxPeriodEnd;
			}
			set {
				taxPeriodEnd = value;
			}
		}

		public string DeclarationItemCode {
			get {
				return declarationItemCode;
			}
			set {
				declarationItemCode = value;
			}
		}

		public string VoucherTypeCode {
			get {
				return voucherTypeCode;
			}
			set {
				voucherTypeCode = value;
			}
		}

		public string VoucherSerialNo {
			get {
				return voucherSerialNo;
			}
			set {
				voucherSerialNo = value;
			}
		}

		public string DeclarationUuid {
			get {
				return declarationUuid;
			}
			set {
				declarationUuid = value;
			}
		}

		public string RegionCode {
			get {
				return regionCode;
			}
			set {
				regionCode = value;
			}
		}

		public string IndustryCode {
			get {
				return industryCode;
			}
			set {
				industryCode = value;
			}
		}

		public string EconomicNatureCode {
			get {
				return economicNatureCode;
			}
			set {
				economicNatureCode = value;
			}
		}

		public string TaxAuthorityCode {
			get {
				return taxAuthorityCode;
			}
			set {
				taxAuthorityCode = value;
			}
		}

		public string DeclarationDate {
			get {
				return declarationDate;
			}
			set {
				declarationDate = value;
			}
		}

		public string IdentityNumber {
			get {
				return identityNumber;
			}
			set {
				identityNumber = value;
			}
		}

		/// <summary>
		/// Leaves every field null.
		/// </summary>
		public TaxpayerFilingForm() {
		}
	}
}
