/*
 * Backs three steps of the procedure edit screen: validating SIIF integration data, toggling the
 * selected SPGR integration item, and setting that item's checkbox. The SIIF action builds a
 * request from the model, calls the external integration service, merges the returned data into
 * the model, posts a panel message for the outcome, then rebuilds and renders two grids. The SPGR
 * action keeps a single selected identifier and writes IsSelected flags onto the request items
 * before rebuilding and rendering the SPGR CDP grid. The checkbox override reads those flags, so
 * they must be set before the grid is rebuilt.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.Reports;
using Fenlalio.CommonLibrary.Common.EnumUtils;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Client;
using ExternalIntegrationServices = AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using ProcedureEditControllerGenerated = AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult ValidateSIIFIntegrationInformationInternal(FormCollection frmData)
        {
            // isApp is true only when every wrapper level is present and the innermost value is
            // true; a null or false at any level gives false.
            var isApp = Model.CompanyRegisterInSIIF != null && Model.CompanyRegisterInSIIF.HasValue &&
                        Model.CompanyRegisterInSIIF.Value.HasValue && Model.CompanyRegisterInSIIF.Value.Value;

            // Validation runs only when items exist and, for a company registered in SIIF, a
            // non-empty PCI code is present; unregistered companies need no PCI code. For example,
            // registered with PCICode "" falls to the else branch and posts
            // SIIFInformationNotValid.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.Items != null
                && Model.CurrentRequest.Value.SIIFIntegration.Value.Items.Value != null
                && (!isApp || isApp && Model.PCICode != null
                   && !String.IsNullOrEmpty(Model.PCICode.Value)))
            {
                // The using block disposes the client once the response has been applied and the
                // grids rendered.
                using (ExternalIntegrationServices.ExternalIntegrationServiceClient dao =
                    new ExternalIntegrationServices.ExternalIntegrationServiceClient())
                {
                    // A missing PCICode wrapper sends null, and a missing BasePrice wrapper sends
                    // a null decimal instead of a value.
                    ExternalIntegrationServices.ValidateSIIFIntegrationInformationRequestMessage
                        siifValidationRequest =
                        new ExternalIntegrationServices.ValidateSIIFIntegrationInformationRequestMessage(
                            CurrentUserContext)
                        {
                            SIIFIntegration = ExternalIntegrationModelsAdapter.Transform(Model.CurrentRequest.Value.SIIFIntegration.Value),
                            PCICode = Model.PCICode != null ? Model.PCICode.Value : null,
                            RequestBasePrice = Model.CurrentRequest.Value.BasePrice ==
                                               null
                                ? (decimal?)null
                                : Model.CurrentRequest.Value.BasePrice.Value
                        };

                    ExternalIntegrationServices.ValidateSIIFIntegrationInformationResponseMessage siifValidationResponse =
                        dao.ValidateSIIFIntegrationInformation(siifValidationRequest);

                    // With no response or no updated integration data, the model is left unchanged
                    // and no message is posted; the action still returns an empty result.
                    if (siifValidationResponse != null &&
                        siifValidationResponse.UpdatedSIIFIntegration != null)
                    {

                        // Transform combines the current model value with the service's updated
                        // data, and the result replaces the SIIF integration value.
                        Model.CurrentRequest.Value.SIIFIntegration.Value = ExternalIntegrationModelsAdapter.Transform(
                            Model.CurrentRequest.Value.SIIFIntegration.Value,
                            siifValidationResponse.UpdatedSIIFIntegration);

                        // Success posts an information message; the three known error codes each
                        // post their own warning, and any other code posts nothing while the grids
                        // are still reloaded.
                        if (siifValidationResponse.Success)
                            AddMessageToPanel(MessageType.Information,
                                BusinessLineSentences.TenderingMessages.SIIFInformationValid.Value);
                        else if (siifValidationResponse.ErrorMessage.Equals("ItemError"))
                            AddMessageToPanel(MessageType.Warning,
                                BusinessLineSentences.TenderingMessages.SIIFValidation4.Value);
                        else if (siifValidationResponse.ErrorMessage.Equals("TotalBalance"))
                           AddMessageToPanel(MessageType.Warning,
                                BusinessLineSentences.TenderingMessages.ProcedureRequestSIIFValidation3.Value);
                        else if (siifValidationResponse.ErrorMessage.Equals("CDPError"))
                            AddMessageToPanel(MessageType.Warning, 
                              BusinessLineSentences.TenderingMessages.ProcedureRequestSIIFValidation5.Value);

                        //Reload Grid
                        InitializeCDPVigenciasFuturasGridElement();
                        // Both grids are rebuilt after the model update so they reflect the merged
                        // SIIF data.
                        InitializeBudgetSettingsSIIFIntegrationTableElement();

                        using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                        {
                            // Both grids are written to the same writer, CDP grid first, and that
                            // output is the client's response content.
                            _grdCDPVigenciasFuturasGrid.Render(htmlTextWriter);
                            _fdsBudgetSettingsTblSIIFIntegrationTable.Render(htmlTextWriter);
                        }
                    }
                }
            }
            else
                AddMessageToPanel(MessageType.Warning,
                    BusinessLineSentences.TenderingMessages.SIIFInformationNotValid.Value);

            // The empty result means the client receives only the rendered HTML and any panel
            // messages.
            return new EmptyResult();

        }

        /// <summary>
        /// Toggles selection of the item whose identifier is
        /// UpdateSelectedSPGRIntegrationItemsItemUI, with at most one item selected at a time.
        /// </summary>
        protected override ActionResult UpdateSelectedSPGRIntegrationItemsInternal()
        {
            // Creates the selection set when absent so the search below has a collection to scan.
            if (!Model.SelectedSPGRIntegrationItems.HasValue)
            {
                Model.SelectedSPGRIntegrationItems.Value =
                    new NodeBase<StringValueNode>();
            }
            var selectedItem = Model.SelectedSPGRIntegrationItems.Value.FirstOrDefault(o => o.Value == this.UpdateSelectedSPGRIntegrationItemsItemUI);
            // When the item is not yet selected, the set is replaced, not appended to, so it holds
            // only this identifier. With items A, B and C, selecting B leaves the set as {B},
            // marks B true and marks A and C false.
            if (selectedItem == null)
            {
                Model.SelectedSPGRIntegrationItems.Value = new NodeBase<StringValueNode>();
                Model.SelectedSPGRIntegrationItems.Value.AddChildNode(new StringValueNode(this.UpdateSelectedSPGRIntegrationItemsItemUI));
                foreach (var item in Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value)
                {
                    if (item.Value.UniqueIdentifier.Value != this.UpdateSelectedSPGRIntegrationItemsItemUI)
                    {
                        item.Value.IsSelected.Value = false;
                    }
                    else
                    {
                        item.Value.IsSelected.Value = true;
                    }
                }
            }
            else
            {
                // Selecting the already-selected item deselects it and sets every flag to null
                // instead of false, so the checkbox override leaves each checkbox at the base
                // state.
                this.Model.SelectedSPGRIntegrationItems.Value.RemoveChildNode(selectedItem);
                foreach (var item in Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value)
                {
                    item.Value.IsSelected.Value = null;
                }
            }
            // The grid is rebuilt only after the flags change, so its checkboxes pick up the new
            // selection.
            this.InitializeSPGRCDPGridElement();
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _grdSPGRCDPGrid.Render(htmlTextWriter);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// The base checkbox is kept as built unless the item carries an IsSelected value; true or
        /// false then overrides its checked state, and null leaves it as is.
        /// </summary>
        public override MVCViewCheckBox InitializeSPGRIntegrationCheckboxElement(MVCViewElement sPGRSelectionColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            var checkBox = base.InitializeSPGRIntegrationCheckboxElement(sPGRSelectionColColumn, item, rowIdxSPGRCDPGrid);
            if (item.Value.IsSelected != null && item.Value.IsSelected.Value.HasValue)
            {
                checkBox.IsChecked = item.Value.IsSelected.Value.Value;
            }
            return checkBox;

        }
    }
}
