/*
 * Public, instantiable document result row. The base constructor already creates its five value
 * nodes and its validator, so this constructor adds nothing.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetMessagesDocumentsByRequestReferenceQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.GetMessagesDocumentsByRequestReferenceQueryResultSetModelGenerated
	{
		/// <summary>
		/// GetMessagesDocumentsByRequestReferenceQueryResultSetModel Constructor
		/// </summary>
		public GetMessagesDocumentsByRequestReferenceQueryResultSetModel()
		{
		}
	}
}
