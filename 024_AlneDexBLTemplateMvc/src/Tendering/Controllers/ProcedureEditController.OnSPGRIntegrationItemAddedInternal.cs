/*
 * Handles two actions on the SPGR integration item list of the current request: adding or
 * replacing an item taken from a popup model, and removing the items whose identifiers are in the
 * selection list. Both change `Model.CurrentRequest.Value.SPGRIntegration.Value.Items` and reset
 * selection state. They then rebuild the grid with `InitializeSPGRCDPGridElement` and render it
 * into the writer from `CreateHtmlTextWriter`. Both return `EmptyResult`.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Controls;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Newtonsoft.Json;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Routing;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {

        /// <summary>
        /// The popup model is fetched by its key. If it is missing or carries no current item,
        /// nothing changes, nothing is rendered and an empty result is still returned.
        /// </summary>
        protected override ActionResult OnSPGRIntegrationItemAddedInternal()
        {
            SPGRIntegrationItemEditModel spgrModel = GetModelInstance<SPGRIntegrationItemEditModel>(OnSPGRIntegrationItemAddedPopupModelKey);
            if (spgrModel != null && spgrModel.CurrentSPGRIntegrationItem.HasValue)
            {
                //create list of selected items
                if (!Model.CurrentRequest.Value.SPGRIntegration.Value.Items.HasValue)
                {
                    // The item list is created on first use, so the lookup and add below have a
                    // node to work on.
                    Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value = new NodeBase<SPGRIntegrationItemModelValueNode>();
                }

                // Items are matched by `UniqueIdentifier`. With no match the item is added as new;
                // with a match the old node is replaced.
                SPGRIntegrationItemModelValueNode existingNode = Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == spgrModel.CurrentSPGRIntegrationItem.Value.UniqueIdentifier.Value);
                if (existingNode == null)
                {
                    Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.AddChildNode(spgrModel.CurrentSPGRIntegrationItem);
                    // After a new item is added, every item's `IsSelected` is cleared and the
                    // selection list is emptied, so the grid shows nothing checked.
                    foreach (SPGRIntegrationItemModelValueNode model in Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value)
                    {
                        model.Value.IsSelected.Value = null;
                    }
                    Model.SelectedSPGRIntegrationItems.Value = new NodeBase<StringValueNode>();
                }
                else
                {
                    // In the replace case the selection list is kept. If it holds the incoming
                    // item's identifier, that item is marked selected so its check survives the
                    // replacement.
                    if (Model.SelectedSPGRIntegrationItems.HasValue)
                    {
                        //check if selected
                        if (Model.SelectedSPGRIntegrationItems.Value.FirstOrDefault(o => o.Value == spgrModel.CurrentSPGRIntegrationItem.Value.UniqueIdentifier.Value) != null)
                        {
                            spgrModel.CurrentSPGRIntegrationItem.Value.IsSelected.Value = true;
                        }
                    }
                    // The old node is removed and the incoming one added, so the edited item
                    // replaces the stored node rather than being merged into it.
                    Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.RemoveChildNode(existingNode);
                    Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.AddChildNode(spgrModel.CurrentSPGRIntegrationItem);
                }

                // The grid is rebuilt from the updated model before it is rendered.
                InitializeSPGRCDPGridElement();

                // The grid markup is rendered into this writer, while the action itself returns an
                // empty result.
                using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
                {
                    _grdSPGRCDPGrid.Render(textWriter);
                }
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Removes each item whose identifier is in the selection list. Identifiers with no
        /// matching item are skipped: with selection {A, C} and items {A, B}, A is removed, C is
        /// ignored and B remains.
        /// </summary>
        protected override ActionResult SPGRRemoveCDPInternal()
        {
            if (Model.SelectedSPGRIntegrationItems.HasValue && Model.SelectedSPGRIntegrationItems.Value.Any())
            {
                foreach (StringValueNode uniqueIdentifier in Model.SelectedSPGRIntegrationItems.Value)
                {
                    SPGRIntegrationItemModelValueNode foundModel = Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == uniqueIdentifier.Value);
                    if (foundModel != null)
                    {
                        Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.RemoveChildNode(foundModel);
                    }
                }

                // Selection flags on the remaining items are cleared, provided the list still
                // exists and is not empty.
                if (Model.CurrentRequest.Value.SPGRIntegration.HasValue && Model.CurrentRequest.Value.SPGRIntegration.Value.Items.HasValue && Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value.Any())
                {
                    foreach (SPGRIntegrationItemModelValueNode model in Model.CurrentRequest.Value.SPGRIntegration.Value.Items.Value)
                    {
                        model.Value.IsSelected.Value = null;
                    }
                }

                // The selection list is reset so identifiers of removed items do not stay
                // selected.
                Model.SelectedSPGRIntegrationItems.Value = new NodeBase<StringValueNode>();

                InitializeSPGRCDPGridElement();

                using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
                {
                    _grdSPGRCDPGrid.Render(textWriter);
                }
            }

            else
            {
                // A missing or empty selection gives only an info message, and the grid is not
                // re-rendered.
                AddMessageToPanel(MessageType.Info, BusinessLineSentences.TenderingMessages.SPGRIntegrationRemoveNoItemSelected.Value);
            }

            return new EmptyResult();
        }

    }
}
