/*
 * Wraps one PPI state result-set model as a value node through MVCModelValueNodeBase; the concrete
 * subclass forwards both constructors here, and the generated value-node collection uses it as its
 * node type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetContractNoticesStateByPPIQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticesStateByPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticesStateByPPIQueryResultSetModel>
	{
		/// <summary>
		/// Leaves the held model to the base default.
		/// </summary>
		public GetContractNoticesStateByPPIQueryResultSetModelValueNodeGenerated() : base()
		{}

		/// <summary>
		/// Passes the given model straight to the base.
		/// </summary>
		public GetContractNoticesStateByPPIQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetContractNoticesStateByPPIQueryResultSetModel value) : base(value)
		{}
	}
}
