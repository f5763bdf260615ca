/*
 * Two actions send the current amendment's SIIF integration data to an external integration
 * service and write the service's updated data back into the model. Both first require the
 * amendment to have an item list and, when the company is registered in SIIF, a non-empty PCI
 * code; otherwise they post a warning. The fetch action also needs a selected item that carries a
 * PCI code, then clears every selection and re-renders the budget settings fieldset. The validate
 * action also sends the base price and re-renders the CDP grid and the SIIF table. Both return an
 * empty result, so the response consists of panel messages plus whatever is rendered through the
 * writer from CreateHtmlTextWriter.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        protected override ActionResult GetSIIFIntegrationInformationInternal(FormCollection frmData)
        {
            // A missing or empty selection stops here, before any service call.
            if (Model.SelectedSIIFIntegrationItems.Value == null || Model.SelectedSIIFIntegrationItems.Value.ChildNodesCount == 0)
            {
                AddMessageToPanel(MessageType.Warning, TenderingMessages.SIIFInformationNoItemsSelected.Value);
                return new EmptyResult();
            }

            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.Items != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value != null)
            {
                // The check passes when the registration flag has no value or is false; only a
                // registered company must also supply a non-empty PCI code.
                if (!Model.CompanyRegisterInSIIF.HasValue || Model.CompanyRegisterInSIIF.Value == false || (Model.CompanyRegisterInSIIF.Value == true && Model.PCICode != null && !string.IsNullOrEmpty(Model.PCICode.Value)))
                {
                    var ItemPCIList = Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value;
                    // Only the first selected value is matched against the items'
                    // UniqueIdentifier, so any further selections are ignored.
                    var SelectedItem = ItemPCIList.FirstOrDefault(item => item.Value.UniqueIdentifier.Value == Model.SelectedSIIFIntegrationItems.Value.First().Value);
                    // A selected item without a PCI code produces a warning and an early return,
                    // so the service is never called for it.
                    if (SelectedItem.Value.PCICode.Value == null)
                    {
                        AddMessageToPanel(MessageType.Warning, TenderingMessages.SIIFInformationEmptyPCICode.Value);
                        return new EmptyResult();
                    }
                        

                    // The using block disposes the client right after this single call.
                    using (var siifService = new ExternalIntegrationServiceClient())
                    {
                        var request = new GetSIIFIntegrationInformationRequestMessage(CurrentUserContext);
                        request.SIIFIntegration = ExternalIntegrationModelsAdapter.Transform(Model.CurrentAmendment.Value.SIIFIntegration.Value);
                        request.PCICode = Model.PCICode.Value;
                        request.IsFromContract = false;
                        var response = siifService.GetSIIFIntegrationInformation(request);
                        if (response != null && response.UpdatedSIIFIntegration != null)
                        {
                            // The model's integration is replaced by the adapter's result, which
                            // is built from the current value and the response's updated data.
                            Model.CurrentAmendment.Value.SIIFIntegration.Value = ExternalIntegrationModelsAdapter.Transform(Model.CurrentAmendment.Value.SIIFIntegration.Value, response.UpdatedSIIFIntegration);

                            // A success message and a message-bearing failure both append the
                            // support text to the service's message; a failure with an empty
                            // message falls back to the generic error text.
                            if (response.Success)
                                AddMessageToPanel(MessageType.Success, response.Message + ". " + TenderingMessages.SIIFIntegrationSupportMessage.Value);
                            else if (!string.IsNullOrEmpty(response.Message))
                                AddMessageToPanel(MessageType.Warning, response.Message + ". " + TenderingMessages.SIIFIntegrationSupportMessage.Value);
                            else
                                AddMessageToPanel(MessageType.Warning, TenderingMessages.SIIFIntegrationError.Value);
                        }
                        else
                        {
                            // A null response or one without updated data leaves the model's
                            // integration untouched.
                            AddMessageToPanel(MessageType.Warning, TenderingMessages.SIIFIntegrationError.Value);
                        }
                    }
                    // This reset runs after the service block whatever its outcome, so every item
                    // ends up with a null selection flag.
                    foreach (var item in Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value)
                    {
                        item.Value.IsSelected.Value = null;
                    }
                    // Replacing the selection with an empty node means a repeated call hits the
                    // no-items warning until the user selects again.
                    Model.SelectedSIIFIntegrationItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();
                    // The fieldset is re-initialised before rendering so that it reflects the
                    // updated model and the cleared selections.
                    InitializeBudgetSettingsAmendmentElement();

                    using (var htmlTextWriter = CreateHtmlTextWriter())
                    {
                        _fdsBudgetSettingsAmendment.Render(htmlTextWriter);
                    }
                }
                else
                    AddMessageToPanel(MessageType.Warning, TenderingMessages.SIIFInformationNotValid.Value);
            }
            else
                AddMessageToPanel(MessageType.Warning, TenderingMessages.SIIFInformationNotValid.Value);
            return new EmptyResult();
        }

        protected override ActionResult ValidateSIIFIntegrationInformationInternal(FormCollection frmData)
        {
            // The result is true only when the flag exists, holds a value, and that value is true;
            // a missing or null flag counts as no permission.
            var hasPCICodePermission = (Model.CompanyRegisterInSIIF != null && Model.CompanyRegisterInSIIF.HasValue) ? (Model.CompanyRegisterInSIIF.Value.HasValue ? Model.CompanyRegisterInSIIF.Value.Value : false) : false;
            if (Model.CurrentAmendment.Value.SIIFIntegration.Value.Items != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value != null)
            {
                if (!hasPCICodePermission || (hasPCICodePermission && Model.PCICode != null && !string.IsNullOrEmpty(Model.PCICode.Value)))
                {
                    using (var siifService = new ExternalIntegrationServiceClient())
                    {
                        var request = new ValidateSIIFIntegrationInformationRequestMessage(CurrentUserContext);
                        request.SIIFIntegration = ExternalIntegrationModelsAdapter.Transform(Model.CurrentAmendment.Value.SIIFIntegration.Value);
                        request.PCICode = Model.PCICode.Value;
                        // A missing base price is sent as null rather than skipped.
                        request.RequestBasePrice = Model.CurrentAmendment.Value.BasePrice == null ? null : Model.CurrentAmendment.Value.BasePrice.Value;
                        var response = siifService.ValidateSIIFIntegrationInformation(request);
                        if (response != null && response.UpdatedSIIFIntegration != null)
                        {
                            Model.CurrentAmendment.Value.SIIFIntegration.Value = ExternalIntegrationModelsAdapter.Transform(Model.CurrentAmendment.Value.SIIFIntegration.Value, response.UpdatedSIIFIntegration);
                            // The error codes are matched exactly; a failure code other than the
                            // three listed posts no message, yet the grid and table below are
                            // still rendered.
                            if (response.Success)
                            {
                                AddMessageToPanel(MessageType.Success, TenderingMessages.SIIFInformationValid.Value);
                            }
                            else if (response.ErrorMessage.Equals("ItemError"))
                            {
                                AddMessageToPanel(MessageType.Warning, TenderingMessages.SIIFValidation4.Value);
                            }
                            else if (response.ErrorMessage.Equals("TotalBalance"))
                            {
                                AddMessageToPanel(MessageType.Warning, TenderingMessages.ProcedureRequestSIIFValidation3.Value);
                            }
                            else if (response.ErrorMessage.Equals("CDPError"))
                            {
                                AddMessageToPanel(MessageType.Warning, TenderingMessages.ProcedureRequestSIIFValidation5.Value);
                            }

                            // Both elements are initialised and rendered only when the service
                            // returned updated data; a null response produces neither a message
                            // nor any output.
                            InitializeCDPVigenciasFuturasGridElement();
                            InitializeBudgetSettingsAmendmentSIIFIntegrationTableElement();
                            using (var htmlTextWriter = CreateHtmlTextWriter())
                            {
                                _grdCDPVigenciasFuturasGrid.Render(htmlTextWriter);

                                _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable.Render(htmlTextWriter);
                            }
                        }
                    }
                }
                else
                    AddMessageToPanel(MessageType.Warning, TenderingMessages.SIIFInformationNotValid.Value);
            }
            else
                AddMessageToPanel(MessageType.Warning, TenderingMessages.SIIFInformationNotValid.Value);
            // Every path, including the warning paths, ends with this empty result.
            return new EmptyResult();
        }
    }
}
