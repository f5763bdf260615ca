/*
 * Marks the chosen request lots as selected and saves the award, and saves a changed preliminary
 * report before emitting a script that opens a document-upload dialog. Both actions hand their
 * persistence to SaveInternal. The report action returns the save result; the dialog script is
 * written separately through an HTML writer.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Newtonsoft.Json;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override ActionResult CreateAwardInternal()
        {
            // A null wrapper, a wrapper without a value, or an empty selection returns an empty
            // result, with no save and no lot flags changed.
            if (Model.SelectedLotIdentifiers == null || !Model.SelectedLotIdentifiers.HasValue || Model.SelectedLotIdentifiers.Value.Count() <= 0)
            {
                return new EmptyResult();
            }

            // Each lot's flag is set both ways, so earlier selections are cleared. For example, a
            // selection of {"L2"} over lots L1 and L2 gives L1 false and L2 true.
            foreach (var lot in Model.AvailableRequestLots.Value)
            {
                if (Model.SelectedLotIdentifiers.Contains((string)lot.Value.Identifier))
                {
                    lot.Value.IsSelected.Value = true;
                }
                else
                {
                    lot.Value.IsSelected.Value = false;
                }
            }

            // An empty form collection means the save works from the model state set just above
            // rather than from posted fields.
            ActionResult res = SaveInternal(new FormCollection());

            return res;
        }

        protected override ActionResult ChangePreliminaryReportInternal(FormCollection frmData)
        {
            // The save runs before the dialog script is written, and its result is what the action
            // returns.
            ActionResult res = SaveInternal(frmData);

            MVCViewButton button = new MVCViewButton(null) { Controller = this };
            // The callback URL sends the dialog's completion to OnPreliminarReportChanged on
            // AwardEdit, keyed by this model.
            MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "ButtonAddSingleDocumentModal"
                , AreaName = "Documents"
                , ControllerName = "AddSingleDocument"
                , ActionName = "Index"
                , DialogWidth = 650
                , DialogHeight = 500
                , IframeScrollBar = true
                , ShowTitle = true
                , ModalClose = true
                , CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "AwardEdit", "OnPreliminarReportChanged", false)
            };

            HtmlTextWriter writer = CreateHtmlTextWriter();
            // The writer is disposed in the finally block even if Render throws.
            try
            {
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                trigger.Render(button, writer, null);
                writer.Write("</script>");
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }

            return res;
        }

    }
}
