/*
 * Two edit actions on an award's SIIF integration data call the external integration service, swap
 * the model's integration for the version the service returns, and then re-render part of the
 * page. Each action starts from the items the user has selected in SelectedSIIFIntegrationItems.
 * One action requests integration information and reports the outcome as messages in the panel.
 * The other removes the selected items. Each action clears the selection state before rebuilding
 * and rendering its element (budget settings or the CDP grid) and returns an empty action result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.EntitiesBase.Enums;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.ReferenceData.Mvc.Client.Controllers;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.BusinessItemLibrary.MVC.Controllers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Log;
    using AlneDex.ReferenceData;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
    using AlneDex.BusinessItemLibrary.MVC.Models;

    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Get the SIIF integration information
        /// </summary>
        /// <param name="frmData">The form data</param>
        /// <returns>Empty rendering</returns>
        protected override ActionResult GetSIIFIntegrationInformationInternal(FormCollection frmData)
        {
            // A missing or empty selection stops here with the "no items selected" message, and no
            // service call is made.
            if (Model.SelectedSIIFIntegrationItems.Value != null && Model.SelectedSIIFIntegrationItems.Value.ChildNodesCount > 0)
            {
                if (Model.CurrentAward.Value.SIIFIntegration.Value.Items != null && Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value != null)
                {
                    // The request goes ahead when the company's SIIF registration flag is unset or
                    // false, whatever the PCI code is. When the flag is true, a non-empty PCI code
                    // is required: with the flag true and PCICode "", the SIIFInformationNotValid
                    // message is shown.
                    if ((!Model.CompanyRegisterInSIIF.HasValue ||
                        !Model.CompanyRegisterInSIIF.Value.Value ||
                        (Model.PCICode != null &&
                        !string.IsNullOrEmpty(Model.PCICode.Value))))
                    {
                    
                        // These are the award's integration items, searched by unique identifier
                        // against the selection.
                        var items = Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value;
                        // Only the first selected identifier is checked here, so with several
                        // items selected the others are not tested for a PCI code. If no item
                        // matches that identifier, no PCI code is found and the empty PCI code
                        // message is shown.
                        if (items.Where(item => item.Value.UniqueIdentifier.Value == Model.SelectedSIIFIntegrationItems.Value.First().Value).Select(item => item.Value.PCICode.Value).FirstOrDefault() != null)
                        {
                            // The using block disposes the service client once the single call and
                            // its response handling are done.
                            using (var client = new ExternalIntegrationServiceClient())
                            {
                                var req = new GetSIIFIntegrationInformationForAwardRequestMessage(CurrentUserContext);
                                req.SIIFIntegration = Model.CurrentAward.Value.SIIFIntegration.Value.Transform();
                                // The request carries the model-level PCI code, not the per-item
                                // PCI code tested above.
                                req.PCICode = Model.PCICode.Value;

                                var response = client.GetSIIFIntegrationInformationForAward(req);

                                // If the response or its updated integration is null, the award
                                // keeps its current integration and only the generic SIIF error is
                                // shown.
                                if (response != null && response.UpdatedSIIFIntegration != null)
                                {
                                    // The award's integration is replaced by the adapter's
                                    // conversion of the returned contract, with a null
                                    // SIIFIntegrationModel as the first argument. This happens
                                    // before Success is examined, so a failed response can still
                                    // update the data.
                                    Model.CurrentAward.Value.SIIFIntegration.Value = ExternalIntegrationModelsAdapter.Transform((SIIFIntegrationModel)null, response.UpdatedSIIFIntegration);

                                    if (response.Success)
                                    {
                                        // On success, the service message and the support message
                                        // are joined with ". " and shown as information.
                                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, response.Message + ". " + TenderingMessages.SIIFIntegrationSupportMessage.Value); // Success! 
                                    }
                                    else if (!string.IsNullOrEmpty(response.Message))
                                    {
                                        // Return the response message if there is one.
                                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, response.Message + ". " + TenderingMessages.SIIFIntegrationSupportMessage.Value);
                                    }
                                    else
                                    {
                                        // A failure that carries no message from the service falls
                                        // back to the generic SIIF error text.
                                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFIntegrationError.Value);
                                    }
                                }
                                else
                                {
                                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFIntegrationError.Value);
                                }
                            }
                            
                            // Unlike the removal action, the selection flags here are cleared
                            // whether the service call succeeded or not. These null checks guard
                            // against an integration or item list the adapter left empty.
                            if (Model.CurrentAward.Value.SIIFIntegration.Value != null)
                            {
                                if (Model.CurrentAward.Value.SIIFIntegration.Value.Items != null)
                                {
                                    foreach (var item in Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value)
                                    {
                                        // IsSelected is set to null, not false, for every item.
                                        item.Value.IsSelected.Value = null;
                                    }
                                }
                            }
                            
                            // The selection is reset to an empty node, so a later call without a
                            // new selection hits the "no items selected" branch.
                            Model.SelectedSIIFIntegrationItems.Value = new NodeBase<StringValueNode>();
                            
                            // Initialization runs after the model has been replaced and the
                            // selection cleared, and before the same element is rendered.
                            InitializeBudgetSettingsElement();
                            
                            using (var wr = CreateHtmlTextWriter())
                            {
                                _fdsBudgetSettings.Render(wr);
                            }
                        }
                        else
                        {
                            // This branch is reached when the first selected identifier has no
                            // item with a non-null PCI code.
                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFInformationEmptyPCICode.Value);
                        }
                    }
                    else
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFInformationNotValid.Value);
                    }
                }
                else
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFInformationNotValid.Value);
                }
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.SIIFInformationNoItemsSelected.Value);
            }

            // Every path returns an empty result; the markup is produced only through the HTML
            // writer in the branch that calls the service.
            return new EmptyResult();
        }

        /// <summary>
        /// Auxiliary method for removing the plurianual codes.
        /// </summary>
        /// <returns>Empty action result.</returns>
        protected override ActionResult RemoveCodesInternal()
        {
            // With no selection node, nothing is sent or rendered. A selection node with no
            // children still reaches the service, with an empty identifier list.
            if (Model.SelectedSIIFIntegrationItems != null && Model.SelectedSIIFIntegrationItems.Value != null)
            {
                bool removed = false;
                using (var client = new ExternalIntegrationServiceClient())
                {
                    var req = new RemoveSIIFIntegrationItemsRequestMessage(CurrentUserContext);

                    req.ItemUIds = new CustomListDataContract<string>();
                    // Every selected node contributes its string value as an item identifier, in
                    // selection order.
                    Model.SelectedSIIFIntegrationItems.Value.Each(p => req.ItemUIds.Add(p.Value));
                    // The whole current integration is sent with the identifiers, so the service
                    // works on the model's current state.
                    req.SIIFIntegration = Model.CurrentAward.Value.SIIFIntegration.Value.Transform();

                    var response = client.RemoveSIIFIntegrationItems(req);

                    // All three conditions must hold before anything changes. On any other
                    // outcome, the selection and the integration stay as they were, and no message
                    // is added to the panel.
                    if (response != null && response.Success && response.UpdatedSIIFIntegration != null)
                    {
                        removed = true;
                        // The selection is reset only after a successful removal, matching the
                        // flag clearing below.
                        Model.SelectedSIIFIntegrationItems.Value = new NodeBase<StringValueNode>();

                        Model.CurrentAward.Value.SIIFIntegration.Value = ExternalIntegrationModelsAdapter.Transform((SIIFIntegrationModel)null, response.UpdatedSIIFIntegration);
                    }
                }
                
                // Selection flags are cleared only when removal succeeded, so the checkboxes stay
                // in step with SelectedSIIFIntegrationItems.
                if (removed && Model.CurrentAward.Value.SIIFIntegration.Value != null && Model.CurrentAward.Value.SIIFIntegration.Value.Items != null && Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value != null)
                {
                    foreach (var item in Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value)
                    {
                        item.Value.IsSelected.Value = null;
                    }
                }

                // The grid is rebuilt and rendered whether or not the removal succeeded, so an
                // unchanged grid is redrawn after a failure.
                InitializeCDPVigenciasFuturasGridElement();
                
                using (var wr = CreateHtmlTextWriter())
                {
                    _grdCDPVigenciasFuturasGrid.Render(wr);
                }
            }
            // The action result is empty; the grid's markup is written through the HTML writer
            // above.
            return new EmptyResult();
        }
    }
}
