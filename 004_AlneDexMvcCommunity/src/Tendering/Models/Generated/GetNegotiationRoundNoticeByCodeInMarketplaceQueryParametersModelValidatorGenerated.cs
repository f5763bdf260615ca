/*
 * Validator base for the negotiation round parameters model, whose override accepts every node.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Validation;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[System.Serializable]
    public abstract class GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModel>
    {	
		/// <summary>
		/// node is never read, so this returns true even for null or an empty Codes collection. The
		/// concrete validator subclass keeps this behavior.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModel node)
        {
            bool result = true;
            return result;
        }
        
        protected GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValidatorGenerated()
        {
        }
    }
}
