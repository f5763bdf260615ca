using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// GetMessagesDocumentsByRequestReferenceQueryResultSetModelCollectionGenerated Node
	/// </summary>
	[System.Serializable]
	public abstract class GetMessagesDocumentsByRequestReferenceQueryResultSetModelCollectionGenerated : NodeBase<GetMessagesDocumentsByRequestReferenceQueryResultSetModel>
	{
		/// <summary>
		/// GetMessagesDocumentsByRequestReferenceQueryResultSetModelCollectionGenerated Constructor
		/// </summary>
		protected GetMessagesDocumentsByRequestReferenceQueryResultSetModelCollectionGenerated()
		{
		}
	}
}
