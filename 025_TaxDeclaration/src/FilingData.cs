/*
 * Groups one TaxpayerFilingForm, a list of SaveSkxxGridlb and one FssSlxxForm. All three start
 * null, so callers must assign each of them, including the list, before use.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
	public class FilingData {
		private TaxpayerFilingForm taxpayerForm;

		private List<SaveSkxxGridlb> taxLines;

		private FssSlxxForm acceptanceForm;

		public TaxpayerFilingForm nsrxxForm {
			get {
				return taxpayerForm;
			}
			set {
				taxpayerForm = value;
			}
		}

		public List<SaveSkxxGridlb> skxxGrid {
			get {
				return taxLines;
			}
			set {
				taxLines = value;
			}
		}

		public FssSlxxForm slxxForm {
			get {
				return acceptanceForm;
			}
			set {
				acceptanceForm = value;
			}
		}

		public FilingData() {
		}
	}
}
