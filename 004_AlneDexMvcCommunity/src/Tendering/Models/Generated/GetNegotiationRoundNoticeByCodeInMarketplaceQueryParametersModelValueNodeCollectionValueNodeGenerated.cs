/*
 * Abstract collection node typed by the parameters value node and the parameters model through
 * MVCModelValueNodeCollectionBase. It adds nothing but a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Because it is abstract with a protected constructor, it is created only through a subclass,
	/// such as the public collection class in the Models namespace.
	/// </summary>
	[System.Serializable]
	public abstract class GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModel>
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated Constructor
		/// </summary>
		protected GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
