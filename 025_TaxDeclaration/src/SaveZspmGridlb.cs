/*
 * Wraps a single subitem code under the JSON key zspmDm, serving as the element type of
 * SaveSkxxGridlb.zspmGrid.
 */
using Newtonsoft.Json;

namespace Tax.Declaration
{
	public class SaveZspmGridlb
	{
		private string _subitemCode;

		[JsonProperty("zspmDm")]
		public string SubitemCode
		{
			get
			{
				return _subitemCode;
			}
			set
			{
				_subitemCode = value;
			}
		}
	}
}
