/*
 * Removes the SPGR integration items the user selected from the current amendment, then clears the
 * selection flags on the remaining items and resets the selection list. It then re-initialises and
 * renders the SPGR CDP grid through a writer from CreateHtmlTextWriter. If nothing is selected, it
 * adds an error message to the panel instead.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Both branches return an EmptyResult, so any output comes from the grid render or the
        /// message panel.
        /// </summary>
        protected override ActionResult SPGRRemoveCDPInternal()
        {
            // An unset selection and an empty one both take the error branch.
            if (Model.SelectedSPGRIntegrationItems.HasValue && Model.SelectedSPGRIntegrationItems.Value.Any())
            {
                foreach (var uniqueIdentifier in Model.SelectedSPGRIntegrationItems.Value)
                {
                    // Items are matched by UniqueIdentifier value, and only the first match is
                    // taken; identifiers with no matching item are skipped.
                    var itemToRemove = Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value.FirstOrDefault(o => o.Value.UniqueIdentifier.Value == uniqueIdentifier.Value);
                    if (itemToRemove != null)
                    {
                        // The loop walks the selection list, not Items, so removing a node here
                        // does not disturb the enumeration.
                        Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value.RemoveChildNode(itemToRemove);
                    }
                }

                if (Model.CurrentAmendment.Value.SPGRIntegration.HasValue && Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.HasValue && Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value.Any())
                {
                    foreach (var item in Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.Value)
                    {
                        // Clearing IsSelected on the surviving items means the re-rendered grid
                        // shows no rows checked.
                        item.Value.IsSelected.Value = null;
                    }
                }

                // After the reset, a repeat call with no new selection takes the error branch.
                Model.SelectedSPGRIntegrationItems.Value = new NodeBase<StringValueNode>();

                // The grid is initialised after the removals so it is built from the updated item
                // list.
                InitializeSPGRCDPGridElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _grdSPGRCDPGrid.Render(writer);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, TenderingMessages.SPGRIntegrationRemoveNoItemSelected.Value);
            }
            return new EmptyResult();
        }
    }
}
