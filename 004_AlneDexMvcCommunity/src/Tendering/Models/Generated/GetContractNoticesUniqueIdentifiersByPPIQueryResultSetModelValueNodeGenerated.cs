/*
 * Wraps one PPI identifier result-set model, holding a single string node, as a value node through
 * MVCModelValueNodeBase; the concrete subclass forwards both constructors here, and the generated
 * collection uses it as its node type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetContractNoticesUniqueIdentifiersByPPIQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModel>
	{
		/// <summary>
		/// Leaves the held model to the base default.
		/// </summary>
		public GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValueNodeGenerated() : base()
		{}

		/// <summary>
		/// Passes the given model straight to the base.
		/// </summary>
		public GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModel value) : base(value)
		{}
	}
}
