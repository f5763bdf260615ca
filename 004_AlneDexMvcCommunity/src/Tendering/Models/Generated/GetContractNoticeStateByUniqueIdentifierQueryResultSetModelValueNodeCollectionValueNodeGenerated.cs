using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Automatically Generated. A model that represents GetContractNoticeStateByUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeStateByUniqueIdentifierQueryResultSetModel>
	{
	}
}
