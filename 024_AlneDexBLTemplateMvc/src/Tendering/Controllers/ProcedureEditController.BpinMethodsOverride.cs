/*
 * Edits the BPIN item list held in Model.CurrentRequest by updating an item's code or year,
 * removing selected items, or appending a new item. Each action changes the model first, then
 * calls InitializeBPINTableRowElement so that _trBPINTableRow reflects the changed list, and only
 * then writes that row through a fresh HTML text writer. The result returned to MVC is always an
 * EmptyResult, so any output comes from what WriteRow writes.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Localization;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.Common.Objects;
using Fenlalio.CommonLibrary.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using System.Xml.Serialization;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Models.Community;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.CommonBusiness.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region BPIN Methods Override

        protected override ActionResult UpdateBPINCodeModelInternal()
        {
            // An unknown id leaves the list unchanged, but the row is still rebuilt and written
            // below.
            var item = Model.CurrentRequest.Value.BPINItems.Value.FirstOrDefault(x=> x.Value.Id.Value == this.UpdateBPINCodeModelItemId);
            if (item != null)
                item.Value.BPINCode.Value = this.UpdateBPINCodeModelValue;
            // This must run after the model change, because the row element is built from the
            // current list.
            InitializeBPINTableRowElement();
            using (var stringWriter = CreateHtmlTextWriter())
            {
                WriteRow(stringWriter, _trBPINTableRow);
            }
            return new EmptyResult();
        }

        protected override ActionResult UpdateBPINYearModelInternal()
        {
            // Works the same way as the code update: the first item whose Id matches gets the
            // posted year, and no match changes nothing.
            var item = Model.CurrentRequest.Value.BPINItems.Value.FirstOrDefault(x=> x.Value.Id.Value == this.UpdateBPINYearModelItemId);
            if (item != null)
                item.Value.Year.Value = this.UpdateBPINYearModelValue;
            InitializeBPINTableRowElement();
            using (var stringWriter = CreateHtmlTextWriter())
            {
                WriteRow(stringWriter, _trBPINTableRow);
            }
            return new EmptyResult();
        }

        protected override ActionResult RemoveBPINInternal()
        {
            var royaltiesUsedBPINs = false;
            // A null node, a null value or an empty selection all count as nothing selected, and
            // return before the list or the row is touched.
            if (Model.SelectedBPINItems == null || Model.SelectedBPINItems.Value == null || Model.SelectedBPINItems.Value.Count() == 0)
            {
                AddMessageToPanel(MessageType.Warning, TenderingMessages.NoBPINSSelectedToRemoveWarningMessage.Value);
                return new EmptyResult();
            }
            foreach (var id in Model.SelectedBPINItems.Value)
            {
                // Ids that match no item are skipped without a warning.
                var item = Model.CurrentRequest.Value.BPINItems.Value.FirstOrDefault(bpin => bpin.Value.Id.Value == id.Value);
                if (item != null)
                {
                    // An item is kept only if it is Enabled and its BPINCode equals the code of
                    // some SPGRIntegration item. A Disabled item is removed even when its code
                    // matches.
                    if (item.Value.State.Value == StateDataContract.Enabled &&
                        Model.CurrentRequest.Value.SPGRIntegration.HasValue &&
                        Model.CurrentRequest.Value.SPGRIntegration.Value.Items.HasValue &&
                        Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.Any(i => i.Value.BPINCode.Value == item.Value.BPINCode.Value))
                    {
                        royaltiesUsedBPINs = true;
                        continue;
                    }
                    // Removal changes BPINItems while the loop walks SelectedBPINItems, so the
                    // collection being enumerated is not modified.
                    Model.CurrentRequest.Value.BPINItems.Value.RemoveChildNode(item);
                }
            }
            // One warning covers every kept item, however many there are.
            if (royaltiesUsedBPINs)
                AddMessageToPanel(MessageType.Warning, TenderingMessages.BPINUsedInRoyalties.Value);
            // The selection is cleared even for ids that were kept or matched nothing, so a later
            // remove needs a fresh selection.
            Model.SelectedBPINItems.Value.ClearChildNodes();
            InitializeBPINTableRowElement();
            using (var stringWriter = CreateHtmlTextWriter())
            {
                WriteRow(stringWriter, _trBPINTableRow);
            }
            return new EmptyResult();
        }

        protected override ActionResult AddBPINInternal()
        {
            // The collection is created on first add, so AddChildNode below never runs on a null
            // list.
            if (Model.CurrentRequest.Value.BPINItems.Value == null)
            {
                Model.CurrentRequest.Value.BPINItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode>();
            }
            var newBPINItem = new BPINItemModelValueNode();
            newBPINItem.Value = new BPINItemModel();
            // The year defaults to the current local year as text, and the user can change it
            // later through UpdateBPINYearModelInternal.
            newBPINItem.Value.Year.Value = DateTime.Now.Year.ToString();
            // A new item starts Disabled, so the check in RemoveBPINInternal never blocks its
            // removal.
            newBPINItem.Value.State.Value = StateDataContract.Disabled;

            Model.CurrentRequest.Value.BPINItems.Value.AddChildNode(newBPINItem);
            InitializeBPINTableRowElement();
            using (var stringWriter = CreateHtmlTextWriter())
            {
                WriteRow(stringWriter, _trBPINTableRow);
            }
            return new EmptyResult();
        }

        #endregion
    }
}
