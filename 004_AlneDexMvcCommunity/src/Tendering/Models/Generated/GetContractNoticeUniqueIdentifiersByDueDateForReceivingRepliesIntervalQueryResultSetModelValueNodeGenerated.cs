/*
 * Wraps one due-date interval result-set model, which carries a single identifier string node, as
 * a value node through MVCModelValueNodeBase; the concrete subclass in the Models namespace
 * forwards both of its constructors here, and the generated value-node collection names that
 * subclass as its node type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModel>
	{
		/// <summary>
		/// Sets nothing itself, so the held model is whatever the base default gives; the
		/// subclass's parameterless constructor runs this.
		/// </summary>
		public GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValueNodeGenerated() : base()
		{}

		/// <summary>
		/// Hands the given model unchanged to the base constructor; the subclass's one-argument
		/// constructor arrives here.
		/// </summary>
		public GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModel value) : base(value)
		{}
	}
}
