/*
 * Customizes a generated controller for amendment change-request settings by removing selected
 * SIIF integration items and adjusting how two view elements are initialized. RemoveCodesInternal
 * sends the selected item identifiers and the current integration to the external integration
 * service. On success it prunes the matching items from the model and merges the service's updated
 * integration back in. It then clears every item's selection flag and rebuilds and renders the
 * grid and table into the response. The checkbox override reads that selection flag, and the
 * textbox override enables the integration node when settings are editable.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Translators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Translators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Filtering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common.Logging;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ChangeRequestSettingsForAmendmentSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
	{
        #region -- Removes --
        protected override ActionResult RemoveCodesInternal()
        {
            // With no selection node or value, the service call, the refresh and the rendering are
            // all skipped, and only an empty result is returned.
            if (Model.SelectedSIIFIntegrationItems != null
                && Model.SelectedSIIFIntegrationItems.Value != null)
            {
                using (ExternalIntegrationServiceClient srv = new ExternalIntegrationServiceClient())
                {
                    // Each selected node's string value is copied into the request as an item
                    // identifier.
                    var req = new RemoveSIIFIntegrationItemsRequestMessage(this.CurrentUserContext)
                    {
                        ItemUIds = new CustomListDataContract<string>(),
                    };
                    Model.SelectedSIIFIntegrationItems.Value.Each(o =>
                    {
                        req.ItemUIds.Add(o.Value);
                    });
                    // The request also carries the current integration, converted from the model
                    // node into its service contract form.
                    req.SIIFIntegration = ExternalIntegrationModelsAdapter.Transform(Model.CurrentAmendment.Value.SIIFIntegration.Value);
                    var resp = srv.RemoveSIIFIntegrationItems(req);
                    // The model changes only when the service reports success and returns an
                    // updated integration. Otherwise local items stay as they were, but selection
                    // flags are still cleared and both elements are still re-rendered.
                    if (resp != null
                        && resp.Success
                        && resp.UpdatedSIIFIntegration != null)
                    {
                        if (Model.SelectedSIIFIntegrationItems.Value.Count() > 0)
                        {
                            foreach (var uniqueIdentifier in Model.SelectedSIIFIntegrationItems.Value)
                            {
                                // Items are matched by UniqueIdentifier. An identifier with no
                                // match is skipped, and only the first match for each identifier
                                // is removed.
                                var siifItem = Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == uniqueIdentifier.Value);
                                if (siifItem != null)
                                {
                                    Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value.RemoveChildNode(siifItem);
                                }
                            }
                        }
                        // Resetting to an empty node keeps a later call from resending identifiers
                        // that were already removed.
                        Model.SelectedSIIFIntegrationItems.Value = new NodeBase<StringValueNode>();
                        // The integration node is replaced with the two-argument Transform of the
                        // pruned model and the service's updated integration.
                        Model.CurrentAmendment.Value.SIIFIntegration.Value = ExternalIntegrationModelsAdapter.Transform(Model.CurrentAmendment.Value.SIIFIntegration.Value, resp.UpdatedSIIFIntegration);
                    }
                }
                if (Model.CurrentAmendment.Value.SIIFIntegration.Value != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.Items != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value != null)
                {
                    foreach (var o in Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value)
                    {
                        // Setting the flag to null makes the checkbox override leave each rebuilt
                        // checkbox as the base initializer set it.
                        o.Value.IsSelected.Value = null;
                    }
                }
                // Totals are updated and both elements are rebuilt before rendering, so the markup
                // reflects the model after removal.
                UpdateSIIFIntegrationTotalBalance();
                InitializeCDPVigenciasFuturasGridElement();
                InitializeBudgetSettingsAmendmentSIIFIntegrationTableElement();
                // The grid and then the table are written to one writer, so the response body
                // holds both fragments in that order.
                using (var html = this.CreateHtmlTextWriter())
                {
                    _grdCDPVigenciasFuturasGrid.Render(html);
                    _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable.Render(html);
                }
            }
            return new EmptyResult();
        }
        #endregion

        #region Creation

        public override MVCViewCheckBox InitializeSIIFIntegrationCheckboxElement(MVCViewElement selectionColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        {
            var element = base.InitializeSIIFIntegrationCheckboxElement(selectionColColumn, item, rowIdxCDPVigenciasFuturasGrid);
            // IsChecked is overridden only when both the IsSelected node and its value are
            // non-null. For example, true or false is copied, and null keeps the base value.
            if (item.Value.IsSelected != null && item.Value.IsSelected.Value != null)
            {
                bool? value = item.Value.IsSelected.Value;
                if (value != null)
                {
                    element.IsChecked = item.Value.IsSelected.Value.Value;
                }           
            }
            return element;
        }

        public override void InitializeCDPBalanceTextboxElement()
        {
            base.InitializeCDPBalanceTextboxElement();
            // CurrentAmendment, its SIIFIntegration and its State must all have values, and the
            // editable flag must have a value, even though State is not read further.
            if(Model.CurrentAmendment!=null && Model.CurrentAmendment.HasValue
                && Model.CurrentAmendment.Value.SIIFIntegration != null && Model.CurrentAmendment.Value.SIIFIntegration.HasValue
                && Model.CurrentAmendment.Value.State != null && Model.CurrentAmendment.Value.State.HasValue
                && Model.AmendmentRequestSettingsEditable.HasValue){
                    var value = Model.AmendmentRequestSettingsEditable.Value;
                	// The node is only ever enabled here. When the editable value is false or
                	// null, whatever the base initializer set is kept.
                	if (value != null && value.Value && value != null) {
                   		Model.CurrentAmendment.Value.SIIFIntegration.IsEnabled = true;
                	} 
            }
        }
        #endregion
    }
}
