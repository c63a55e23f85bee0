/*
 * Holds one exemption record as twenty plain string values, each behind a get/set property that
 * stores and returns its field with no checks or conversion. No member reads another, so
 * properties can be set in any order and any subset may stay null. Codes, dates, rates and amounts
 * are all kept as text, so parsing and validation have to happen outside this class.
 */
namespace Tax.Declaration
{
	public class ExemptionInfo {
		private string configUuid;

		/// <summary>
		/// This has the same name as TaxpayerFilingForm.RegistrationNo, but nothing here ties the
		/// two values together, so any match between them is up to the caller.
		/// </summary>
		private string registrationNo;

		private string exemptionTaxItemCode;

		private string taxItemCode;

		private string taxCategoryCode;

		private string exemptionCategoryCode;

		private string exemptionSubcategoryCode;

		private string exemptionDocumentCode;

		private string exemptionTypeCode;

		private string exemptionMethodCode;

		private string exemptionSubtypeCode;

		/// <summary>
		/// Start and end dates are free text. Nothing checks their format or that the start is on
		/// or before the end, so a reversed pair is stored as given.
		/// </summary>
		private string exemptionStartDate;

		private string exemptionEndDate;

		private string natureSummaryCode;

		private string natureCategoryCode;

		private string natureSubcode;

		/// <summary>
		/// The reduction fields are strings too. A rate like "0.5" or an amount like "100.00" is
		/// never parsed, so "abc" is accepted just the same and any arithmetic needs an explicit
		/// conversion first.
		/// </summary>
		private string reductionRange;

		private string reductionRate;

		private string reductionAmount;

		private string reductionDate;

		public string ConfigUuid {
			get {
				return configUuid;
			}
			set {
				configUuid = value;
			}
		}

		public string RegistrationNo {
			get {
				return registrationNo;
			}
			set {
				registrationNo = value;
			}
		}

		public string ExemptionTaxItemCode {
			get {
				return exemptionTaxItemCode;
			}
			set {
				exemptionTaxItemCode = value;
			}
		}

		public string TaxItemCode {
			get {
				return taxItemCode;
			}
			set {
				taxItemCode = value;
			}
		}

		public string TaxCategoryCode {
			get {
				return taxCategoryCode;
			}
			set {
				taxCategoryCode = value;
			}
		}

		public string ExemptionCategoryCode {
			get {
				return exemptionCategoryCode;
			}
			set {
				exemptionCategoryCode = value;
			}
		}

		public string ExemptionSubcategoryCode {
			get {
				return exemptionSubcategoryCode;
			}
			set {
				exemptionSubcategoryCode = value;
			}
		}

		public string ExemptionDocumentCode {
			get {
				return exemptionDocumentCode;
			}
			set {
				exemptionDocumentCode = value;
			}
		}

		public string ExemptionTypeCode {
			get {
				return exemptionTypeCode;
			}
			set {
				exemptionTypeCode = value;
			}
		}

		public string ExemptionMethodCode {
			get {
				return exemptionMethodCode;
			}
			set {
				exemptionMethodCode = value;
			}
		}

		public string ExemptionSubtypeCode {
			get {
				return exemptionSubtypeCode;
			}
			set {
				exemptionSubtypeCode = value;
			}
		}

		public string ExemptionStartDate {
			get {
				return exemptionStartDate;
			}
			set {
				exemptionStartDate = value;
			}
		}

		public string ExemptionEndDate {
			get {
				return exemptionEndDate;
			}
			set {
				exemptionEndDate = value;
			}
		}

		public string NatureSummaryCode {
			get {
				return natureSummaryCode;
			}
			set {
				natureSummaryCode = value;
			}
		}

		public string NatureCategoryCode {
			get {
				return natureCategoryCode;
			}
			set {
				natureCategoryCode = value;
			}
		}

		public string NatureSubcode {
			get {
				return natureSubcode;
			}
			set {
				natureSubcode = value;
			}
		}

		public string ReductionRange {
			get {
				return reductionRange;
			}
			set {
				reductionRange = value;
			}
		}

		public string ReductionRate {
			get {
				return reductionRate;
			}
			set {
				reductionRate = value;
			}
		}

		public string ReductionAmount {
			get {
				return reductionAmount;
			}
			set {
				reductionAmount = value;
			}
		}

		public string ReductionDate {
			get {
				return reductionDate;
			}
			set {
				reductionDate = value;
			}
		}

		/// <summary>
		/// Assigns nothing, so every property reads null until it is set.
		/// </summary>
		public ExemptionInfo() {
		}
	}
}
