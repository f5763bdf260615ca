namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Value node collection implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelCollectionGenerated() : base()
		{
		}
	}
}
