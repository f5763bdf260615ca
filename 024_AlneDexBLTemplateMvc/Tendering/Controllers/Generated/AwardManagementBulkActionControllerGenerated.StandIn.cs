// Stand-in for the product's own code: the piece of the generated award bulk action controller that holds what its grid's piece
// (AwardManagementBulkActionControllerGenerated.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultList.cs) names and no
// piece holds: the text of an award's state in a row, and the row's style rule, which this screen does not set (the row keeps the
// grid's style).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class AwardManagementBulkActionControllerGenerated
    {
        // The state's name (empty for none).
        protected virtual string GetEntityStateLabel(AwardStateDataContractValueNode state)
        {
            return state != null && state.Value.HasValue ? state.Value.Value.ToString() : string.Empty;
        }

        // The style rule of a result row: none on this screen.
        protected virtual void VerifyMainTableRowMiddleCell1FormGridRowCell1ResultListRowStyleValue(MVCViewGridRow row, AwardSearchQueryResultSetModelValueNode item)
        {
        }
    }
}
