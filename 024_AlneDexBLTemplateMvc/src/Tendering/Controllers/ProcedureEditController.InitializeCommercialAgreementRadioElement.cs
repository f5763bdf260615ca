/*
 * Adjusts the commercial agreement controls of the procedure edit screen and handles a request for
 * external SIIF integration data. The three Initialize overrides each call their base first, then
 * lock or hide a control when the current request's state is "InEditionAfterPublish" or
 * "InEditionAfterClosedForReplies". GetSIIFIntegrationInformationInternal checks the selected
 * items and the company's PCI data, sends the whole integration to
 * ExternalIntegrationServiceClient, and merges the returned integration back into the model. It
 * then posts panel messages, clears the selections and re-renders the budget settings fieldset.
 * Every return path gives an EmptyResult, so feedback reaches the user only through panel messages
 * and the rendered fieldset.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

/// <summary>
/// Namespace - Tendering.
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{

    /// <summary>
    /// Controller used to Edit Procedures
    /// </summary>
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Initializes the commercial agreement rad buttons.
        /// </summary>
        public override void InitializeCommercialAgreementRadioElement()
        {
            // The base call comes first so that the element exists and the IsEnabled value written
            // below is the last one set.
            base.InitializeCommercialAgreementRadioElement();

            // This four-part guard avoids null dereferences, and with no request or no state the
            // radio keeps whatever the base configured.
            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.State != null && Model.CurrentRequest.Value.State.HasValue)
            {
                // Only these two exact, case-sensitive state strings lock the control, so a state
                // such as "InEdition" leaves it enabled.
                if (Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterPublish") || Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterClosedForReplies"))
                {
                    _rdbgCommercialAgreementRadio.IsEnabled = false;
                }
            }

        }

        /// <summary>
        /// Initializes the remove selected commercial agreement gen element.
        /// </summary>
        public override void InitializeRemoveSelectedCommercialAgreementGenElement()
        {
            base.InitializeRemoveSelectedCommercialAgreementGenElement();
            // This is the same request and state guard as for the radio element, so a missing
            // state leaves the base visibility in place.
            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.State != null && Model.CurrentRequest.Value.State.HasValue)
            {
                if (Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterPublish") || Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterClosedForReplies"))
                {
                    // The visibility is replaced with a delegate that always yields false, which
                    // hides the remove button whenever it is evaluated.
                    _btnRemoveSelectedCommercialAgreementGen.IsVisible = new DelegateValueWrapper<bool?>(() => false);
                }
            }
        }

        /// <summary>
        /// Initializes the add commercial agreement gen element.
        /// </summary>
        public override void InitializeAddCommercialAgreementGenElement()
        {
            base.InitializeAddCommercialAgreementGenElement();
            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.State != null && Model.CurrentRequest.Value.State.HasValue)
            {
                if (Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterPublish") || Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterClosedForReplies"))
                {
                    // The add button is hidden in the same way, so neither button is offered in
                    // these two post-publication states.
                    _btnAddCommercialAgreementGen.IsVisible = new DelegateValueWrapper<bool?>(() => false);
                }
            }
        }

        /// <summary>
        /// Gets the SIIF integration information internal.
        /// </summary>
        /// <param name="frmData">The FRM data.</param>
        /// <returns><see cref="ActionResult"/></returns>
        protected override ActionResult GetSIIFIntegrationInformationInternal(FormCollection frmData)
        {
            // A missing or childless selection node stops here with a warning and makes no service
            // call.
            if (Model.SelectedSIIFIntegrationItems.Value == null || Model.SelectedSIIFIntegrationItems.Value.ChildNodesCount == 0)
            {
                AddMessageToPanel(
                    MessageType.WARNING,
                    BusinessLineSentences.TenderingMessages.SIIFInformationNoItemsSelected.Value
                );

                return new EmptyResult();
            }

            // If the stored integration has no items tree, the code skips to the final "not valid"
            // warning.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.Items != null && Model.CurrentRequest.Value.SIIFIntegration.Value.Items.Value != null)
            {
                // The code goes on when the company is not registered (null or false), or is
                // registered with a non-empty PCI code. For example, registered with PCICode ""
                // falls to the "not valid" warning.
                if ((!Model.CompanyRegisterInSIIF.HasValue || Model.CompanyRegisterInSIIF.Value == false)
                    || (Model.CompanyRegisterInSIIF.Value == true && Model.PCICode != null
                    && !string.IsNullOrEmpty(Model.PCICode.Value)))
                {
                    NodeBase<SIIFIntegrationItemModelValueNode> selectedProdutsTreeNode = Model.CurrentRequest.Value.SIIFIntegration.Value.Items.Value;

                    // This matches items against only the first selected identifier, so any
                    // further selections are not checked here.
                    Func<SIIFIntegrationItemModelValueNode, bool> condition = (item) => item.Value.UniqueIdentifier.Value == Model.SelectedSIIFIntegrationItems.Value.First().Value;

                    // A matched item without a PCI code ends the request with a warning before the
                    // client is created.
                    if (selectedProdutsTreeNode.FirstOrDefault(condition).Value.PCICode.Value == null)
                    { 
                            AddMessageToPanel(
                                MessageType.WARNING,
                                BusinessLineSentences.TenderingMessages.SIIFInformationEmptyPCICode.Value
                            );

                            return new EmptyResult();
                    }

                    // The using block disposes the service client once the call and the response
                    // handling finish.
                    using (var client = new ExternalIntegrationServiceClient())
                    {

                        GetSIIFIntegrationInformationRequestMessage request =
                            new GetSIIFIntegrationInformationRequestMessage(CurrentUserContext);

                        // The whole integration, not just the selected items, is converted into
                        // the service contract form.
                        request.SIIFIntegration = Model.CurrentRequest.Value.SIIFIntegration.Value.Transform();

                        // This sends null when the model has no PCI code node.
                        request.PCICode = Model.PCICode != null ? Model.PCICode.Value : null;

                        request.IsFromContract = false;

                        var response = client.GetSIIFIntegrationInformation(request);

                        if (response != null && response.UpdatedSIIFIntegration != null)
                        {
                            // The model takes the service's updated integration before the
                            // messages are chosen, so a failed response that still carries data
                            // also updates the model.
                            Model.CurrentRequest.Value.SIIFIntegration.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.Transform(response.UpdatedSIIFIntegration);
                            // On success an information message combines the service text with the
                            // support sentence. A failure with text gives a warning built the same
                            // way, and a failure without text gives the generic error.
                            if (response.Success)
                            {
                                AddMessageToPanel(
                                    Fenlalio.CommonLibrary.Messages.MessageType.INFORMATION,
                                    response.Message + ". " + BusinessLineSentences.TenderingMessages.SIIFIntegrationSupportMessage.Value
                                );
                            }
                            else if (!string.IsNullOrEmpty(response.Message))
                            {
                                AddMessageToPanel(
                                    Fenlalio.CommonLibrary.Messages.MessageType.WARNING,
                                    response.Message + ". " + BusinessLineSentences.TenderingMessages.SIIFIntegrationSupportMessage.Value
                                );
                            }
                            else
                            {
                                AddMessageToPanel(
                                    Fenlalio.CommonLibrary.Messages.MessageType.WARNING,
                                    BusinessLineSentences.TenderingMessages.SIIFIntegrationError.Value
                                );
                            }
                        }
                        else
                        {
                            // A null response or missing updated integration leaves the model
                            // unchanged and shows the generic error.
                            AddMessageToPanel(
                                    Fenlalio.CommonLibrary.Messages.MessageType.WARNING,
                                    BusinessLineSentences.TenderingMessages.SIIFIntegrationError.Value
                            );
                        }
                    }

                    //Reset for checkboxes.
                    foreach (var item in Model.CurrentRequest.Value.SIIFIntegration.Value.Items.Value)
                    {
                        // Every item's checkbox state is cleared after the call, whatever the
                        // outcome, so the re-rendered list shows nothing ticked.
                        item.Value.IsSelected.Value = null;
                    }

                    //Reset for selected items.
                    Model.SelectedSIIFIntegrationItems.Value = new NodeBase<StringValueNode>();

                    //Reset for Budgetsettings.
                    InitializeBudgetSettingsElement();

                    // The rebuilt budget settings fieldset is written through this writer, while
                    // the returned ActionResult carries no content.
                    using (var writer = CreateHtmlTextWriter())
                    {
                        _fdsBudgetSettings.Render(writer);
                    }
                }
                else
                {
                    // This is reached when the company is registered but has a null or empty PCI
                    // code.
                    AddMessageToPanel(
                            Fenlalio.CommonLibrary.Messages.MessageType.WARNING,
                            BusinessLineSentences.TenderingMessages.SIIFInformationNotValid.Value
                    );
                }
            }
            else
            {
                // This is reached when the integration items tree or its value is null.
                AddMessageToPanel(
                        Fenlalio.CommonLibrary.Messages.MessageType.WARNING,
                        BusinessLineSentences.TenderingMessages.SIIFInformationNotValid.Value
                );
            }
            // All paths, valid or not, end with an empty result after their messages are queued.
            return new EmptyResult();
        }
    }
}
