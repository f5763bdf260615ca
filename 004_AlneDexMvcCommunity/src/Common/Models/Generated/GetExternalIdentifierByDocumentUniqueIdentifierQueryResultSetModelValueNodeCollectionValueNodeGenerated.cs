namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Value node collection item implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNode, GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
