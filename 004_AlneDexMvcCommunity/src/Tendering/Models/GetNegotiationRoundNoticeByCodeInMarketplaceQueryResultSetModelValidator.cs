/*
 * Concrete validator for the negotiation round result row.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Public so that the result row's base constructor can create one per model. OnValidate
		/// stays the base override that returns true.
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValidator()
		{
		}
	}
}
