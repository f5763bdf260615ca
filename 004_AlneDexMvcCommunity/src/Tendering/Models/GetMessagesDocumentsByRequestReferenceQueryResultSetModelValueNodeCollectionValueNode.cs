/*
 * Public collection value node for document result rows. Its public parameterless constructor
 * makes the abstract base, whose constructor is protected, creatable.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNode Constructor
		/// </summary>
		public GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeCollectionValueNode()
		{
		}
	}
}
