/*
 * Builds the view-options menu for a procedure edit page and handles its print and export actions.
 * InitializeViewOptionsContextMenuElement styles two menus, the context menu and its toolbar
 * placeholder counterpart, and adds a link to each for every action the model flags as available.
 * Each link sends an AJAX GET to an action on this controller. PrintInternal loads the full
 * bidders list, renders a PDF through PrintRequestToFile, redirects to the stored file and then
 * puts the earlier list back. ExportAllInternal delegates to ExportHelper; both actions log
 * archive client failures, show an error in the message panel and return an empty result.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Overrides

        /// <summary>
        /// Fills the view-options menus with one link per available action; the same menu content
        /// appears both as a context menu and inside the toolbar placeholder.
        /// </summary>
        public override void InitializeViewOptionsContextMenuElement()
        {
            // Both base initializers run first because every line below writes into the two menu
            // fields they work on.
            base.InitializeViewOptionsContextMenuElement();
            base.InitializeToolBarPlaceHolderViewOptionsContextMenuElement();

            // Both menus get the same title and CSS classes, so they look the same wherever they
            // are shown.
            this._cmViewOptionsContextMenu.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            this._cmViewOptionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            this._cmViewOptionsContextMenu.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6";
            this._cmViewOptionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            this._cmViewOptionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            this._tbToolBarPlaceHolderCmViewOptionsContextMenu.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            this._tbToolBarPlaceHolderCmViewOptionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            this._tbToolBarPlaceHolderCmViewOptionsContextMenu.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6";
            this._tbToolBarPlaceHolderCmViewOptionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            this._tbToolBarPlaceHolderCmViewOptionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            // The Print link is added only when the model flag is true; the blocks below follow
            // the same pattern for export, amendment and supplier view.
            if (Model.IsPrintPdfActionAvailable.Value.Value)
            {
                // One link instance is added to both menus, so any later change to it shows in
                // both.
                MVCViewLink printLink = new MVCViewLink(null);
                printLink.Id = "printLink";
                printLink.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetGlobalSentenceValue("Global.Actions.Print", "Print"));
                // The trigger calls Print on this same area and controller as an AJAX GET, and
                // BlockForm blocks the form while the request runs.
                printLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    ActionName = "Print",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // Applies the service action configuration registered under the key for this
                // action to the link.
                this.GetServiceActionConfiguration(new List<string> { "ProcedureEdit.Print" }, printLink);
                this._cmViewOptionsContextMenu.Links.Add(printLink);
                this._tbToolBarPlaceHolderCmViewOptionsContextMenu.Links.Add(printLink);
            }

            if (Model.IsExportAllActionAvailable.Value.Value)
            {
                MVCViewLink exportLink = new MVCViewLink(null);
                exportLink.Id = "exportLink";
                exportLink.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetGlobalSentenceValue("Global.Actions.Export", "Export"));
                exportLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    ActionName = "ExportAll",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                this.GetServiceActionConfiguration(new List<string> { "ProcedureEdit.ExportAll" }, exportLink);
                this._cmViewOptionsContextMenu.Links.Add(exportLink);
                this._tbToolBarPlaceHolderCmViewOptionsContextMenu.Links.Add(exportLink);
            }

            if (Model.IsCreateAmendmentActionAvailable.Value.Value)
            {
                // Unlike the other actions, create amendment gets a separate link object for each
                // menu, each with its own Id.
                MVCViewLink createAmendmentLink = new MVCViewLink(null);
                createAmendmentLink.Id = "createAmendmentLink";
                createAmendmentLink.Text = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideCreateAmendmentAction;
                createAmendmentLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    ActionName = "CreateAmendment",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                this.GetServiceActionConfiguration(new List<string> { "ProcedureEdit.CreateAmendment" }, createAmendmentLink);
                this._cmViewOptionsContextMenu.Links.Add(createAmendmentLink);

                // The toolbar copy is built with the same text and trigger but a distinct Id, and
                // it is configured with the same service action key.
                MVCViewLink createAmendmentLinkToolBar = new MVCViewLink(null);
                createAmendmentLinkToolBar.Id = "createAmendmentLinkToolBar";
                createAmendmentLinkToolBar.Text = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideCreateAmendmentAction;
                createAmendmentLinkToolBar.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    ActionName = "CreateAmendment",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                this.GetServiceActionConfiguration(new List<string> { "ProcedureEdit.CreateAmendment" }, createAmendmentLinkToolBar);
                this._tbToolBarPlaceHolderCmViewOptionsContextMenu.Links.Add(createAmendmentLinkToolBar);
            }

            if (Model.IsViewAsSupplierActionAvailable.Value.Value)
            {
                MVCViewLink viewAsSupplierLink = new MVCViewLink(null);
                viewAsSupplierLink.Id = "viewAsSupplierLink";
                viewAsSupplierLink.Text = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideViewAsSupplierAction;
                viewAsSupplierLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    ActionName = "ViewAsSupplier",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                this.GetServiceActionConfiguration(new List<string> { "ProcedureEdit.ViewAsSupplier" }, viewAsSupplierLink);
                this._cmViewOptionsContextMenu.Links.Add(viewAsSupplierLink);
                this._tbToolBarPlaceHolderCmViewOptionsContextMenu.Links.Add(viewAsSupplierLink);
            }

            // Only the context menu is hidden when no action link was added; the toolbar
            // placeholder menu keeps its visibility.
            if (this._cmViewOptionsContextMenu.Links == null || this._cmViewOptionsContextMenu.Links.Count == 0)
                this._cmViewOptionsContextMenu.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
        }

        /// <summary>
        /// Prints the procedure as a PDF, stores it and redirects the browser to the stored file.
        /// </summary>
        protected override ActionResult PrintInternal()
        {
            #region PDF
            DocumentModel documentModel = new DocumentModel();
            try
            {
                // Keeps the bidders node the grid currently shows so it can be put back after
                // printing.
                NodeBase<RelatedPPIModelValueNode> node = Model.BiddersGridList.Value;
                // Requests page 1 with a page size of int.MaxValue, so the PDF lists every bidder
                // and not just the page on screen.
                Model.BiddersGridList.Value = GetBiddersList(1, int.MaxValue, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetAllSuppliersByRequestOrderParamDataContract.Unknown, null, false, false, false, false);
                // The file name is the unique identifier with dots replaced by underscores, so
                // "A.12.3" becomes "A_12_3.pdf"; the reference is the file description.
                long id = PrintRequestToFile(Model.CurrentRequest.Value.UniqueIdentifier.Value.Replace(".","_") + ".pdf", Model.CurrentRequest.Value.Reference.Value, out documentModel);
                // A positive id means the file was stored; otherwise nothing is written to the
                // response.
                if (id > 0)
                    using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
                        this.WriteRedirectToUrl(htmlTextWriter, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(id, false, false),true);
                // Restores the earlier bidders node so the grid model returns to the page it
                // showed before printing.
                Model.BiddersGridList.Value = node;
            }
            catch (AlneDex.Archive.Client.Exceptions.ArchiveClientException ace)
            {
                // Only ArchiveClientException is handled here; it is logged and the user sees a
                // generic archive storing error.
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ace);
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.OperationError, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
            }
            #endregion
            // The redirect, if any, has already been written to the response, so an empty result
            // is returned.
            return new EmptyResult();
        }
        /// <summary>
        /// Renders the page as PDF bytes with CreatePDF and passes them to PrintByteArrayToFile,
        /// which returns the id of the stored file and sets the document model.
        /// </summary>
        public long PrintRequestToFile(string filename, string fileDescription, out DocumentModel document)
        {
            var fileContent = CreatePDF();

            return PrintByteArrayToFile(filename,  fileDescription, out document, fileContent);
        }

        /// <summary>
        /// Runs the export through ExportHelper and turns archive client failures into a logged
        /// error and a panel message.
        /// </summary>
        protected override ActionResult ExportAllInternal()
        {
            try
            {
                this.ExportHelper();
            }
            catch (AlneDex.Archive.Client.Exceptions.ArchiveClientException ace)
            {
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ace);
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.OperationError, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
            }

            // Returns an empty result whether ExportHelper finished or the archive error was
            // handled.
            return new EmptyResult();
        }
        #endregion
    }
}
