/*
 * Public collection of document result rows. It gives the abstract NodeBase-derived base a public
 * parameterless constructor and its own Serializable mark, which is not inherited.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetMessagesDocumentsByRequestReferenceQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.GetMessagesDocumentsByRequestReferenceQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// GetMessagesDocumentsByRequestReferenceQueryResultSetModelCollection Constructor
		/// </summary>
		public GetMessagesDocumentsByRequestReferenceQueryResultSetModelCollection()
		{
		}
	}
}
