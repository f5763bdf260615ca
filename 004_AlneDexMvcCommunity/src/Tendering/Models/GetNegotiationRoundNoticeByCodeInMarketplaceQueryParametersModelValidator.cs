/*
 * Concrete validator for the negotiation round parameters model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValidatorGenerated
	{
		/// <summary>
		/// Public so that the parameters model's base constructor can create one per model.
		/// OnValidate stays the base override that returns true.
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValidator()
		{
		}
	}
}
