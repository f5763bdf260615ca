namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Collection class for GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel>
	{
	}
}
