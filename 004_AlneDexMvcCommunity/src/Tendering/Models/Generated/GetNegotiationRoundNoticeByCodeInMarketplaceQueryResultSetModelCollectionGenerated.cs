using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelCollectionGenerated Node
	/// </summary>
	[System.Serializable]
	public abstract class GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel>
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelCollectionGenerated Constructor
		/// </summary>
		protected GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelCollectionGenerated()
		{
		}
	}
}
