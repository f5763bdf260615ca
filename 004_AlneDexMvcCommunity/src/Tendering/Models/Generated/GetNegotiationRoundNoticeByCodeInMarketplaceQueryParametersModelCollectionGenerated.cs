using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelCollectionGenerated Node
	/// </summary>
	[System.Serializable]
	public abstract class GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelCollectionGenerated : NodeBase<GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModel>
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelCollectionGenerated Constructor
		/// </summary>
		protected GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelCollectionGenerated()
		{
		}
	}
}
