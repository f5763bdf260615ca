/*
 * Handles the post that asks the external SIIF service for an authorization code for the current
 * procedure request. It saves the form first, then checks in a fixed order that a main category is
 * present, that a base price is defined and filled, and that a visible base price is not zero. The
 * first failing check supplies the user message. Only when every check passes and the SIIF
 * integration data and PCI code are present does it call the integration service, update the model
 * from the reply and re-render the affected elements into the response.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Messages;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controlador para edição de procedimentos
    /// </summary>
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Executa a ordem de request do codigo de autorizacao do SIIF.
        /// </summary>
        /// <param name="frmData">dados do formulario postado</param>
        /// <returns>resultado da execucao da action</returns>
        protected override ActionResult RequestAuthorizationCodeInternal(FormCollection frmData)
        {
            // Starts true and is cleared by the first failing check; each later check tests it
            // first, so only the first failure writes SIIFMessage.
            bool authorizationPossible = true;

            // Runs before any validation, so it happens whether or not the code request goes
            // ahead; the second argument is true only when a current request exists, has a value
            // and is enabled.
            Save(this.Model.CurrentDossier.IsEnabled, this.Model.CurrentRequest != null && this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.IsEnabled, false, false, false, false);

            // A null category field and an empty category value are treated alike.
            if (this.Model.BuyerDossierMainCategoryCode == null || string.IsNullOrEmpty(Model.BuyerDossierMainCategoryCode.Value))
            {
                if (authorizationPossible == true)
                {
                    authorizationPossible = false;
                    // Uses the localized sentence when it has a value and falls back to its
                    // default text otherwise; every message assignment below follows the same
                    // pattern.
                    this.Model.SIIFMessage.Value = AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestErrorMainCategoryNotFilled.HasValue ? AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestErrorMainCategoryNotFilled.Value : AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestErrorMainCategoryNotFilled.DefaultValue.Value;
                }
            }

            // This check fails unless DefineBasePrice is explicitly true and a base price value
            // exists, so a request with DefineBasePrice false or unset is also rejected here.
            if (!(this.Model.CurrentRequest != null && this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.DefineBasePrice != null && this.Model.CurrentRequest.Value.DefineBasePrice.Value.HasValue && this.Model.CurrentRequest.Value.DefineBasePrice.Value.Value && this.Model.CurrentRequest.Value.BasePrice != null && this.Model.CurrentRequest.Value.BasePrice.Value != null))
            {
                if (authorizationPossible == true)
                {
                    authorizationPossible = false;
                    this.Model.SIIFMessage.Value = AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestErrorBasePriceNotFilled.HasValue ? AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestErrorBasePriceNotFilled.Value : AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestErrorBasePriceNotFilled.DefaultValue.Value;
                }
            }

            // The zero check only applies when the base price field is visible; a hidden base
            // price of 0 is not rejected here.
            if (this.Model.CurrentRequest != null && this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.BasePrice != null && this.Model.CurrentRequest.Value.BasePrice.IsVisible && this.Model.CurrentRequest.Value.BasePrice.Value != null)
            {
                // For example, a visible base price of 0 that passed the previous check stops the
                // request with the equals-zero message.
                if (this.Model.CurrentRequest.Value.BasePrice.Value.Value == 0)
                {
                    if (authorizationPossible == true)
                    {
                        authorizationPossible = false;
                        this.Model.SIIFMessage.Value = AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestErrorBasePriceEqualsZero.HasValue
                            ? AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestErrorBasePriceEqualsZero.Value
                            : AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestErrorBasePriceEqualsZero.DefaultValue.Value;
                    }
                }
            }

            // A PCI code that is present but combined with a failed check, or with missing SIIF
            // integration data, falls through to the final else branch.
            if (this.Model.CurrentRequest != null && this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value != null && this.Model.PCICode != null && !string.IsNullOrEmpty(this.Model.PCICode.Value) && authorizationPossible != false)
            {
                // The client is disposed when the block ends, after the reply has been handled and
                // the elements rendered.
                using (ExternalIntegrationServiceClient externalIntegrationServiceClient = new ExternalIntegrationServiceClient())
                {
                    RequestSIIFAuthorizationCodeRequestMessage requestMessage = new RequestSIIFAuthorizationCodeRequestMessage(CurrentUserContext);

                    // Converts the request's SIIF integration model into the form the service
                    // message carries.
                    requestMessage.SIIFIntegration = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(this.Model.CurrentRequest.Value.SIIFIntegration.Value);
                    requestMessage.PCICode = this.Model.PCICode.Value;
                    requestMessage.BuyerDossierUniqueIdentifier = (string)this.Model.CurrentDossier.Value.UniqueIdentifier;
                    requestMessage.UNSPSCCode = this.Model.BuyerDossierMainCategoryCode.Value;
                    // The 0 fallback only applies when no base price value exists; the check at
                    // the top of the method already requires one before this point is reached.
                    requestMessage.BasePrice = this.Model.CurrentRequest.Value.BasePrice == null || this.Model.CurrentRequest.Value.BasePrice.Value == null ? 0 : this.Model.CurrentRequest.Value.BasePrice.Value.Value;

                    var responseMessage = externalIntegrationServiceClient.RequestSIIFAuthorizationCode(requestMessage);

                    // A null reply is handled the same way as a reply that reports failure.
                    if (responseMessage != null && responseMessage.Success)
                    {
                        // The returned code is written into the model so the re-rendered code
                        // field shows it.
                        this.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value = responseMessage.AuthorizationCode;
                        this.Model.SIIFMessage.Value = AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequested.HasValue ? AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequested.Value : AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequested.DefaultValue.Value;
                        // The asynchronous request identifier and the waiting flag are set only on
                        // success; a failed call leaves both unchanged.
                        this.Model.SiifAuthCodeAsyncRequestUniqueIdentifier.Value = responseMessage.AsyncRequestUniqueIdentifier;
                        this.Model.WaitingForSiifResponse.Value = true;
                    }
                    else
                    {
                        // On failure only the message changes; any existing authorization code is
                        // left as it was.
                        this.Model.SIIFMessage.Value = AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestError.HasValue ? AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestError.Value : AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestError.DefaultValue.Value;
                    }

                    // The four elements are rebuilt from the updated model so that the rendering
                    // below reflects the new code, message and button state.
                    InitializeAuthorizationCodeValueElement();
                    InitializeSIIFMessageValueElement();
                    InitializeRequestCodeButtonElement();
                    InitializeRemoveCodeButtonElement();

                    //Re-render
                    using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        // Only these four elements are written, which lets the page refresh just
                        // that part after the post.
                        _txaAuthorizationCodeValue.Render(writer);
                        _txaSIIFMessageValue.Render(writer);
                        _btnRequestCodeButton.Render(writer);
                        _btnRemoveCodeButton.Render(writer);
                    }
                }
            }
            else if (this.Model.PCICode == null || string.IsNullOrEmpty(this.Model.PCICode.Value))
            {
                // Used whenever the PCI code is missing, even if an earlier check failed; here the
                // sentence value is read directly, without the default-text fallback.
                this.AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SIIFAuthorizationCode_Error1.Value);
            }
            else
            {
                // This shows the message set by the first failed validation check above, or a
                // general request error when no check failed.
                if (authorizationPossible)
                {
                    // Reached when every check passed but the SIIF integration data on the current
                    // request was missing.
                    this.Model.SIIFMessage.Value = AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestError.HasValue ? AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestError.Value : AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.ExternalIntegrationMessages.AuthorizationRequestError.DefaultValue.Value;
                }
                // The panel message repeats SIIFMessage, so the user sees the same text in both
                // places.
                this.AddMessageToPanel(MessageType.Error, this.Model.SIIFMessage.Value);
            }

            // No view is returned; the only output is what was rendered in the service-call
            // branch, or nothing on the other paths.
            return new EmptyResult();
        }

    }
}
