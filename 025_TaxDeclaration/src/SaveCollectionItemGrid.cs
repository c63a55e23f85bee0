/*
 * One element of the list that SaveSkxxGridlb exposes as CollectionItems, carrying two string
 * codes serialized under the JSON keys zspmDm and zszmDm.
 */
using Newtonsoft.Json;

namespace Tax.Declaration
{
	public class SaveCollectionItemGrid
	{
		private string _collectionSubitemCode;

		private string _collectionCode;

		[JsonProperty("zspmDm")]
		public string CollectionSubitemCode
		{
			get
			{
				return _collectionSubitemCode;
			}
			set
			{
				_collectionSubitemCode = value;
			}
		}

		[JsonProperty("zszmDm")]
		public string CollectionCode
		{
			get
			{
				return _collectionCode;
			}
			set
			{
				_collectionCode = value;
			}
		}
	}
}
