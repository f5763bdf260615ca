/*
 * Public collection value node for language result rows. Its only member is a parameterless
 * constructor, so all collection behavior comes from the base class.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetLanguagesFromContractNoticeQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetLanguagesFromContractNoticeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// GetLanguagesFromContractNoticeQueryResultSetModelValueNodeCollectionValueNode Constructor
		/// </summary>
		public GetLanguagesFromContractNoticeQueryResultSetModelValueNodeCollectionValueNode()
		{
		}
	}
}
