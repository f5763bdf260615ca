/*
 * Abstract value node around one negotiation round result-row model. The parameterless constructor
 * leaves the value to MVCModelValueNodeBase, and the other passes the given model straight to that
 * base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// This class does no null check of its own. Its public subclass in the Models namespace
	/// forwards both constructor forms to these two.
	/// </summary>
	[System.Serializable]
	public abstract class GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel>
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeGenerated Constructor
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeGenerated()
		{
		}
		
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeGenerated Constructor
		/// </summary>
        /// <param name="value">Value of the Node</param>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel value) 
			: base(value)
		{
		}
	}
}
