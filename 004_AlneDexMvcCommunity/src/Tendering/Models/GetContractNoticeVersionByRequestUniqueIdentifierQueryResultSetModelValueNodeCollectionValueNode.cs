using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// A model that represents GetContractNoticeVersionByRequestUniqueIdentifierQuery query result.
	/// A primary objective of this class is to create a concrete implementation for the
	/// AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated class
	/// so that the result set can be automatically mapped to this model by the framework.
	/// </summary>
	[Serializable]
	public class GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
