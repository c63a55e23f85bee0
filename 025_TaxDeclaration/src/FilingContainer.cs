/*
 * Wraps a single FilingData as Filing, which stays null until it is set.
 */
namespace Tax.Declaration
{
	public class FilingContainer {
		private FilingData filing;

		public FilingData Filing {
			get {
				return filing;
			}
			set {
				filing = value;
			}
		}

		public FilingContainer() {
		}
	}
}
