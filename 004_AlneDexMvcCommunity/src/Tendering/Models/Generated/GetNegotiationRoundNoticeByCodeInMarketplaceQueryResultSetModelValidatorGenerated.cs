/*
 * Validator base for the negotiation round result row, whose override performs no field checks.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Validation;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[System.Serializable]
    public abstract class GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel>
    {	
		/// <summary>
		/// Returns true without reading node, so an empty Code, a zero ProcedureProfileVersion or a
		/// null argument all pass here.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
        
        protected GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValidatorGenerated()
        {
        }
    }
}
