/*
 * Handles the actions that add, select and remove BPIN items on the amendment currently held in
 * the controller's model. Selection is kept as a collection of item ids in
 * Model.SelectedBPINItems, separate from the amendment's own BPINItems collection. Toggling an id
 * there also sets the IsSelected flags on the amendment's items, and removal later reads the same
 * id collection. Each action ends the same way: it rebuilds the BPIN table row element and writes
 * it through an HTML writer, then returns an EmptyResult.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        #region Actions

        /// <summary>
        /// Toggles one item id, taken from UpdateSelectedAmendmentBPINItemsItemId, in the
        /// selection: it is added if absent and removed if present.
        /// </summary>
        protected override ActionResult UpdateSelectedAmendmentBPINItemsInternal()
        {
            // When the selection holds no collection, an empty one is created so that the lookup
            // below can run.
            if (Model.SelectedBPINItems == null || Model.SelectedBPINItems.Value == null)
            {
                Model.SelectedBPINItems.Value = new NodeBase<Int64ValueNode>();
            }

            //Validate if the item is already in the selected collection, if so REMOVE it otherwise ADD it
            var selectedItemId = Model.SelectedBPINItems.Value.FirstOrDefault(o => o.Value == UpdateSelectedAmendmentBPINItemsItemId);
            // A null match means the id is not yet selected, so the add branch runs.
            if (selectedItemId == null)
            {
                Model.SelectedBPINItems.Value.AddChildNode(new Int64ValueNode(UpdateSelectedAmendmentBPINItemsItemId.Value));

                //Validate if item is already selected in UI to "select" it
                if (Model.CurrentAmendment.Value.BPINItems != null &&
                    Model.CurrentAmendment.Value.BPINItems.Value != null)
                {
                    // Only the item whose id matches gets IsSelected true and every other item
                    // gets false, even if its id is still in the selection collection.
                    foreach (var bpin in Model.CurrentAmendment.Value.BPINItems.Value)
                    {
                        if (bpin.Value.Id.Value != UpdateSelectedAmendmentBPINItemsItemId)
                        {
                            bpin.Value.IsSelected.Value = false;
                        }
                        else
                        {
                            bpin.Value.IsSelected.Value = true;
                        }
                    }
                }
            }
            else
            {
                Model.SelectedBPINItems.Value.RemoveChildNode(selectedItemId);

                //Clear the selection state of the items in UI
                if (Model.CurrentAmendment.Value.BPINItems != null &&
                    Model.CurrentAmendment.Value.BPINItems.Value != null)
                {
                    foreach (var bpin in Model.CurrentAmendment.Value.BPINItems.Value)
                    {
                        // Deselecting resets every item to null rather than false, leaving no item
                        // in either state.
                        bpin.Value.IsSelected.Value = null;
                    }
                }
            }

            //Get the HTML of the Bpins table and send as String
            InitializeBPINTableRowElement();
            // The row HTML goes out through the writer; the EmptyResult itself carries no content.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBPINTableRow);
            }
            return new EmptyResult();
        }
      

        /// <summary>
        /// Removes every selected item from the amendment, except items held back because royalties
        /// use them.
        /// </summary>
        protected override ActionResult RemoveAmendmentBPINInternal()
        {

            bool hasBPINUsedInRoyalties = false;

            // With nothing selected, only a warning is added: the selection is not cleared and no
            // row is re-rendered.
            if (Model.SelectedBPINItems == null || Model.SelectedBPINItems.Value == null ||
                Model.SelectedBPINItems.Value.Count() == 0)
            {
                AddMessageToPanel(MessageType.Warning,
                    BusinessLineSentences.TenderingMessages.NoBPINSSelectedToRemoveWarningMessage.Value);
                return new EmptyResult();
            }

            //Iterate the collection of selected BPINS to remove them from the amendment collection
            foreach (var bpinId in Model.SelectedBPINItems.Value)
            {
                // Selected ids that match no amendment item are skipped silently.
                var itemToRemove = Model.CurrentAmendment
                                        .Value
                                        .BPINItems
                                        .Value
                                        .FirstOrDefault(
                                            bpin => bpin.Value.Id.Value == bpinId.Value);

                //REMOVE
                if (itemToRemove != null)
                {
                    // Check if the BPIN have any royalties (USED)
                    if (itemToRemove.Value.State.Value == StateDataContract.In_Edit &&
                        Model.CurrentAmendment.Value.SPGRIntegration.HasValue && Model.CurrentAmendment.Value
                                                                                      .SPGRIntegration.Value
                                                                                      .Items.HasValue &&
                        Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value.Any(
                            i => i.Value.BPINCode.Value == itemToRemove.Value.BPINCode.Value))
                    {
                        // The item stays in the amendment. The check applies only to items in the
                        // In_Edit state, so an item in any other state is removed even when its
                        // BPINCode appears in the SPGR integration items.
                        hasBPINUsedInRoyalties = true;
                    }
                    else
                    {
                        Model.CurrentAmendment.Value.BPINItems.Value.RemoveChildNode(itemToRemove);
                    }

                }
            }

            // One warning is shown no matter how many items were held back.
            if (hasBPINUsedInRoyalties)
            {
                AddMessageToPanel(MessageType.Warning,
                    BusinessLineSentences.TenderingMessages.BPINUsedInRoyalties.Value);
            }

            //Clear the selection from session
            Model.SelectedBPINItems.Value.ClearChildNodes();

            //Get the HTML of the Bpins table and send as String
            InitializeBPINTableRowElement();
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBPINTableRow);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Appends one blank BPIN item to the current amendment. No id is set on it here.
        /// </summary>
        protected override ActionResult AddAmendmentBPINInternal()
        {

            // A missing item collection is created first so that the new item has somewhere to go.
            if (Model.CurrentAmendment.Value.BPINItems.Value == null)
            {
                Model.CurrentAmendment.Value.BPINItems.Value = new NodeBase<BPINItemModelValueNode>();
            }

            var amendBpin = new BPINItemModelValueNode() {Value = new BPINItemModel()};
            // The year is stored as text taken from the server's local clock, for example "2024"
            // when the request runs during that year.
            amendBpin.Value.Year.Value = DateTime.Now.Year.ToString();
            // Marking the item New puts it outside the royalty check in the remove action, which
            // applies only to items in the In_Edit state.
            amendBpin.Value.State.Value = StateDataContract.New;
            Model.CurrentAmendment.Value.BPINItems.Value.AddChildNode(amendBpin);

            //Get the HTML of the Bpins table and send as String
            InitializeBPINTableRowElement();
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBPINTableRow);
            }
            return new EmptyResult();
        }

        #endregion

    }
}
