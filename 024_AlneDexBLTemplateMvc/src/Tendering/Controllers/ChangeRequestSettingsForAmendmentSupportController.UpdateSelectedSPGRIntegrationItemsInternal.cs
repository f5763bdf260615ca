/*
 * Code-behind for an amendment's integration-item grid, handling single-item selection toggling
 * and adding or replacing items from a popup editor. Selection lives in two places that must stay
 * in step: the identifier list in SelectedSPGRIntegrationItems and each item's IsSelected flag,
 * which the checkbox override reads when the grid is rebuilt. Both actions change the model, call
 * InitializeSPGRCDPGridElement, then render the grid straight to the response writer and return an
 * empty result.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Model;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController:ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        protected override ActionResult UpdateSelectedSPGRIntegrationItemsInternal()
        {
            if (!Model.SelectedSPGRIntegrationItems.HasValue)
            {
                Model.SelectedSPGRIntegrationItems.Value = new NodeBase<StringValueNode>();
            }

            // The clicked item's identifier decides the branch: absent from the selection list
            // means select it, present means deselect it.
            StringValueNode node = Model.SelectedSPGRIntegrationItems.Value.FirstOrDefault(o => o.Value == UpdateSelectedSPGRIntegrationItemsItemUI);
            if (node == null)
            {
                // The list is replaced rather than appended to, so at most one identifier is
                // selected; selecting "B" while "A" is selected leaves only "B".
                Model.SelectedSPGRIntegrationItems.Value = new NodeBase<StringValueNode>();
                Model.SelectedSPGRIntegrationItems.Value.AddChildNode(new StringValueNode(UpdateSelectedSPGRIntegrationItemsItemUI));
                // The chosen item's flag is set true and every other item's false, so the
                // checkboxes show exactly one tick.
                foreach (SPGRIntegrationItemModelValueNode item in Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value)
                {
                    if (item.Value.UniqueIdentifier.Value != UpdateSelectedSPGRIntegrationItemsItemUI)
                    {
                        item.Value.IsSelected.Value = (false);
                    }
                    else
                    {
                        item.Value.IsSelected.Value = (true);
                    }
                }
            }
            else
            {
                Model.SelectedSPGRIntegrationItems.Value.RemoveChildNode(node);
                foreach (SPGRIntegrationItemModelValueNode item in Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value)
                {
                    // After a deselect, flags go to null rather than false, so the checkbox
                    // override leaves every box in whatever state the base initializer set.
                    item.Value.IsSelected.Value = null;
                }
            }
            // The grid is rebuilt after the model changes so the checkbox override sees the new
            // flags before rendering.
            InitializeSPGRCDPGridElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _grdSPGRCDPGrid.Render(writer);
            }
            return new EmptyResult();
        }
        public override MVCViewCheckBox InitializeSPGRIntegrationCheckboxElement(MVCViewElement sPGRSelectionColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
        {
            MVCViewCheckBox checkBoxElement = base.InitializeSPGRIntegrationCheckboxElement(sPGRSelectionColColumn, item, rowIdxSPGRCDPGrid);
            // Both the IsSelected node and its value are checked, since either can be null; in
            // both cases the checkbox keeps its base state.
            if (item.Value.IsSelected != null)
            {
                bool? isChecked = item.Value.IsSelected.Value;
                if (isChecked != null)
                    checkBoxElement.IsChecked = item.Value.IsSelected.Value.Value;
            }
            return checkBoxElement;
        }
        protected override ActionResult OnSPGRIntegrationItemAddedInternal()
        {
            SPGRIntegrationItemEditModel spgrModel = GetModelInstance<SPGRIntegrationItemEditModel>(OnSPGRIntegrationItemAddedPopupModelKey);
            // Nothing is rendered when the popup model is missing or holds no item; only the empty
            // result is returned.
            if (spgrModel != null && spgrModel.CurrentSPGRIntegrationItem.HasValue)
            {
                if (!Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.HasValue)
                {
                    Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value = new NodeBase<SPGRIntegrationItemModelValueNode>();
                }
                NodeBase<SPGRIntegrationItemModelValueNode> node = Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value;
                // Items are matched by UniqueIdentifier to tell a newly added item from an edit of
                // an existing one.
                SPGRIntegrationItemModelValueNode itemNode = node.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == spgrModel.CurrentSPGRIntegrationItem.Value.UniqueIdentifier.Value);
                if (itemNode == null)
                {
                    Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value.AddChildNode(spgrModel.CurrentSPGRIntegrationItem);
                    foreach (SPGRIntegrationItemModelValueNode item in Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value)
                    {
                        // A new item clears every flag and the selection list, so adding an item
                        // drops any current selection.
                        item.Value.IsSelected.Value= null;
                    }
                    Model.SelectedSPGRIntegrationItems.Value = new NodeBase<StringValueNode>();
                }
                else
                {
                    if (Model.SelectedSPGRIntegrationItems.HasValue)
                    {
                        var nodeBase = Model.SelectedSPGRIntegrationItems.Value;
                        if (nodeBase.FirstOrDefault(o => o.Value == spgrModel.CurrentSPGRIntegrationItem.Value.UniqueIdentifier.Value) != null)
                        {
                            // On edit, the incoming item inherits its selected state from the
                            // identifier list, because the old node carrying the flag is about to
                            // be removed.
                            spgrModel.CurrentSPGRIntegrationItem.Value.IsSelected.Value = true;
                        }
                    }
                    // The old node is removed before the edited one is added, keeping one entry
                    // per identifier.
                    Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value.RemoveChildNode(itemNode);
                    
                    Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value.AddChildNode(spgrModel.CurrentSPGRIntegrationItem);
                }
                InitializeSPGRCDPGridElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _grdSPGRCDPGrid.Render(writer);
                }
            }
                        
            return new EmptyResult();
        }
    }
}
