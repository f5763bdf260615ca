/*
 * Abstract value node around one negotiation round parameters model. Its two public constructors
 * forward to MVCModelValueNodeBase, and the second passes the given model straight to that base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Public constructors on an abstract class are reachable only from subclass constructors, and
	/// the Models namespace subclass uses both forms. SerializableAttribute is not inherited, so
	/// that subclass marks itself too.
	/// </summary>
	[System.Serializable]
	public abstract class GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModel>
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeGenerated Constructor
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeGenerated()
		{
		}
		
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeGenerated Constructor
		/// </summary>
        /// <param name="value">Value of the Node</param>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModel value) 
			: base(value)
		{
		}
	}
}
