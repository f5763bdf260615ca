/*
 * Abstract collection node that binds the result-row value-node type to the result-row model type
 * through MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Only a protected constructor is declared, so instances come from a subclass such as the
	/// public one in the Models namespace. That subclass re-applies Serializable, since the
	/// attribute is not inherited.
	/// </summary>
	[System.Serializable]
	public abstract class GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel>
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated Constructor
		/// </summary>
		protected GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
