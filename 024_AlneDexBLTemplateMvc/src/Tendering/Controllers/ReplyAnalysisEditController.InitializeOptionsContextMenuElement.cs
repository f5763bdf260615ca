/*
 * Configures the options context menu of the reply analysis edit screen and its toolbar
 * placeholder copy. After the base setup of both menus, it gives them the same title and CSS
 * classes, then builds a print link and an export-all link. Each link sends an AJAX GET to an
 * action of the Tendering ReplyAnalysisEdit controller with BlockForm set, is passed with a
 * service action key to GetServiceActionConfiguration, and is added to both menus. At the end the
 * main options menu is hidden if it has no links.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyAnalysisEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReplyAnalysisEditControllerGenerated
    {
        public override void InitializeOptionsContextMenuElement()
        {
            // Both base initializers run first, so the assignments below override anything they
            // set on the two menus.
            base.InitializeOptionsContextMenuElement();
            base.InitializeToolBarPlaceHolderOptionsContextMenuElement();

            _cmOptionsContextMenu.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            _cmOptionsContextMenu.CssClass = "ContextMenu4";
            _cmOptionsContextMenu.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6";
            _cmOptionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmOptionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            // The toolbar menu gets the same title and classes as the options menu so both render
            // alike, and a change to one set usually needs repeating in the other.
            _tbToolBarPlaceHolderCmOptionsContextMenu.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            _tbToolBarPlaceHolderCmOptionsContextMenu.CssClass = "ContextMenu4";
            _tbToolBarPlaceHolderCmOptionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _tbToolBarPlaceHolderCmOptionsContextMenu.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6";
            _tbToolBarPlaceHolderCmOptionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            MVCViewLink printLinkId = new MVCViewLink(null);
            printLinkId.Id = "printLink";
            printLinkId.Text = BusinessLineSentences.TenderingMessages.ReplyAnalysisEditPrint;
            printLinkId.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = "Tendering",
                ControllerName = "ReplyAnalysisEdit",
                ActionName = "Print",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get
            });
            // The key is the trigger's controller and action names joined by a dot, here
            // "ReplyAnalysisEdit" and "Print".
            GetServiceActionConfiguration(new string[] { "ReplyAnalysisEdit.Print" }, printLinkId);
            _cmOptionsContextMenu.Links.Add(printLinkId);
            _tbToolBarPlaceHolderCmOptionsContextMenu.Links.Add(printLinkId);

            // Built the same way as the print link; only the id, text, action name and service
            // action key differ.
            MVCViewLink exportAllLinkId = new MVCViewLink(null);
            exportAllLinkId.Id = "exportAllLink";
            exportAllLinkId.Text = BusinessLineSentences.TenderingMessages.ReplyAnalysisEditExportAll;
            exportAllLinkId.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = "Tendering",
                ControllerName = "ReplyAnalysisEdit",
                ActionName = "ExportAll",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get
            });
            GetServiceActionConfiguration(new string[] { "ReplyAnalysisEdit.ExportAll" }, exportAllLinkId);
            _cmOptionsContextMenu.Links.Add(exportAllLinkId);
            _tbToolBarPlaceHolderCmOptionsContextMenu.Links.Add(exportAllLinkId);

            // Only the options menu is checked here; the toolbar placeholder menu keeps its
            // visibility whatever its link count.
            if (_cmOptionsContextMenu.Links == null || (_cmOptionsContextMenu.Links != null && _cmOptionsContextMenu.Links.Count == 0))
                _cmOptionsContextMenu.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
        }
    };
}
