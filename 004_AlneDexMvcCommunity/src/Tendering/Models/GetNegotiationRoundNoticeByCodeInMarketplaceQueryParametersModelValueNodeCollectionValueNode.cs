/*
 * Public collection value node for negotiation round parameters value nodes and models. Its public
 * parameterless constructor makes the abstract base, whose constructor is protected, creatable.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode Constructor
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode()
		{
		}
	}
}
