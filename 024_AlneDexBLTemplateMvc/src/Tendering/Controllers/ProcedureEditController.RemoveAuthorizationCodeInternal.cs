/*
 * Removes a SIIF authorization code through the external integration service and then polls for
 * the result of the asynchronous request that the removal starts. RemoveAuthorizationCodeInternal
 * must run first. It stores the async request identifier in
 * Model.SiifAuthCodeAsyncRequestUniqueIdentifier and sets Model.WaitingForSiifResponse.
 * RequestSiifAuthCodeStateInternal reads that identifier, asks the common service for the request
 * and parses its XML content. It then updates the code, the message and the waiting flag in the
 * model. Both actions return an EmptyResult and write any refreshed markup for the four SIIF
 * elements through CreateHtmlTextWriter.
 */
using System.Xml.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Sends a removal request only when the integration, the PCI code and the current
        /// authorization code are all present and non-empty. Otherwise it adds an error to the
        /// message panel and renders nothing.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RemoveAuthorizationCodeInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The && chain short-circuits in this order, so SIIFIntegration.Value is known to be
            // non-null before its AuthorizationCode is read.
            if (Model.CurrentRequest.Value.SIIFIntegration != null
             && Model.CurrentRequest.Value.SIIFIntegration.Value != null
             && Model.PCICode != null && !string.IsNullOrEmpty(Model.PCICode.Value)
             && Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode != null && !string.IsNullOrEmpty(Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value))
            {
                // The service client stays open until the whole block ends, which includes the
                // rendering below.
                using (AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExternalIntegrationServiceClient esulComm = new AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExternalIntegrationServiceClient())
                {
                    // The request carries the current user context and copies its integration
                    // data, PCI code, authorization code and dossier identifier from the model.
                    AlneDex.Services.Marketplace.Contracts.ExternalIntegration.RemoveSIIFAuthorizationCodeRequestMessage request = new AlneDex.Services.Marketplace.Contracts.ExternalIntegration.RemoveSIIFAuthorizationCodeRequestMessage(CurrentUserContext);
                    request.SIIFIntegration = ExternalIntegrationModelsAdapter.Transform(Model.CurrentRequest.Value.SIIFIntegration.Value);
                    request.PCICode = Model.PCICode.Value;
                    request.AuthorizationCode = Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value;
                    request.BuyerDossierUniqueIdentifier = (string)Model.CurrentDossier.Value.UniqueIdentifier;
                    // A null response and a response with Success false both take the error
                    // branch.
                    var response = esulComm.RemoveSIIFAuthorizationCode(request);
                    if (response != null && response.Success)
                    {
                        // The localized sentence is used when it has a value, else its default.
                        // Storing the async identifier and setting the waiting flag is what lets
                        // RequestSiifAuthCodeStateInternal poll afterwards.
                        Model.SIIFMessage.Value = MarketplaceSentences.TenderingMessages.AsyncRequestMessage.HasValue ? MarketplaceSentences.TenderingMessages.AsyncRequestMessage.Value : MarketplaceSentences.TenderingMessages.AsyncRequestMessage.DefaultValue.Value;
                        Model.SiifAuthCodeAsyncRequestUniqueIdentifier.Value = response.AsyncRequestUniqueIdentifier;
                        Model.WaitingForSiifResponse.Value = true;
                    }
                    else
                    {
                        // On failure the async identifier and the waiting flag keep their previous
                        // values.
                        Model.SIIFMessage.Value = MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRemovalError.HasValue ? MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRemovalError.Value : MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRemovalError.DefaultValue.Value;
                    }

                    // The elements are initialized after the model changes so that they pick up
                    // the new message. They are rendered in a fixed order: code, message, request
                    // button, remove button.
                    InitializeAuthorizationCodeValueElement();
                    InitializeSIIFMessageValueElement();
                    InitializeRequestCodeButtonElement();
                    InitializeRemoveCodeButtonElement();
                    using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _txaAuthorizationCodeValue.Render(writer);
                        _txaSIIFMessageValue.Render(writer);
                        _btnRequestCodeButton.Render(writer);
                        _btnRemoveCodeButton.Render(writer);
                    }
                }
            }
            else
            {
                // No request is sent and no element is re-rendered in this case.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SIIFAuthorizationCode_Error2.Value);
            }
            // The action result is empty on every path. Any markup is output only through the
            // writer.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Polls the async request started by the removal. With no stored identifier it stops
        /// waiting at once, makes no service call and leaves auto-refresh unchanged.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RequestSiifAuthCodeStateInternal()
        {
            if (string.IsNullOrEmpty(Model.SiifAuthCodeAsyncRequestUniqueIdentifier.Value))
            {
                Model.WaitingForSiifResponse.Value = false;
                return new System.Web.Mvc.EmptyResult();
            }

            using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient commComm = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                var request = new GetAsyncRequestByUniqueIdentifierRequestMessage(CurrentUserContext);
                request.AsyncRequestUniqueIdentifier = Model.SiifAuthCodeAsyncRequestUniqueIdentifier.Value;
                // The lookup uses only the stored identifier and the current user context.
                var response = commComm.GetAsyncRequestByUniqueIdentifier(request);

                // If no request has been found, stop waiting.
                if (response.QueryResult == null)
                {
                    Model.WaitingForSiifResponse.Value = false;
                    return new System.Web.Mvc.EmptyResult();
                }

                // If request exists, but has not finished state, continue waiting.
                if (!response.QueryResult.State.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestStateDataContract.Finished) || response.QueryResult.ContentData == null)
                {
                    Model.WaitingForSiifResponse.Value = true;
                    return new System.Web.Mvc.EmptyResult();
                }

                // Else, check response.
                XDocument xDocument = XDocument.Parse(response.QueryResult.ContentData);
                // A finished response missing either element ends waiting, clears the identifier
                // and switches off auto-refresh, so the same request is not fetched again.
                if (xDocument.Root == null || xDocument.Root.Element("ResponseMessage") == null)
                {
                    Model.WaitingForSiifResponse.Value = false;
                    Model.SiifAuthCodeAsyncRequestUniqueIdentifier.Value = string.Empty;
                    _arfAuthCodeAutoRefresh.OnAutoRefresh = false;
                    _arfAuthCodeAutoRefresh.ValueNode = null;
                    return new System.Web.Mvc.EmptyResult();
                }
                if (xDocument.Root == null || xDocument.Root.Element("ResponseState") == null)
                {
                    Model.WaitingForSiifResponse.Value = false;
                    Model.SiifAuthCodeAsyncRequestUniqueIdentifier.Value = string.Empty;
                    _arfAuthCodeAutoRefresh.OnAutoRefresh = false;
                    _arfAuthCodeAutoRefresh.ValueNode = null;
                    return new System.Web.Mvc.EmptyResult();
                }

                // Both lookups are non-null here because of the two checks above.
                XElement responseMessage = xDocument.Root.Element("ResponseMessage");
                XElement responseState = xDocument.Root.Element("ResponseState");
                // Only the exact, case-sensitive text "EXITO" counts as success. Any other state,
                // including an empty one, takes the error branch.
                if (responseState != null && responseState.Value.Equals("EXITO"))
                {
                    if (responseMessage != null)
                    {
                        Model.WaitingForSiifResponse.Value = false;

                        long value;
                        // A message that parses as a long is treated as a newly issued code, and
                        // any other text as a completed removal. For example, "12345" and "-7" are
                        // stored as codes. "Removed", an empty text and "99999999999999999999"
                        // (beyond long.MaxValue) take the removal branch.
                        bool? isCode = responseMessage != null ? (long.TryParse(responseMessage.Value, out value)) : (bool?)null;
                        if (isCode != null && isCode.Value)
                        {
                            Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value = responseMessage.Value;
                            Model.SIIFMessage.Value = MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestSuccess.HasValue ? MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestSuccess.Value : MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestSuccess.DefaultValue.Value;
                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, MarketplaceSentences.ExternalIntegrationMessages.AuthorizationServicecallSuccess.Value);
                        }
                        else
                        {
                            // The message is formatted with the current code before the next lines
                            // add it to the panel and clear it, so this order must be kept.
                            Model.SIIFMessage.Value = MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRemovalSuccess.HasValue ? string.Format(MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRemovalSuccess.Value, Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value) : string.Format(MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRemovalSuccess.DefaultValue.Value, Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value);
                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, Model.SIIFMessage.Value);
                            Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value = null;
                        }
                        // The model is saved after either outcome, which persists the stored or
                        // cleared code.
                        Save(false, true, false, false, false, false);
                    }

                    // The elements are re-rendered from the updated model, in the same order as in
                    // the removal action.
                    InitializeAuthorizationCodeValueElement();
                    InitializeSIIFMessageValueElement();
                    InitializeRequestCodeButtonElement();
                    InitializeRemoveCodeButtonElement();
                    using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _txaAuthorizationCodeValue.Render(writer);
                        _txaSIIFMessageValue.Render(writer);
                        _btnRequestCodeButton.Render(writer);
                        _btnRemoveCodeButton.Render(writer);
                    }
                    // Clearing the identifier after rendering makes any later poll take the early
                    // return for an empty identifier.
                    Model.SiifAuthCodeAsyncRequestUniqueIdentifier.Value = string.Empty;
                }
                else
                {
                    // A non-EXITO state sets the code to an empty string rather than null. This
                    // branch does not save the model, and the async identifier is left as it was.
                    Model.WaitingForSiifResponse.Value = false;
                    Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value = string.Empty;
                    Model.SIIFMessage.Value = MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestError.HasValue ? MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestError.Value : MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestError.DefaultValue.Value;

                    InitializeAuthorizationCodeValueElement();
                    InitializeSIIFMessageValueElement();
                    InitializeRequestCodeButtonElement();
                    InitializeRemoveCodeButtonElement();
                    using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _txaAuthorizationCodeValue.Render(writer);
                        _txaSIIFMessageValue.Render(writer);
                        _btnRequestCodeButton.Render(writer);
                        _btnRemoveCodeButton.Render(writer);
                    }
                    // The panel error is added after the elements have been rendered.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestError.Value);
                }

            }
            // Auto-refresh is switched off on every path that reaches this point. The early
            // returns above, other than those for missing elements, skip this and leave it as it was.
            _arfAuthCodeAutoRefresh.OnAutoRefresh = false;
            // This clears the value node along with switching off auto-refresh, matching the
            // handling of missing elements above.
            _arfAuthCodeAutoRefresh.ValueNode = null;
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
