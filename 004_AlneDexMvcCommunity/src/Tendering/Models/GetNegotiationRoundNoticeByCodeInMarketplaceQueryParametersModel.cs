/*
 * Public negotiation round parameters model. Construction runs the base constructor, which creates
 * and registers the Codes collection and attaches the parameters validator.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModel : AlneDex.Mvc.Community.Tendering.Models.Generated.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelGenerated
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModel Constructor
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModel()
		{
		}
	}
}
