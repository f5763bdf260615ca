using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// A model that represents GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQuery query result.
	/// A primary objective of this class is to create a concrete implementation for the AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValidatorGenerated class
	/// so that the result set can be automatically mapped to this model by the framework.
	/// </summary>
	[Serializable]
	public class GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValidatorGenerated
	{
	}
}
