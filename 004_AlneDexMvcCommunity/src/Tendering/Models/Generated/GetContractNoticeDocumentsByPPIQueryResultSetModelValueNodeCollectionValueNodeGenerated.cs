namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// Wrapper ValueNodeCollection class for GetContractNoticeDocumentsByPPIQueryResultSetModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeDocumentsByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode, GetContractNoticeDocumentsByPPIQueryResultSetModel>
	{
	}
}
