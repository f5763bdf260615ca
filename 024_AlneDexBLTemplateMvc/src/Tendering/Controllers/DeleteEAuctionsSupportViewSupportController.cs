/*
 * Backs the modal dialog that deletes e-auction requests. The delete action sends every selected
 * identifier to the e-auction service in a single call. On success it closes the modal and calls
 * the opener's RefreshWidget action with a success message and the procedure request identifier;
 * on failure, or with nothing selected, it adds a panel message and returns EmptyResult. The label
 * overrides share the translation helpers on WidgetAuctionController. The order-by handler
 * re-sorts the auction list held in the model, processes the grid selection and renders the form
 * again.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class DeleteEAuctionsSupportViewSupportController : DeleteEAuctionsSupportViewSupportControllerGenerated
    {
        /// <summary>
        /// Implement internal assembly of DeleteEAuctions use case.
        /// </summary>        
        /// <returns>Requested action result.</returns>
        protected override ActionResult DeleteEAuctionsInternal()
        {
            // The service is contacted only when at least one row is selected; otherwise the else
            // branch shows a warning.
            if (Model.SelectedIds.Value.Any())
            {
                using (EauctionsServiceClient eauctionsClient = new EauctionsServiceClient())
                {
                    // The identifier list is created here, empty, so that AddRange below has a
                    // list to fill.
                    RemoveEAuctionRequestsRequestMessage removeEAuctionRequestsRequestMessage = new RemoveEAuctionRequestsRequestMessage(CurrentUserContext)
                    {
                        EAuctionRequestUniqueIdentifiers = new CustomListDataContract<string>()
                    };

                    // Every selected node's Value is copied, so a single request removes all
                    // chosen auction requests at once.
                    removeEAuctionRequestsRequestMessage.EAuctionRequestUniqueIdentifiers.AddRange(Model.SelectedIds.Value.Select(svn => svn.Value));

                    var removeEAuctionRequestsResponseMessage = eauctionsClient.RemoveEAuctionRequests(removeEAuctionRequestsRequestMessage);

                    // A null response counts as a failure, just like Success being false, and
                    // leads to the error message below.
                    if (removeEAuctionRequestsResponseMessage != null && removeEAuctionRequestsResponseMessage.Success)
                    {
                        string successMsg = "";
                        Dictionary<string, object> extraArgs = new Dictionary<string, object>();
                        // Both branches use the same sentence. For one selection, {0} receives the
                        // selected item; for several, it receives the result of Count() on
                        // SelectedIds.
                        if (Model.SelectedIds.Value.Count() == 1)
                        {
                            successMsg = BusinessLineSentences.EauctionsMessages.WidgetDeleteEAuctionRequestsSuccesMsg.Value;
                            successMsg = string.Format(successMsg, Model.SelectedIds.Value.First());
                        }
                        else
                        {
                            successMsg = BusinessLineSentences.EauctionsMessages.WidgetDeleteEAuctionRequestsSuccesMsg.Value;
                            successMsg = string.Format(successMsg, Model.SelectedIds.Count());
                        }

                        // The procedure request identifier is passed back to the opener along with
                        // the refresh arguments.
                        extraArgs.Add("selectedRequestUniqueIdentifier", Model.ProcedureRequestUniqueIdentifier.Value);
                        extraArgs.Add("isGridActionsAvailable", true);
                        // The keys "isGridActionsAvailable" and "IsGridActionsAvailable" differ
                        // only in case. A default Dictionary compares keys case-sensitively, so it
                        // keeps both. The lower-case entry is always true; the capitalised one
                        // copies the model value and falls back to true when the wrapper or its
                        // value is null.
                        extraArgs.Add("IsGridActionsAvailable", Model.IsGridActionsAvailable != null && Model.IsGridActionsAvailable.Value != null ? Model.IsGridActionsAvailable.Value.Value : true);

                        // Closes the modal and calls the opener using the route values Tendering,
                        // WidgetAuction and RefreshWidget, keyed by ModelKey.
                        return CloseModalAndCallOpenerAction("Tendering", "WidgetAuction", "RefreshWidget", Model.ModelKey.Value, extraArgs);
                    }

                    // Reached only after a failed or null response; execution continues to the
                    // EmptyResult at the end.
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.EauctionsMessages.DeleteEAuctionsError.Value);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.EauctionsMessages.WidgetNoSelectedEAuctionRequests.Value);
            }

            return new EmptyResult();
        }

        protected override TranslatorValueWrapper GetEAuctionStateLabel(object arg0)
        {
            return WidgetAuctionController.GetTranslatedEAuctionState(arg0);
        }

        protected override TranslatorValueWrapper GetRequestStateLabel(object arg0)
        {
            EAuctionRequestTemplateModelValueNode passedEAuctionRequestTemplateModel = (EAuctionRequestTemplateModelValueNode)arg0;
            // arg0 must be an EAuctionRequestTemplateModelValueNode or the cast throws. The stored
            // number becomes the contract enum, and its name (or its digits, when no member
            // matches) goes to the translator.
            var requestState = (AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestStateDataContract)Enum.ToObject(typeof(AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestStateDataContract), passedEAuctionRequestTemplateModel.Value.EAuctionRequestState.Value);

            return WidgetAuctionController.GetTranslatedRequestState(requestState.ToString());
        }

        protected override StringValueWrapper GetEAuctionTypeVersionLabel(object typeLabel, object versionLabel)
        {
            return WidgetAuctionController.GetTranslatedEAuctionTypeVersion(typeLabel, versionLabel);
        }

        /// <summary>
        /// This method handles the OrderBy event for grdDeleteEAuctionsGrid.
        /// </summary>
        protected override ActionResult DeleteEAuctionsGridOrderByInternal(string columnId, string sort, string grdDeleteEAuctionsGridSelection)
        {
            // The list and the criteria string are read out, changed by ref in the helper
            // according to columnId, and written back to the model.
            var eauctions = Model.EAuctionsForModalDialog.Value;
            string modelKey = Model.EAuctionsGridSearchCriteria.Value;
            WidgetAuctionController.SetEAuctionGridOrderBy(columnId, ref modelKey, ref eauctions);
            Model.EAuctionsForModalDialog.Value = eauctions;
            Model.EAuctionsGridSearchCriteria.Value = modelKey;
            // The selection argument is processed before the form is initialized and rendered,
            // after the model already holds the new order.
            ProcessDeleteEAuctionsSelectionArguments(grdDeleteEAuctionsGridSelection);

            UpdateCurrentContextUrl();
            InitializeDeleteEAuctionsFormElement();
            // The form is rendered through the created writer, which the using block disposes; the
            // action returns EmptyResult.
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _frmDeleteEAuctionsForm.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }
    }
}
