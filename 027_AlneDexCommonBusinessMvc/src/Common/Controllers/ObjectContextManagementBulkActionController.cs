/*
 * Restricts meta object context searches to the user's current company and replaces the delete
 * handler. Deleting reads the grid selection, sends the selected ids to the common service's
 * delete operation, clears the selection and re-runs the search. It then puts back the locally
 * trimmed result set before refreshing the grid and the message panel.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers
{
    using AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    /// <summary>
    /// Extends the generated base; only the two overrides below differ from it.
    /// </summary>
    public class ObjectContextManagementBulkActionController : ObjectContextManagementBulkActionControllerGenerated
    {
        /// <summary>
        /// The base fills the query first, so the company code set afterwards replaces any value
        /// the base assigned.
        /// </summary>
        protected override void FillQueryParameters(MetaObjectContextSearchQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);
            queryPrms.CompanyCode = CurrentUserContext.CurrentCompanyCode;
        }

        /// <summary>
        /// Order matters: the remaining rows are captured before PerformSearch(false) and written
        /// back to MatchingResult afterwards, so the grid shows the earlier results minus the
        /// deleted rows, not the new search output. The current page is kept only when more rows
        /// remain than DEFAULT_GRID_PAGE_SIZE; with a page size of 10, 25 remaining rows on page 2
        /// stay on page 2, while 8 rows reset to page 0. With no selection it only shows a warning
        /// and calls no service.
        /// </summary>
        protected override ActionResult DeleteMetaObjectContextsInternal()
        {
            // Verify grid selections
            if (((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)Model.MetaObjectContextsSelected).HasValue)
            {
                // Storing reference to grid result for re-use
                NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode>              storeReferenceToGridResult;

                // Storing parameter to later pass on to backend
                CustomList<long>                                                           selectedIds;

                // Selected and unselected meta object contexts
                GetSelectedMetaObjectContexts(out selectedIds, out storeReferenceToGridResult);

                // Initializing common services service client for making backend call
                using (CommonServiceClient commonClient = new CommonServiceClient())
                {
                    // Constructing and invoking service
                    MetaObjectContextDeleteRequestMessage   msg = new MetaObjectContextDeleteRequestMessage(CurrentUserContext)
                                                                {
                                                                    IdsToDelete = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds)
                                                                };

                    // Invoking backend service
                    commonClient.MetaObjectContextDelete(msg);
                }

                // Clearing selection
                ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)Model.MetaObjectContextsSelected).Value.ClearChildNodes();

                // Re-executing the search
                PerformSearch(false);

                // Assigning reference to updated result set
                ((ValueNodeBase<NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode>, NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode>>)Model.MatchingResult).Value = storeReferenceToGridResult;

                // Recalculating saving grid position
                int     savePos = (storeReferenceToGridResult.ChildNodesCount > DEFAULT_GRID_PAGE_SIZE) ? ((Model.PageNumber as ValueNodeBase<System.Nullable<int>, INode>).Value.Value) : 0;

                // Refreshing matching grid
                RefreshMatchingResultsGrid((int)savePos);

                // Refreshing message panel
                RefreshMessagePanel(MessageType.Information, "MetaObjectContexts deleted successfully");
            }
            else
                RefreshMessagePanel(MessageType.Warning, "Please select a MetaObjectContext to delete");

            // Both branches return an empty result; the visible changes come from the grid and
            // message-panel refreshes.
            return new EmptyResult();
        }
    }
}
