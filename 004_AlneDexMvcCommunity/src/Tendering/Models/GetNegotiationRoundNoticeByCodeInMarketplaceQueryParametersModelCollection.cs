/*
 * Public collection of negotiation round parameters models. It gives the abstract NodeBase-derived
 * base a public parameterless constructor and its own Serializable mark.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelCollection Constructor
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelCollection()
		{
		}
	}
}
