using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// A model that represents GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQuery query result.
	/// A primary objective of this class is to create a concrete implementation for the AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValueNodeGenerated class
	/// so that the result set can be automatically mapped to this model by the framework.
	/// </summary>
	[Serializable]
	public class GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Needed by the framework, which can build the wrapper before the row exists.
		/// </summary>
		public GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValueNode() : base()
		{}

		/// <summary>
		/// Wraps a row that has already been populated, so that it can sit in the tree as one
		/// value. Collections of this query's results hold these wrappers.
		/// </summary>
		public GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValueNode(GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModel value) : base(value)
		{}
	}
}
