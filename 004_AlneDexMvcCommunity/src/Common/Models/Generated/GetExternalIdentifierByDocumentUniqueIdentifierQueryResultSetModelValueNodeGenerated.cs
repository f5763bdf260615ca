namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Value node implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		/// <summary>
		/// Constructor with initial setter for value.
		/// </summary>
		/// <param name="value">Bound model value.</param>
		public GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModel value) : base(value)
		{
		}
	}
}
