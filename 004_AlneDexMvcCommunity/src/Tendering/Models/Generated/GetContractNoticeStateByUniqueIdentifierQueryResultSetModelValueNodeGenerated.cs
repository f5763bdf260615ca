/*
 * Wraps one contract notice state result-set model as a value node through MVCModelValueNodeBase;
 * the concrete subclass forwards both constructors here, and the generated value-node collection
 * uses it as its node type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetContractNoticeStateByUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeStateByUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Sets nothing itself, so the held model is whatever the base default gives.
		/// </summary>
		public GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValueNodeGenerated() : base()
		{}

		/// <summary>
		/// Hands the given model unchanged to the base constructor.
		/// </summary>
		public GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeStateByUniqueIdentifierQueryResultSetModel value) : base(value)
		{}
	}
}
