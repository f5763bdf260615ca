/*
 * Public collection type for language result rows that adds only a parameterless constructor to
 * the base class it derives from.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetLanguagesFromContractNoticeQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.GetLanguagesFromContractNoticeQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// GetLanguagesFromContractNoticeQueryResultSetModelCollection Constructor
		/// </summary>
		public GetLanguagesFromContractNoticeQueryResultSetModelCollection()
		{
		}
	}
}
