/*
 * Backs the modal dialog that copies an e-auction request. The copy action checks the model's
 * selected identifiers, sends the first one to the e-auction service, and on success closes the
 * modal and calls the opener's RefreshWidget action with a formatted success message. The label
 * overrides hand state and type/version translation to static helpers on WidgetAuctionController.
 * The order-by handler re-sorts the auction list held in the model, processes the grid selection
 * and renders the form again.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System;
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
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Eauctions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class CopyEAuctionSupportViewSupportController : CopyEAuctionSupportViewSupportControllerGenerated
    {

        /// <summary>
        /// Implement internal assembly of CopyEAuction use case.
        /// </summary>        
        /// <returns>Requested action result.</returns>
        protected override ActionResult CopyEAuctionInternal()
        {
            // With nothing selected the method stops early with a warning and an EmptyResult, so
            // the service is never called.
            if (!Model.SelectedIds.Value.Any())
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.EauctionsMessages.WidgetNoSelectedEAuctionRequests.Value);
                return new EmptyResult();
            }

            using (EauctionsServiceClient eauctionsClient = new EauctionsServiceClient())
            {
                // Only the first selected identifier is sent. FirstOrDefault cannot return the
                // default here, because the empty case has already returned above.
                CopyEAuctionRequestRequestMessage copyEAuctionRequestRequestMessage = new CopyEAuctionRequestRequestMessage(CurrentUserContext)
                {
                    EAuctionRequestUniqueIdentifier = Model.SelectedIds.Value.FirstOrDefault().Value
                };
                
                var copyEAuctionRequestsResponseMessage = eauctionsClient.CopyEAuctionRequest(copyEAuctionRequestRequestMessage);

                // A null response is handled the same as Success being false: both fall through to
                // the error message and the final EmptyResult.
                if (copyEAuctionRequestsResponseMessage != null && copyEAuctionRequestsResponseMessage.Success)
                {
                    string successMsg = "";
                    // Both branches format the same sentence. With one selection, placeholder {0}
                    // receives the selected item itself; otherwise it receives the result of
                    // Count() on SelectedIds.
                    if (Model.SelectedIds.Value.Count() == 1)
                    {
                        successMsg = BusinessLineSentences.EauctionsMessages.WidgetCopyEAuctionRequestsSuccesMsg.Value;
                        successMsg = string.Format(successMsg, Model.SelectedIds.Value.First());
                    }
                    else
                    {
                        successMsg = BusinessLineSentences.EauctionsMessages.WidgetCopyEAuctionRequestsSuccesMsg.Value;
                        successMsg = string.Format(successMsg, Model.SelectedIds.Count());
                    }

                    // IsGridActionsAvailable falls back to true when either the wrapper or its
                    // nullable value is null.
                    var extraArgs = new Dictionary<string, object>() {
                        { "SuccessMsg", successMsg } ,
                        { "IsGridActionsAvailable", Model.IsGridActionsAvailable!= null && Model.IsGridActionsAvailable.Value!= null?Model.IsGridActionsAvailable.Value.Value:true },
                    };

                    // Passes ModelKey and these arguments to the opener with the route values
                    // Tendering, WidgetAuction and RefreshWidget while closing the modal.
                    return CloseModalAndCallOpenerAction("Tendering", "WidgetAuction", "RefreshWidget", Model.ModelKey.Value, extraArgs);
                }

                AddMessageToPanel(MessageType.Error, BusinessLineSentences.EauctionsMessages.CopyEAuctionsError.Value);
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
            // The cast throws InvalidCastException unless arg0 is an
            // EAuctionRequestTemplateModelValueNode. Enum.ToObject turns the stored number into
            // the contract enum so it can be passed by name. A number with no matching member
            // still converts, and ToString then yields just its digits.
            var requestState = (AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestStateDataContract)Enum.ToObject(typeof(AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestStateDataContract), passedEAuctionRequestTemplateModel.Value.EAuctionRequestState.Value);

            return WidgetAuctionController.GetTranslatedRequestState(requestState.ToString());
        }

        protected override StringValueWrapper GetEAuctionTypeVersionLabel(object typeLabel, object versionLabel)
        {
            return WidgetAuctionController.GetTranslatedEAuctionTypeVersion(typeLabel, versionLabel);
        }

        /// <summary>
        /// This method handles the OrderBy event for grdCopyEAuctionsGrid.
        /// </summary>
        protected override ActionResult CopyEAuctionGridOrderByInternal(string columnId, string sort, string grdDeleteEAuctionsGridSelection)
        {
            // The widget helper reorders the list stored in the model by columnId and updates the
            // search-criteria string, both through ref. Both values are written back into the
            // model before the form is built.
            var eauctions = Model.EAuctionsForModalDialog.Value;
            string modelKey = Model.EAuctionsGridSearchCriteria.Value;
            WidgetAuctionController.SetEAuctionGridOrderBy(columnId, ref modelKey, ref eauctions);
            Model.EAuctionsForModalDialog.Value = eauctions;
            Model.EAuctionsGridSearchCriteria.Value = modelKey;
            ProcessCopyEAuctionSelectionArguments(grdDeleteEAuctionsGridSelection);

            // The context URL is updated and the form is initialized only after the model holds
            // the new order, so rendering reads the sorted list.
            UpdateCurrentContextUrl();
            InitializeCopyEAuctionFormElement();
            // The using block disposes the writer once the form has been rendered; the action
            // itself returns EmptyResult.
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _frmCopyEAuctionForm.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }
    }
}
