/*
 * Cancels, in one bulk request, the procedure replies a user has selected in a search result list,
 * then refreshes that list in place. The cancel handler copies the selected IDs from the model
 * into a list and sends them to the tendering service. It then removes the same IDs from the
 * model's matching results, so the page shows the change without running the search again. It
 * rebuilds the main form from the trimmed model and writes its HTML straight to the response,
 * which is why the action returns an empty result.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Validators;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// ProcedureReplyManagement Bulk Action controller for MVC implementation
    /// </summary>
    public class ProcedureReplyManagementBulkActionController : ProcedureReplyManagementBulkActionControllerGenerated
    {
         
        /// <summary>
        /// Fill Query Parameters 
        /// </summary>
        /// <param name="queryPrms"></param>
        protected override void FillQueryParameters(ProcedureReplyIndexedSearchQueryParametersDataContract queryPrms)
        {
            // Adds no filters of its own, so the query parameters are exactly those the base class
            // sets.
            base.FillQueryParameters(queryPrms);
        }

        /// <summary>
        /// Handler for the bulk action execution CancelProcedureRepliesProcedureReplys
        /// </summary>        
        /// <returns>HTML</returns>
        protected override ActionResult CancelProcedureRepliesProcedureReplysInternal()
        {
            // Implement Action business, first check server rules
            if (this.Model.ProcedureReplysSelected.Value.ChildNodesCount > 0)
            {
                // With at least one selection, the IDs are gathered into a service list contract;
                // an empty selection skips the service call and only shows a warning.
                CustomListDataContract<Int64> procedureReplyIds = new CustomListDataContract<Int64>();
                foreach(Int64ValueNode procedureReplyId in this.Model.ProcedureReplysSelected.Value)
                {
                    procedureReplyIds.Items.Add(procedureReplyId.Value.Value);
                }

                // The client is disposed when this block ends, after the form has been rendered,
                // so the whole refresh runs while the client is still open.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // Results are removed only after this call returns; if it throws, the model
                    // keeps its rows and no success message is added.
                    tenderingServiceClient.CancelProcedureReplies(
                        new CancelProcedureRepliesRequestMessage(this.CurrentUserContext)
                        {
                            ProcedureRepliesId = procedureReplyIds
                         }
                     );
                    //loop through the selected items, and manualy remove them from our updated results dataset
                    foreach (Int64ValueNode id in this.Model.ProcedureReplysSelected.Value)
                    {
                        // Each selected ID is matched against the result items' Ids; when no row
                        // matches, FirstOrDefault yields the default and that is passed to
                        // RemoveChildNode unchanged.
                        this.Model.MatchingResult.Value.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(item => item.Value.Id.Value == id.Value.Value));
                    }
                    //reload the main form element, and rerender it
                    InitializeMainFormElement();
                    // InitializeMainFormElement must run first so that the rendered form is built
                    // from the trimmed results rather than the old ones.
                    using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
                    {
                        _frmMainForm.Render(writer);
                    }
                    AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ProcedureReplyManagementBulkActionCancelProcedureRepliesSuccess.Value);
                }
            }
            else
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ProcedureReplyManagementBulkActionCancelProcedureRepliesSelectionValidation.Value);
            // On the success path the HTML has already been written to Response.Output, so no view
            // result is returned here.
            return new EmptyResult();
        }
    }
}
