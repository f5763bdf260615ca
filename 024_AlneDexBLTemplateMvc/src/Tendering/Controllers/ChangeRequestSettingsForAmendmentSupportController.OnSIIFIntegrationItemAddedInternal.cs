/*
 * Handles two postbacks on the amendment budget settings screen. One merges an item coming back
 * from the add/edit popup into the SIIF integration item list of Model.CurrentAmendment. The other
 * toggles which single item is selected. Both keep two pieces of model state in step:
 * SelectedSIIFIntegrationItems, a list of item UniqueIdentifier strings, and each item's
 * IsSelected flag. After changing the model, each method re-initializes the affected grid
 * elements, renders them through a writer from CreateHtmlTextWriter, and returns an EmptyResult.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using StringNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode;
using NodeType = Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        #region Event Handlers

        protected override ActionResult OnSIIFIntegrationItemAddedInternal()
        {
            // If the popup model is missing or has no current item, nothing is changed and an
            // empty result is returned without rendering.
            var siifModel = GetModelInstance<SIIFIntegrationItemEditModel>(OnSIIFIntegrationItemAddedPopupModelKey);
            if (siifModel != null && siifModel.CurrentSIIFIntegrationItem != null && siifModel.CurrentSIIFIntegrationItem.Value != null)
            {
                // Creates an empty item collection on first use, so the lookup and add below have
                // a collection to work on.
                if (Model.CurrentAmendment.Value.SIIFIntegration.Value.Items == null || Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value == null)
                {
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value = new NodeBase<SIIFIntegrationItemModelValueNode>();
                }
                var existintSiifValues = Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value;

                //find existing SIIFIntegrationItem within Items if exists; does not need to be splitted between new and edit case, since existintSiifValues is empty in Add cas
                SIIFIntegrationItemModelValueNode existingSIIFIntegrationItem = existintSiifValues.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == siifModel.CurrentSIIFIntegrationItem.Value.UniqueIdentifier.Value);
                // No item with the same UniqueIdentifier means this is an add. The item is
                // appended, every IsSelected flag is reset to null and the selection list is
                // emptied, because the list changed after the selection was made.
                if (existingSIIFIntegrationItem == null)
                {
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value.AddChildNode(siifModel.CurrentSIIFIntegrationItem);
                    //deselect all options, since changed after current options were selected
                    foreach(var item in Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value)
                    {
                        item.Value.IsSelected.Value = null;
                    }
                    Model.SelectedSIIFIntegrationItems.Value = new NodeBase<StringNode>();
                }
                else
                {
                    // Edit case: if the incoming item's identifier is in the selection list, its
                    // IsSelected is set to true so the replacement keeps the old selection.
                    // Otherwise it keeps whatever flag the popup gave it.
                    if(Model.SelectedSIIFIntegrationItems.Value != null)
                    {
                        var existingSelection = Model.SelectedSIIFIntegrationItems.Value;
                        if(existingSelection.FirstOrDefault(o => o.Value == siifModel.CurrentSIIFIntegrationItem.Value.UniqueIdentifier.Value) != null)
                        {
                            siifModel.CurrentSIIFIntegrationItem.Value.IsSelected.Value = true;
                        }
                    }
                    
                    // Replaces the old node with the popup's node by removing and re-adding it.
                    // The edited item therefore ends up at the end of the collection.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value.RemoveChildNode(existingSIIFIntegrationItem);
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value.AddChildNode(siifModel.CurrentSIIFIntegrationItem);
                }
                // Recalculated after both add and replace, before the elements are re-initialized
                // from the model.
                UpdateSIIFIntegrationTotalBalance();

                InitializeCDPVigenciasFuturasGridElement();
                InitializeBudgetSettingsAmendmentSIIFIntegrationTableElement();

                using (var writer = CreateHtmlTextWriter())
                {
                    _grdCDPVigenciasFuturasGrid.Render(writer);
                    _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable.Render(writer);
                }
            }
            return new EmptyResult();
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Single-select toggle for the item whose identifier is in
        /// UpdateSelectedSIIFIntegrationItemsItemUI.
        /// </summary>
        protected override ActionResult UpdateSelectedSIIFIntegrationItemsInternal()
        {
            if(Model.SelectedSIIFIntegrationItems == null || Model.SelectedSIIFIntegrationItems.Value == null)
            {
                Model.SelectedSIIFIntegrationItems.Value = new NodeBase<StringNode>();
            }

            var existingSelectedItem = Model.SelectedSIIFIntegrationItems.Value.FirstOrDefault(o => o.Value == UpdateSelectedSIIFIntegrationItemsItemUI);
            // The identifier is not yet selected, so the list is replaced with just that
            // identifier, that item is flagged true and all others false. Example: with "A"
            // selected, clicking "B" gives a list of ["B"], A false and B true.
            if (existingSelectedItem == null)
            {
                Model.SelectedSIIFIntegrationItems.Value = new NodeBase<StringNode>();
                Model.SelectedSIIFIntegrationItems.Value.AddChildNode(new StringNode(UpdateSelectedSIIFIntegrationItemsItemUI));
                foreach (var item in Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value)
                {
                    if(item.Value.UniqueIdentifier.Value != UpdateSelectedSIIFIntegrationItemsItemUI)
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
                // The identifier is already selected, so it is removed and all flags go back to
                // null. With "B" selected, clicking "B" again leaves an empty list and every flag
                // null.
                Model.SelectedSIIFIntegrationItems.Value.RemoveChildNode(existingSelectedItem);
                foreach (var item in Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.Value)
                {
                    item.Value.IsSelected.Value = null;
                }
            }



            // Only the grid is rebuilt and rendered here; the SIIF integration table is not.
            InitializeCDPVigenciasFuturasGridElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _grdCDPVigenciasFuturasGrid.Render(writer);
            }
            return new EmptyResult();
        }
        #endregion
    }
}
