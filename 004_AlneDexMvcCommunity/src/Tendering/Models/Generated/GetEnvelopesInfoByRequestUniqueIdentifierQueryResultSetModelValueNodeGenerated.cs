/*
 * Wraps one envelope-info result-set model, with its three child nodes, as a value node through
 * MVCModelValueNodeBase; the concrete subclass forwards both constructors here, and the generated
 * collection uses it as its node type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Auto-Generated. A model that represents GetEnvelopesInfoByRequestUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Leaves the held model to the base default.
		/// </summary>
		public GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated() : base()
		{}

		/// <summary>
		/// Passes the given model straight to the base.
		/// </summary>
		public GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel value) : base(value)
		{}
	}
}
