/*
 * Builds and drives an auction summary widget that lists auction requests for a buyer or supplier
 * dossier and offers print, copy, delete, create, sort, expand and redirect actions. Data enters
 * the model through a tendering service call that fills both a full auction list and a displayed
 * grid list. Each action then changes those lists or flags and re-renders the widget container or
 * writes a script or redirect into the response. The sorting helpers are static so other
 * controllers can call them. The translation helpers turn raw state, type and version values into
 * display labels.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Eauctions;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Edit controller for entity class WidgetAuction
    /// </summary>
    public class WidgetAuctionController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.WidgetAuctionControllerGenerated
    {
        /// <summary>
        /// Initializes MVC View Elements that will be exposed through the ViewData (not wrapped inside a Model)
        /// </summary>
        public override void InitializeActionsContextMenuElement()
        {
            // The base call runs first so the menu exists and has its default items before it is
            // restyled and extended here; the menu is rebuilt from the current model flags on each
            // call.
            base.InitializeActionsContextMenuElement();
            this._cmActionsContextMenu.ButtonTitle = Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            this._cmActionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            this._cmActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            _cmActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";
            // The print link is added for every user before any role check, so buyers and
            // suppliers both see it unless the whole menu is disabled further down.
            var printAuction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink()
            {
                Id = "AuctionsPrintPDFLink",
                Text = Helpers.BusinessLineSentences.EauctionsMessages.ContextMenuAuctionsPrintPDF,
            };
            var printAuctionArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection();
            // IncludeModelKey sends the widget's model key with the Ajax GET, so
            // AuctionsPrintPDFInternal works on the same model instance that holds the lists shown
            // here.
            printAuction.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                ActionName = "AuctionsPrintPDF",
                ControllerName = "WidgetAuction",
                AreaName = "Eauctions",
                UseAjax = true,
                IncludeModelKey = true,
                Method = HttpVerbs.Get,
                Arguments = printAuctionArguments
            });
            _cmActionsContextMenu.Links.Add(printAuction);
            // IsBuyer and IsDropDownActionsAvailable are read through .Value.Value, so both are
            // expected to hold a value whenever this method runs.
            if (Model.IsBuyer.Value.Value)
            {
                if (Model.IsDropDownActionsAvailable.Value.Value)
                {
                    var deleteAuction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink()
                    {
                        Id = "AuctionsDeleteLink",
                        Text = Helpers.BusinessLineSentences.EauctionsMessages.ContextMenuAuctionsDelete,
                    };
                    deleteAuction.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        ActionName = "DeleteEAuctions",
                        ControllerName = "WidgetAuction",
                        AreaName = "Eauctions",
                        UseAjax = true,
                        IncludeModelKey = true,
                        Method = HttpVerbs.Get,
                    });
                    // A nullable comparison with false is true only for an explicit false, so a
                    // null IsAwarded hides the copy link.
                    if (Model.IsAwarded.Value == false)
                    {
                        // IsDropDownActionsAvailable was already checked above, so in practice
                        // grid actions availability is the extra condition for copying.
                        if (Model.IsDropDownActionsAvailable.Value == true && Model.IsGridActionsAvailable.Value == true)
                        {
                            var copyAuction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink()
                            {
                                Id = "AuctionsCopyLink",
                                Text = Helpers.BusinessLineSentences.EauctionsMessages.ContextMenuAuctionsCopy,
                            };
                            copyAuction.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                            {
                                ActionName = "CopyEAuction",
                                ControllerName = "WidgetAuction",
                                AreaName = "Eauctions",
                                UseAjax = true,
                                IncludeModelKey = true,
                                Method = HttpVerbs.Get,
                            });
                            // Copy is added before delete, so buyers see print, copy, delete in
                            // that order when all three appear.
                            _cmActionsContextMenu.Links.Add(copyAuction);
                        }
                    }

                    _cmActionsContextMenu.Links.Add(deleteAuction);
                }
            }
            this._sumWidgetAuctions.WidgetTitleCssClass = "MVCViewSummaryWidgetTitle";
            // An empty or missing grid greys the title in some cases, disables the whole actions
            // menu (print included) and hides the see-more link.
            if (Model.EAuctionsGrid.Value == null || Model.EAuctionsGrid.Value.ChildNodesCount == 0)
            {
                // The title stays normal only when grid actions and drop-down actions are both
                // available and the auction is not awarded; here a null IsAwarded counts as not
                // awarded, unlike the copy check above. Example: grid true, drop-down true,
                // awarded null gives a normal title; awarded true gives " Grey_12" appended.
                if (!(Model.IsGridActionsAvailable.Value.Value && Model.IsDropDownActionsAvailable.Value.Value && (!Model.IsAwarded.Value.HasValue || !Model.IsAwarded.Value.Value)))
                {
                    // The class is appended with a leading space so it combines with the
                    // "MVCViewSummaryWidgetTitle" set just above instead of replacing it.
                    this._sumWidgetAuctions.WidgetTitleCssClass += " Grey_12";
                }
                _cmActionsContextMenu.IsEnabled = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                this._sumWidgetAuctions.SeeMore.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            }
            // The displayed grid holds a subset of the full list; when both have the same number
            // of children there is nothing more to show, so see-more is hidden. Example: 5 of 5
            // shown hides the link, 3 of 5 keeps it.
            if (Model.EAuctions != null && Model.EAuctions.Value != null &&
               Model.EAuctionsGrid != null && Model.EAuctionsGrid.Value != null && Model.EAuctionsGrid.Value.ChildNodesCount == Model.EAuctions.Value.ChildNodesCount)
            {
                this._sumWidgetAuctions.SeeMore.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            }
        }

        protected override ActionResult AuctionsPrintPDFInternal()
        {
            // Print mode must be set before the container is initialised so the elements build
            // their printer-friendly form; it is switched back off at the end of the method.
            Model.IsOnPrintMode.Value = true;
            InitializeWidgetAuctionsContainerElement();
            this._divWidgetAuctionsContainer.ViewMode = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementViewMode.PrinterFriendly;
            // PrintElements is cleared so only the auctions summary widget goes into the PDF, not
            // elements added by an earlier request.
            PrintElements.Clear();
            PrintElements.Add(this._sumWidgetAuctions);
            AlneDex.Archive.Client.ClientArchive ca = new AlneDex.Archive.Client.ClientArchive();
            string pdfFileName = string.Empty;
            const string PDF_SUFFIX = ".pdf";
            // The file name comes from the buyer dossier identifier when present, else from the
            // opportunity dossier identifier, with dots turned into underscores. Example:
            // "2023.15.7" becomes "2023_15_7.pdf". With neither present the name stays empty.
            if (!string.IsNullOrEmpty(Model.BuyerDossierUniqueIdentifier))
            {
                pdfFileName = Model.BuyerDossierUniqueIdentifier.Value.Replace(".", "_") + PDF_SUFFIX;
            }
            else if (!string.IsNullOrEmpty(Model.OpportunityDossierUniqueIdentifier))
            {
                pdfFileName = Model.OpportunityDossierUniqueIdentifier.Value.Replace(".", "_") + PDF_SUFFIX;
            }
            // The converter takes the request, controller context and view data so it can render
            // the view elements into HTML before producing the PDF; the using block disposes it
            // once the document has been stored.
            using (Fenlalio.CommonLibrary.DocumentsManager.Converters.Html2PdfConverter converter = new Fenlalio.CommonLibrary.DocumentsManager.Converters.Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData))
            {
                // The skin header and footer are loaded before the body elements are added, so
                // every page carries the user's original skin.
                converter.LoadSkinHeaderAndFooter(CurrentUserContext.OriginalSkinCode);
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement elem in this.PrintElements)
                {
                    converter.AddToBody(elem);
                }
                // The PDF bytes are produced with translations from this controller's resource
                // path and stored as a temporary archive file for the current user and company;
                // the returned identifier links the archive file to the document record created
                // next.
                string tempFilenName = ca.StoreTempFileFromByteArr(pdfFileName, converter.getPDFByteArrayWithTranslations(this.GetTranslationResourcePath()),CurrentUserContext.UserCode,CurrentUserContext.CurrentCompanyCode);
                CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> createTempDocumentOwners = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract>();
                
                // The current user is the only owner of the temporary document, so the retrieval
                // URL is meant for that user.
                Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract ownerPdf = new Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract();
                ownerPdf.Code = CurrentUserContext.GetUserCode();
                ownerPdf.OwnerType = "User";
                createTempDocumentOwners.Add(ownerPdf);

                long? tempDocId;
                using (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                {
                    Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateTempDocumentRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateTempDocumentRequestMessage(CurrentUserContext)
                    {
                        FileName = pdfFileName,
                        FileId = tempFilenName,
                        FileSize = 0,
                        Owners = createTempDocumentOwners
                    };
                    var tempResponse = client.CreateTempDocument(request);
                    tempDocId = tempResponse.DocumentID;
                }
                // The redirect script is written only when the documents service returned an
                // identifier; otherwise the response stays empty and nothing is downloaded.
                if (tempDocId != null)
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        // The browser is redirected to the archive retrieval URL for the temporary
                        // document, which delivers the PDF.
                        WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(tempDocId.Value), true);
                    }
                }
            }
            Model.IsOnPrintMode.Value = false;
            // Output has already been written through the HTML writer, so an EmptyResult is
            // returned to add nothing else.
            return new EmptyResult();
        }

        protected override ActionResult CopyEAuctionInternal()
        {
            // Fresh nodes are created for the dialog list and the selected identifiers so the copy
            // dialog never sees selections or rows left from an earlier dialog.
            Model.EAuctionsForModalDialog.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EAuctionRequestTemplateModelValueNode>();
            Model.SelectedIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            // Every auction in the full list is offered for copying, with no state filter, unlike
            // the delete dialog below.
            foreach (EAuctionRequestTemplateModelValueNode eauc in Model.EAuctions.Value)
            {
                Model.EAuctionsForModalDialog.Value.AddChildNode(eauc);
            }
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger trigger;
                trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    ControllerName = "CopyEAuctionSupportViewSupport",
                    AreaName = "Eauctions",
                    ActionName = "Edit",
                    DialogHeight = 400,
                    ModalClose = true,
                    ModalDialogId = "CopyEAuctionSupportViewSupport",
                    IframeScrollBar = true,
                    ShowTitle = true,
                    Title = Helpers.BusinessLineSentences.EauctionsMessages.CopyEAuctionSupportViewTitle.Value
                };
                writer.Write("<script language=\"javascript\">");
                // The script opens the modal support view with this widget's model key, so the
                // dialog reads EAuctionsForModalDialog and writes SelectedIds back into this same
                // model.
                trigger.RenderWithModelKey(ModelKey.Value, writer);
                writer.Write("</script>");
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Prepares the delete dialog the same way as the copy dialog, but offers only deletable
        /// requests.
        /// </summary>
        protected override ActionResult DeleteEAuctionsInternal()
        {
            Model.EAuctionsForModalDialog.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EAuctionRequestTemplateModelValueNode>();
            Model.SelectedIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            // Rows with a null EAuctionState are skipped before the request state is read.
            foreach (EAuctionRequestTemplateModelValueNode eauc in Model.EAuctions.Value.Where(eauc => eauc.Value.EAuctionState != null))
            {
                int? state = eauc.Value.EAuctionRequestState.Value;
                // Only requests whose request state equals the Untreated value are listed; a null
                // state or any other state leaves the request out of the delete dialog.
                if (state.HasValue && state == (int)AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestStateDataContract.Untreated)
                {
                    Model.EAuctionsForModalDialog.Value.AddChildNode(eauc);
                }
            }
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger trigger;              
                trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    ControllerName = "DeleteEAuctionsSupportViewSupport",
                    AreaName = "Eauctions",
                    ActionName = "Edit",
                    DialogHeight = 400,
                    ModalClose = true,
                    ModalDialogId = "DeleteEAuctionsSupportViewSupport",
                    IframeScrollBar = true,
                    ShowTitle = true,
                    Title = Helpers.BusinessLineSentences.TenderingMessages.DeleteEAuctionsSupportViewTitle.Value
                };
                writer.Write("<script language=\"javascript\">");
                trigger.RenderWithModelKey(ModelKey.Value, writer);
                writer.Write("</script>");
                return new EmptyResult();
            }
        }

        protected override ActionResult SeeMoreAuctionsInternal()
        {
            // The displayed grid is set to the same node as the full list, so both counts match
            // and the next menu initialisation also hides see-more.
            Model.EAuctionsGrid.Value = Model.EAuctions.Value;
            this.UpdateCurrentContextUrl();
            this.InitializeWidgetAuctionsContainerElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // See-more is hidden explicitly before rendering because the whole list is now on
                // screen.
                this._sumWidgetAuctions.SeeMore.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                this._divWidgetAuctionsContainer.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The model values are copied into locals because model properties cannot be passed by
        /// ref; they are written back afterwards since the sort may replace the node objects, not
        /// just reorder them.
        /// </summary>
        protected override ActionResult EAuctionGridOrderByInternal(string columnId, string sort)
        {
            var auctionsGrid = Model.EAuctionsGrid.Value;
            var fullGrid = Model.EAuctions.Value;
            var searchCriteria = Model.EAuctionsGridSearchCriteria.Value;
            // The stored search criteria carries the previous column and direction, which decides
            // whether this click sorts ascending or descending.
            SetEAuctionGridOrderBy(columnId, ref searchCriteria, ref fullGrid, ref auctionsGrid);
            Model.EAuctionsGrid.Value = auctionsGrid;
            Model.EAuctions.Value = fullGrid;
            Model.EAuctionsGridSearchCriteria.Value = searchCriteria;
            // The context URL is updated before re-rendering so the new sort state is kept for the
            // current page context.
            this.UpdateCurrentContextUrl();
            this.InitializeWidgetAuctionsContainerElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._divWidgetAuctionsContainer.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Overload for callers that keep only the full list; it passes a null displayed grid,
        /// which the main overload skips through its null-conditional calls.
        /// </summary>
        public static void SetEAuctionGridOrderBy(string columnId, ref string searchCriteria, ref Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNode> fullGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNode> auctionsGrid = null;
            SetEAuctionGridOrderBy(columnId, ref searchCriteria, ref fullGrid, ref auctionsGrid);
        }

        /// <summary>
        /// Orders the eauctions external provider grid
        /// </summary>
        /// <param name="columnId">The identifier of the column to order by</param>
        /// <param name="searchCriteria">The search criteria</param>
        /// <param name="fullGrid">The grid that contains the current external providers grid plus the value of the search</param>
        /// <param name="grid">The grid currently displayed</param>
        public static void SetEAuctionGridOrderBy(string columnId, ref string searchCriteria, ref Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNode> fullGrid, ref Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNode> grid)
        {
            // The sort key stays empty for an unknown column, so an unmatched columnId leaves both
            // lists unchanged and clears the stored criteria.
            string sort = string.Empty;
            // Each case toggles direction: only when the stored criteria is exactly that column's
            // DESC key does it sort ascending; any other value, including null, another column's
            // key or its ASC key, sorts descending. Example: "EAuctionReferenceCol" with
            // "EAuctionReferenceColDESC" gives ascending and stores "EAuctionReferenceColASC"; a
            // second click gives descending and stores "EAuctionReferenceColDESC".
            switch (columnId)
            {
                case "EAuctionReferenceCol":
                    if (searchCriteria == "EAuctionReferenceColDESC")
                    {
                        // The displayed grid and the full list are ordered with the same key so
                        // that see-more later shows the remaining rows in the same order.
                        grid?.OrderChildNodesBy(node => node.Value.Reference.Value);
                        fullGrid.OrderChildNodesBy(node => node.Value.Reference.Value);
                        sort = "EAuctionReferenceColASC";
                    }
                    else
                    {
                        grid?.OrderChildNodesByDescending(node => node.Value.Reference.Value);
                        fullGrid.OrderChildNodesByDescending(node => node.Value.Reference.Value);
                        sort = "EAuctionReferenceColDESC";
                    }
                    break;
                case "EAuctionCreatedDateCol":
                    if (searchCriteria == "EAuctionCreatedDateColDESC")
                    {
                        grid?.OrderChildNodesBy(node => node.Value.EAuctionCreatedDate.Value);
                        fullGrid.OrderChildNodesBy(node => node.Value.EAuctionCreatedDate.Value);
                        sort = "EAuctionCreatedDateColASC";
                    }
                    else
                    {
                        grid?.OrderChildNodesByDescending(node => node.Value.EAuctionCreatedDate.Value);
                        fullGrid.OrderChildNodesByDescending(node => node.Value.EAuctionCreatedDate.Value);
                        sort = "EAuctionCreatedDateColDESC";
                    }
                    break;
                case "EAuctionPublishedDateCol":
                    if (searchCriteria == "EAuctionPublishedDateColDESC")
                    {
                        grid?.OrderChildNodesBy(node => node.Value.EAuctionPublishedDate.Value);
                        fullGrid.OrderChildNodesBy(node => node.Value.EAuctionPublishedDate.Value);
                        sort = "EAuctionPublishedDateColASC";
                    }
                    else
                    {
                        grid?.OrderChildNodesByDescending(node => node.Value.EAuctionPublishedDate.Value);
                        fullGrid.OrderChildNodesByDescending(node => node.Value.EAuctionPublishedDate.Value);
                        sort = "EAuctionPublishedDateColDESC";
                    }
                    break;
                case "EAuctionStartDateCol":
                    if (searchCriteria == "EAuctionStartDateColDESC")
                    {
                        grid?.OrderChildNodesBy(node => node.Value.EAuctionStartDate.Value);
                        fullGrid.OrderChildNodesBy(node => node.Value.EAuctionStartDate.Value);
                        sort = "EAuctionStartDateColASC";
                    }
                    else
                    {
                        grid?.OrderChildNodesByDescending(node => node.Value.EAuctionStartDate.Value);
                        fullGrid.OrderChildNodesByDescending(node => node.Value.EAuctionStartDate.Value);
                        sort = "EAuctionStartDateColDESC";
                    }
                    break;
                case "EAuctionEndDateCol":
                    if (searchCriteria == "EAuctionEndDateColDESC")
                    {
                        grid?.OrderChildNodesBy(node => node.Value.EAuctionEndDate.Value);
                        fullGrid.OrderChildNodesBy(node => node.Value.EAuctionEndDate.Value);
                        sort = "EAuctionEndDateColASC";
                    }
                    else
                    {
                        grid?.OrderChildNodesByDescending(node => node.Value.EAuctionEndDate.Value);
                        fullGrid.OrderChildNodesByDescending(node => node.Value.EAuctionEndDate.Value);
                        sort = "EAuctionEndDateColDESC";
                    }
                    break;
                // Type and version sort on two keys, type label then version label, so this case
                // builds new nodes from LINQ ordering and replaces both ref arguments instead of
                // reordering in place.
                case "EAuctionTypeVersionCol":
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNode> grid2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNode>();
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNode> fullGrid2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTemplateModelValueNode>();
                    // This column's keys have no "Col" in them: "EAuctionTypeVersionDESC" and
                    // "EAuctionTypeVersionASC", so stored criteria must use these exact strings.
                    if (searchCriteria == "EAuctionTypeVersionDESC")
                    {
                        if (grid != null)
                        {
                            // The sorted items are materialised with ToList before being added to
                            // the new node, so the source node is only enumerated and not changed.
                            grid2.AddRange(grid.OrderBy(x => x.Value.EAuctionTypeLabel.Value).ThenBy(x => x.Value.EAuctionVersionLabel.Value).ToList());
                            grid = grid2;
                        }
                        fullGrid2.AddRange(fullGrid.OrderBy(x => x.Value.EAuctionTypeLabel.Value).ThenBy(x => x.Value.EAuctionVersionLabel.Value).ToList());
                        fullGrid = fullGrid2;
                        sort = "EAuctionTypeVersionASC";
                    }
                    else
                    {
                        if (grid != null)
                        {
                            // Descending applies to both keys. Example: types "B","A","B" with
                            // versions "1","2","2" give B/2, B/1, A/2.
                            grid2.AddRange(grid.OrderByDescending(x => x.Value.EAuctionTypeLabel.Value).ThenByDescending(x => x.Value.EAuctionVersionLabel.Value).ToList());
                            grid = grid2;
                        }
                        fullGrid2.AddRange(fullGrid.OrderByDescending(x => x.Value.EAuctionTypeLabel.Value).ThenByDescending(x => x.Value.EAuctionVersionLabel.Value).ToList());
                        fullGrid = fullGrid2;
                        sort = "EAuctionTypeVersionDESC";
                    }
                    break;
                case "EAuctionStateCol":
                    if (searchCriteria == "EAuctionStateColDESC")
                    {
                        grid?.OrderChildNodesBy(node => node.Value.EAuctionStateLabel.Value);
                        fullGrid.OrderChildNodesBy(node => node.Value.EAuctionStateLabel.Value);
                        sort = "EAuctionStateColASC";
                    }
                    else
                    {
                        grid?.OrderChildNodesByDescending(node => node.Value.EAuctionStateLabel.Value);
                        fullGrid.OrderChildNodesByDescending(node => node.Value.EAuctionStateLabel.Value);
                        sort = "EAuctionStateColDESC";
                    }
                    break;
                // The request state column uses the short keys "StateDESC" and "StateASC" and
                // sorts on StateLabel.
                case "RequestStateCol":
                    if (searchCriteria == "StateDESC")
                    {
                        grid?.OrderChildNodesBy(node => node.Value.StateLabel.Value);
                        fullGrid.OrderChildNodesBy(node => node.Value.StateLabel.Value);
                        sort = "StateASC";
                    }
                    else
                    {
                        grid?.OrderChildNodesByDescending(node => node.Value.StateLabel.Value);
                        fullGrid.OrderChildNodesByDescending(node => node.Value.StateLabel.Value);
                        sort = "StateDESC";
                    }
                    break;
            }
            // The new key is written back through the ref parameter, so the caller must store it
            // to make the next click toggle.
            searchCriteria = sort;
        }

        /// <summary>
        /// Loads fresh widget data from the tendering service unless AvoidCallingInitTransaction is
        /// set, in which case the model keeps its current lists.
        /// </summary>
        private void CallInitTransactionToFillModel()
        {
            // Clear model values
            if (!AvoidCallingInitTransaction)
            {
                // Both lists are cleared before the call, so if the service returns nothing they
                // are not left holding another dossier's auctions.
                Model.EAuctions.Value = null;
                Model.EAuctionsGrid.Value = null;
                InitWidgetAuctionModelResponseMessage initWidgetResponse = null;
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    InitWidgetAuctionModelRequestMessage request = new InitWidgetAuctionModelRequestMessage(CurrentUserContext)
                    {
                        ProcedureRequestUniqueIdentifier = Model.ProcedureRequestUniqueIdentifier.Value,
                        OpportunityDossierUniqueIdentifier = Model.OpportunityDossierUniqueIdentifier.Value,
                        IsBuyer = !String.IsNullOrEmpty(Model.ProcedureRequestUniqueIdentifier.Value),
                        IsGridActionsAvailable = Model.IsGridActionsAvailable.HasValue && Model.IsGridActionsAvailable.Value.HasValue ? Model.IsGridActionsAvailable.Value.Value : false,
                        CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value)
                    };
                    initWidgetResponse = client.InitWidgetAuctionModel(request);
                }
                // The response is handed to FillModel, which sets the lists the widget renders.
                FillModel(initWidgetResponse);
            }
        }

        /// <summary>
        /// Allows refreshing the widget via GoTo
        /// </summary>
        /// <param name="selectedRequestUniqueIdentifier">The unique identifier of the opportunity to display information about</param>
        public void RefreshWidget(string selectedRequestUniqueIdentifier, bool? isGridActionsAvailable)
        {
            // A null identifier keeps the existing procedure request; an empty string replaces it
            // and makes the next load non-buyer.
            Model.ProcedureRequestUniqueIdentifier.Value = selectedRequestUniqueIdentifier != null ? selectedRequestUniqueIdentifier : Model.ProcedureRequestUniqueIdentifier.Value;
            // A null availability argument becomes false, which hides copy and greys the title
            // when the grid is empty.
            Model.IsGridActionsAvailable.Value = isGridActionsAvailable.HasValue ? isGridActionsAvailable.Value : false;
            // The order matters: the model must be filled before the elements are initialised,
            // because the context menu and see-more logic read the loaded lists and flags.
            CallInitTransactionToFillModel();
            InitializeElements();
            InitializeWidgetAuctionsContainerElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._divWidgetAuctionsContainer.Render(writer);
            }
        }

        /// <summary>
        /// Supplier counterpart of RefreshWidget; both identifiers are assigned as given, including
        /// null.
        /// </summary>
        public void RefreshWidgetSupplierSide(string opportunitytUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            Model.OpportunityDossierUniqueIdentifier.Value = opportunitytUniqueIdentifier;
            Model.ContractNoticeUniqueIdentifier.Value = contractNoticeUniqueIdentifier;
            CallInitTransactionToFillModel();
            InitializeElements();
            InitializeWidgetAuctionsContainerElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._divWidgetAuctionsContainer.Render(writer);
            }
        }

        protected override ActionResult CreateAuctionInternal()
        {
            // The state starts as Valid and changes only if a qualifying opening phase is found,
            // so with no opened phases creation is refused with the assessment message below.
            OpeningPhaseAssessmentStateDataContract? state = OpeningPhaseAssessmentStateDataContract.Valid;
            CustomListDataContract<OpeningPhaseDataContract> queryResult = new CustomListDataContract<OpeningPhaseDataContract>();
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                queryResult = new CustomListDataContract<OpeningPhaseDataContract>();
                GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage request = new GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage(CurrentUserContext)
                {
                    RequestIdentifier = Model.ProcedureRequestUniqueIdentifier
                };
                GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage response = new GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage();
                response = tenderingServiceClient.GetOpenedOpeningPhasesByRequestIdentifierWithNolock(request);
                if (response != null)
                {
                    queryResult = response.QueryResult;
                    if (queryResult != null && queryResult.Count > 0)
                    {
                        // Only phases that are opened and have an effective opening date are
                        // considered.
                        var openningPhases = queryResult.Items.Where(o => o.BaseState == OpeningPhaseStateDataContract.OpeningPhaseOpened && o.EffectiveOpeningDateTime != null);
                        if (openningPhases != null && openningPhases.Count() > 0)
                        {
                            // Negotiation phases are excluded (null counts as not negotiation),
                            // and sorting by opening date ascending makes LastOrDefault pick the
                            // latest opened phase.
                            var openningPhasesSorted = openningPhases.Where(o => (o.IsNegotiation == false || o.IsNegotiation == null)).OrderBy(i => i.EffectiveOpeningDateTime).ToList();
                            OpeningPhaseDataContract openningPhase = openningPhasesSorted.LastOrDefault();
                            if (openningPhase != null)
                                state = (OpeningPhaseAssessmentStateDataContract)Enum.Parse(typeof(OpeningPhaseAssessmentStateDataContract), openningPhase.AssessmentState.Value.ToString());
                        }
                    }
                }
            }
            // A Valid assessment state blocks creation and only posts the finish-assessment error
            // to the message panel; any other state goes on to create the auction.
            if (state.HasValue && state.Value == OpeningPhaseAssessmentStateDataContract.Valid)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Helpers.BusinessLineSentences.TenderingMessages.FinishAssessmentAwardValidation.Value);
                return new EmptyResult();
            }
            else
            {
                // The Create action is recorded on the current step before the request is built,
                // because the request carries a transformed copy of that step.
                OnDocumentExecutedAction(ActionTypeName.Create);
                using (AlneDex.BLTemplate.Services.Contracts.Eauctions.EauctionsServiceClient client = new Services.Contracts.Eauctions.EauctionsServiceClient())
                {
                    CreateEAuctionRequestRequestMessage request = new CreateEAuctionRequestRequestMessage(CurrentUserContext)
                    {
                        BuyerDossierUniqueIdentifier = Model.BuyerDossierUniqueIdentifier.Value,
                        CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(CurrentStep),
                        DocUniqueName = "EAuction",
                        PPI = CurrentStep.PPI.Value
                    };
                    //Fill the required elements in the process arguments information
                    AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract.Buyer, base.GetModelInstance<Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>(Model.ParentModel.ModelKey.Value).CurrentDossier.Value);
                    var response = client.CreateEAuctionRequest(request);
                    // A non-empty error message from the service stops the flow and shows the
                    // message; no redirect is written.
                    if (!String.IsNullOrEmpty(response.ErrorMessage))
                    {
                        this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage()
                        {
                            Text = response.ErrorMessage,
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error
                        });
                        return new EmptyResult();
                    }
                    else
                    {
                        Dictionary<string, object> redirectToActionArguments = new Dictionary<string, object>();
                        // The editor receives the new request identifier and the current page
                        // name, so it can open the created auction and link back to this page.
                        redirectToActionArguments.Add("docUniqueIdentifier", response.CreatedEAuctionRequestUniqueIdentifier);
                        redirectToActionArguments.Add("prevCtxLbl", Model.CurrentPageName);
                        using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                        {
                            this.WriteRedirectToAction(writer, "Eauctions", "EAuctionRequestEdit", "Update", redirectToActionArguments, false);
                        }
                        return new EmptyResult();
                    }
                }
            }
        }

        /// <summary>
        /// Marks the action on the current step and clears any option name left from a previous
        /// action; with no current step it does nothing.
        /// </summary>
        protected void OnDocumentExecutedAction(ActionTypeName actionName)
        {
            if (this.CurrentStep != null)
            {
                CurrentStep.ExecutedActionName.Value = actionName.ToString();
                CurrentStep.ExecutedOptionName.Value = null;
            }
        }

        /// <summary>
        /// Sends the browser to the external auctions integration with the user's language, the
        /// market and external auction identifiers, and both dossier identifiers.
        /// </summary>
        protected override ActionResult RedirectToEAuctionIFrameInternal()
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection args = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
            {
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "LanguageCode",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.CurrentUserContext.GetLanguageCode())
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "MarketCode",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(RedirectToEAuctionIFrameMarket)
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "AuctionId",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(RedirectToEAuctionIFrameExternalId)
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "OpportunityWorkAreaUniqueIdentifier",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.OpportunityDossierUniqueIdentifier)
                },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "BuyerWorkAreaUniqueIdentifier",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.BuyerDossierUniqueIdentifier)
                }
            });
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRedirectToAction(writer, "PTExternalIntegration", "TenderingSupport", "AuctionsIntegration", "Index", args, false);
            }
            return new EmptyResult();;
        }

        /// <summary>
        /// Buyers open the internal auction request editor, while any other user goes to the
        /// external integration with the same arguments as RedirectToEAuctionIFrameInternal but the
        /// non-iframe market and external identifiers.
        /// </summary>
        protected override ActionResult RedirectToEAuctionInternal()
        {
            // IsBuyer must hold a value here, since it is read through .Value.Value.
            if (this.Model.IsBuyer.Value.Value)
            {
                Dictionary<string, object> redirectToActionArguments = new Dictionary<string, object>();
                redirectToActionArguments.Add("docUniqueIdentifier", RedirectToEAuctionDocUniqueIdentifier);
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this.WriteRedirectToAction(writer, "Eauctions", "EAuctionRequestEdit", "Update", redirectToActionArguments, false);
                }
            }
            else
            {
                //redirect to the external integration system
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection args = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "LanguageCode",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.CurrentUserContext.GetLanguageCode())
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "MarketCode",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(RedirectToEAuctionMarket)
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "AuctionId",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(RedirectToEAuctionExternalId)
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "OpportunityWorkAreaUniqueIdentifier",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.OpportunityDossierUniqueIdentifier)
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "BuyerWorkAreaUniqueIdentifier",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.BuyerDossierUniqueIdentifier)
                    }
                });
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this.WriteRedirectToAction(writer, "PTExternalIntegration", "TenderingSupport", "AuctionsIntegration", "Index", args, false);
                }
            }
            return new EmptyResult();;
        }
        /// <summary>
        /// Pass-through to the model's current step, so changes made through this property are
        /// stored in the model and sent in later service requests.
        /// </summary>
        public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel CurrentStep
        {
            get { return Model.CurrentStep.Value; }
            set { Model.CurrentStep.Value = value; }
        }

        /// <summary>
        /// Builds a column translation whose key is the state name appended to a fixed prefix and
        /// whose fallback is the raw name. Example: "Untreated" gives key
        /// "Marketplace.Eauctions.EAuctionRequestState.Untreated" with default "Untreated". A null
        /// state gives null, so the cell shows no label.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper GetTranslatedRequestState(string arg0)
        {
            Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ret = null;
            if (arg0 != null)
            {
                ret = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = "Marketplace.Eauctions.EAuctionRequestState." + arg0,
                    ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)Fenlalio.CommonLibrary.GlobalsCoreAmbientContext.Context.LanguageContext.Types.SentenceType.Column,
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(arg0),
                };
            }
            return ret;
        }

        protected override Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper GetRequestStateLabel(object arg0)
        {
            Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ret = null;
            EAuctionRequestTemplateModelValueNode node = (EAuctionRequestTemplateModelValueNode)arg0;
            // Without a request state value the method falls through to the plain translated state
            // label.
            if (node.Value.EAuctionRequestState != null && node.Value.EAuctionRequestState.HasValue)
            {
                EAuctionRequestStateDataContract state = (EAuctionRequestStateDataContract)Enum.ToObject(typeof(EAuctionRequestStateDataContract), node.Value.EAuctionRequestState.Value);
                // A request in Processing state that has no external identifier yet is shown with
                // the pending status text instead of its stored label.
                if (node.HasValue && state.Equals(EAuctionRequestStateDataContract.Processing) && String.IsNullOrEmpty(node.Value.ExternalId))
                {
                    ret = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                    {
                        ScreenCode = Helpers.BusinessLineSentences.EauctionsMessages.EAuctionPendingStatus.Value,
                        ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)Fenlalio.CommonLibrary.GlobalsCoreAmbientContext.Context.LanguageContext.Types.SentenceType.Column,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Helpers.BusinessLineSentences.EauctionsMessages.EAuctionPendingStatus.Value),
                    };
                    return ret;
                }
                // Any other request state uses the row's StateLabel, not the numeric state, to
                // build the translation.
                return GetTranslatedRequestState(node.Value.StateLabel);
            }
            return GetTranslatedRequestState(node.Value.StateLabel);
        }

        protected override Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper GetEAuctionStateLabel(object arg0)
        {
            return GetTranslatedEAuctionState(arg0);
        }

        /// <summary>
        /// Same pattern as the request state helper but with the common auction states prefix; the
        /// value is turned into text with ToString, so an enum value yields its member name.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper GetTranslatedEAuctionState(object arg0)
        {
            Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper ret = null;
            if (arg0 != null)
            {
                string argString = arg0.ToString();
                ret = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = "CommonLibrary.Common.EAuctionStates." + argString,
                    ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)Fenlalio.CommonLibrary.GlobalsCoreAmbientContext.Context.LanguageContext.Types.SentenceType.Column,
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(argString),
                };
            }
            return ret;
        }

        protected override Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper GetEAuctionTypeVersionLabel(object typeLabel, object versionLabel)
        {
            return GetTranslatedEAuctionTypeVersion(typeLabel, versionLabel);
        }

        /// <summary>
        /// Joins the translated type and version with " / " when both are present, returns just the
        /// one present otherwise, and returns null when both are null or empty. Example: type
        /// "Dutch" and version "2" give their translations as "Dutch-text / 2-text"; only version
        /// "2" gives its translation alone.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper GetTranslatedEAuctionTypeVersion(object typeLabel, object versionLabel)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ret = null;
            // Null arguments become empty strings so the key building and the presence checks
            // below work on text only.
            string argTypeLabel = (typeLabel != null) ? typeLabel.ToString() : string.Empty;
            string argVersionLabel = (versionLabel != null) ? versionLabel.ToString() : string.Empty;
            Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper t = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {
                ScreenCode = "Marketplace.Eauctions.EAuctionRequestType." + argTypeLabel,
                ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)Fenlalio.CommonLibrary.GlobalsCoreAmbientContext.Context.LanguageContext.Types.SentenceType.Column,
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(argTypeLabel),
            };
            Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper v = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {
                ScreenCode = "Marketplace.Eauctions.EAuctionRequestVersion." + argVersionLabel,
                ScopeCode = (Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract)Fenlalio.CommonLibrary.GlobalsCoreAmbientContext.Context.LanguageContext.Types.SentenceType.Column,
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(argVersionLabel),
            };
            if (argTypeLabel != string.Empty && argVersionLabel != string.Empty)
            {
                ret = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(t.Value + " / " + v.Value);
            }
            else if (argTypeLabel == string.Empty && argVersionLabel != string.Empty)
            {
                ret = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(v.Value);
            }
            else if (argTypeLabel != string.Empty && argVersionLabel == string.Empty)
            {
                ret = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(t.Value);
            }
            return ret;
        }

        /// <summary>
        /// Index for widget presentation in standalone mode
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            // The model is initialised before the view elements, because the menu and widget setup
            // read the model's flags and lists; AvoidInitializingElements skips both element and
            // view-action setup.
            InitModel();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
    }
}
