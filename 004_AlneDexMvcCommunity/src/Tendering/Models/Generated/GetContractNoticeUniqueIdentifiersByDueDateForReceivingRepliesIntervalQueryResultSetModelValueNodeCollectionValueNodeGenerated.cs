using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Automatically Generated. A model that represents GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModel>
	{
	}
}
