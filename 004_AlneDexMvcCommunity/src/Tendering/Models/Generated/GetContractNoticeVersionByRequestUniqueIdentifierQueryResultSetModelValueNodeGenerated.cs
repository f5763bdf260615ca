/*
 * Wraps one version result-set model, holding a single Int32 node, as a value node through
 * MVCModelValueNodeBase; the concrete subclass forwards both constructors here, and the generated
 * value-node collection uses it as its node type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetContractNoticeVersionByRequestUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Sets nothing itself, so the held model is the base default.
		/// </summary>
		public GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated() : base()
		{}

		/// <summary>
		/// Hands the given model unchanged to the base constructor.
		/// </summary>
		public GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModel value) : base(value)
		{}
	}
}
