/*
 * Public value node wrapping one document result row model. It has an empty-value constructor and
 * one that forwards the given model to its abstract base, which passes it on to
 * MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Serializable must be repeated here because the attribute is not inherited from the base.
	/// </summary>
	[System.Serializable]
	public class GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNode Constructor
		/// </summary>
		public GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNode()
		{
		}
		
		/// <summary>
		/// GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNode Constructor
		/// </summary>
        /// <param name="value">Node Value</param>
		public GetMessagesDocumentsByRequestReferenceQueryResultSetModelValueNode(AlneDex.Mvc.Community.Tendering.Models.GetMessagesDocumentsByRequestReferenceQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
