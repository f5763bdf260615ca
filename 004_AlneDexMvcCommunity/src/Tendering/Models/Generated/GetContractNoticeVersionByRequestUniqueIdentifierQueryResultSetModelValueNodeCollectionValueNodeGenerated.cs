using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Automatically Generated. A model that represents GetContractNoticeVersionByRequestUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModel>
	{
	}
}
