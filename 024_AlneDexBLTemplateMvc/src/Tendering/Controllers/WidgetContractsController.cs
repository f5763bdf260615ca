/*
 * Customizes a generated widget controller that shows a dossier's sales contracts. It changes how
 * each contract's reply-reference link and the actions menu are built. It also adds actions that
 * print the contracts grid to PDF, expand the grid to the full contract list, and reload the whole
 * widget. RefreshWidget fills the Model from the tendering service through
 * CallInitTransactionToFillModel, then rebuilds and renders the container. PrintPDFInternal and
 * SeeMoreContractsInternal rebuild the grid from the current Model, so they depend on it already
 * being filled. Each action writes its output through CreateHtmlTextWriter and returns an
 * EmptyResult.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.CommonBase;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.Web;
using System.Web.UI;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class WidgetContractsController : WidgetContractsControllerGenerated
    {
        /// <summary>
        /// Starts from the base link and changes it only when the row's WasCeded flag is present at
        /// every wrapper level and is true; a missing or false flag leaves the base link as it is.
        /// </summary>
        public override MVCViewLink InitializeSalesContractReplyReferenceLinkElement(MVCViewElement salesContractReplyReferenceColumn, GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxSalesContractsGrid)
        {
            var link = base.InitializeSalesContractReplyReferenceLinkElement(salesContractReplyReferenceColumn, item, rowIdxSalesContractsGrid);

            // WasCeded is nested: the outer wrapper, its Value and the inner nullable bool are
            // each checked for null before the bool is read, so a row with no ceded information
            // keeps its normal, clickable reference.
            if (item.Value.WasCeded != null)
            {
                var isCeded = item.Value.WasCeded.Value;

                if (isCeded != null)
                {
                    if (item.Value.WasCeded.Value.Value)//A referência do processo está cedida
                    {
                        link.IsEnabled = false;//o link não é clicável
                        link.Text = new StringValueWrapper("-");//e a referência não se mostra
                    }
                }
            }

            return link;
        }

        /// <summary>
        /// Builds on the base menu, then restyles it, and adds the print action only when the grid
        /// has rows.
        /// </summary>
        public override void InitializeActionsContextMenuElement()
        {
            base.InitializeActionsContextMenuElement();

            _cmActionsContextMenu.ButtonTitle = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ActionsContextMenuTitle.Value);
            _cmActionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            _cmActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            _cmActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            // The menu is enabled only when the contracts grid has a value with at least one child
            // node; with zero rows it stays disabled and gets no links.
            _cmActionsContextMenu.IsEnabled = new BooleanValueWrapper(Model.SalesContractsGrid.HasValue && Model.SalesContractsGrid.ChildNodesCount >= 1);

            if (_cmActionsContextMenu.IsEnabled.Value.Value)
            {
                //Imprimir relatório em PDF
                var lnkPrintPDF = new MVCViewLink();
                lnkPrintPDF.Id = "alnkPrintPDF";
                lnkPrintPDF.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ActionsContextMenuPrintPDFAction.Value);
                // Clicking the link calls the PrintPDF action of the WidgetContracts controller in
                // the Tendering area through Ajax, with the single argument Code set to PrintPDF.
                MVCViewElementCallActionTrigger onClickPrintPDFCallActionTrigger = new MVCViewElementCallActionTrigger();
                onClickPrintPDFCallActionTrigger.AreaName = "Tendering";
                onClickPrintPDFCallActionTrigger.ControllerName = "WidgetContracts";
                onClickPrintPDFCallActionTrigger.ActionName = "PrintPDF";
                onClickPrintPDFCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "Code", Value = new StringValueWrapper("PrintPDF") } });
                onClickPrintPDFCallActionTrigger.UseAjax = true;
                lnkPrintPDF.OnClick.Add(onClickPrintPDFCallActionTrigger);
                _cmActionsContextMenu.Links.Add(lnkPrintPDF);
            }
        }

        /// <summary>
        /// Renders the sales contracts grid into a PDF with the user's skin header and footer and
        /// stores it as a temporary archive file. It then registers that file as a temporary
        /// document owned by the current user and redirects to the document's retrieval URL.
        /// </summary>
        protected override ActionResult PrintPDFInternal()
        {
            // The grid element must be built from the current Model before it is added to
            // PrintElements, or there is nothing to render.
            InitializeSalesContractsGridElement();

            // Clearing first keeps elements from any earlier use out of the PDF, so the grid is
            // the only printed element.
            PrintElements.Clear();
            PrintElements.Add(_grdSalesContractsGrid);

            ClientArchive clientArchive = new ClientArchive();
            // The file name is the dossier's PPI with dots turned into underscores, e.g. a PPI of
            // 12.2020 gives 12_2020.pdf. This line needs CurrentDossier and its PPI to be set, and
            // it runs outside the try block, so a failure here is not handled by the archive catch
            // below.
            string fileName = Model.CurrentDossier.Value.PPI.Value.Replace(".", "_") + ".pdf";

            using (var converter = new Html2PdfConverter(Request, ControllerContext, ViewData, false))
            {
                converter.LoadSkinHeaderAndFooter(CurrentUserContext.OriginalSkinCode);
                foreach (var printElement in PrintElements)
                {
                    converter.AddToBody(printElement);
                }
                try
                {
                    // The PDF bytes, produced with the translations at GetTranslationResourcePath,
                    // are stored under the user and company codes. The returned temp file ID ties
                    // the archive file to the document created next.
                    string tempFileID = clientArchive.StoreTempFileFromByteArr(fileName, converter.getPDFByteArrayWithTranslations(GetTranslationResourcePath()), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);

                    // The document gets exactly one owner, the current user, with owner type User.
                    CustomListDataContract<OwnerDataContract> owners = new CustomListDataContract<OwnerDataContract>()
                    {
                        new OwnerDataContract()
                        {
                            Code = CurrentUserContext.GetUserCode(),
                            OwnerType = "User"
                        }
                    };

                    long? fileDockUniqueIdentifier = null;
                    using (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient DocumentsServiceClient = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                    {
                        CreateTempDocumentRequestMessage requestMsg =
                            new CreateTempDocumentRequestMessage(CurrentUserContext)
                            {
                                FileName = fileName,
                                FileId = tempFileID,
                                FileSize = 0,    //the size of the created file is unknown,
                                Owners = owners
                            };
                        CreateTempDocumentResponseMessage responseMsg = DocumentsServiceClient.CreateTempDocument(requestMsg);
                        fileDockUniqueIdentifier = responseMsg.DocumentID;
                    }
                    // The redirect is written only when the documents service returned an ID;
                    // without one, the action returns an empty result and shows no message.
                    if (fileDockUniqueIdentifier.HasValue)
                    {
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            base.WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(fileDockUniqueIdentifier.Value, false, false), true, false, false);
                        }
                    }
                }
                catch (AlneDex.Archive.Client.Exceptions.ArchiveClientException ex)
                {
                    // Only archive client errors are handled here: they are logged and shown in
                    // the message panel. Other exceptions, including those from the documents
                    // service, propagate out of the action.
                    LogHelper.Instance.Error(ex);
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Replaces the paged grid data with the full SalesContracts list and updates the context
        /// URL. It then rebuilds the grid and the See more link from the changed model and renders
        /// both.
        /// </summary>
        protected override ActionResult SeeMoreContractsInternal()
        {
            Model.SalesContractsGrid.Value = Model.SalesContracts.Value;//Quando carrego no 'See more' só mostro mais uma página de registos: devia redimensionar via javascript mas a grid não faz isso 'by-design'...
            UpdateCurrentContextUrl();

            InitializeSalesContractsGridElement();
            InitializeSeeMoreLinkElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdSalesContractsGrid.Render(writer);
                _lnkSeeMoreLink.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is set, so the current model stays as it
        /// is. Otherwise it clears the four model values first, so that if the service call throws,
        /// the model holds no data from an earlier dossier. It then requests the widget model for
        /// the given dossier and contract notice and passes the response to FillModel.
        /// </summary>
        private void CallInitTransactionToFillModel(string opportunityDossierUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            if (!AvoidCallingInitTransaction)
            {
                Model.CurrentDossier.Value = null;
                Model.CurrentContractNotice.Value = null;
                Model.SalesContracts.Value = null;
                Model.SalesContractsGrid.Value = null;

                AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetContractsModelResponseMessage respMsg = null;
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetContractsModelRequestMessage reqestMsg = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitWidgetContractsModelRequestMessage(CurrentUserContext);
                    reqestMsg.DocUniqueIdentifier = opportunityDossierUniqueIdentifier;
                    reqestMsg.ContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
                    respMsg = client.InitWidgetContractsModel(reqestMsg);
                }

                // fill the model.
                FillModel(respMsg);
            }
        }

        /// <summary>
        /// The order matters: the model is filled first, because the container element is built
        /// from it. When AvoidCallingInitTransaction is set, the container is rebuilt from the
        /// model as it already stands.
        /// </summary>
        public void RefreshWidget(string opportunityDossierUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            CallInitTransactionToFillModel(opportunityDossierUniqueIdentifier, contractNoticeUniqueIdentifier);

            InitializeWidgetContractsContainerElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divWidgetContractsContainer.Render(writer);
            }
        }
    }
}
