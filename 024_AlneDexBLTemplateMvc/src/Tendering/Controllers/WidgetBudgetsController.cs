/*
 * Runs the budgets widget: it reloads its model from the tendering service, renders widget
 * fragments straight to the output, creates a budget and redirects to its editor, and exports the
 * budgets grid as a PDF held in the archive. The model (BudgetList, BudgetListGrid,
 * IsCreateActionAvailable and the current dossier and contract notice) is shared by every action
 * and must be filled before the Initialize methods build the view element fields. Those fields are
 * then rendered through the writer from CreateHtmlTextWriter. For that reason each action returns
 * an EmptyResult instead of a view.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ControllerBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Services;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Services.Marketplace.Contracts.Messages;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Mail;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;


using System.Web.UI;

using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Excerpt:Controller
    /// </summary>    
    public class WidgetBudgetsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.WidgetBudgetsControllerGenerated
    {
        #region ViewElements
        /// <summary>
        /// Inits the actions context menu element.
        /// </summary>
        public override void InitializeActionsContextMenuElement() 
        {
            // The generated initialization runs first, so the title, style classes and enabled
            // state assigned below replace whatever it sets.
            base.InitializeActionsContextMenuElement();

            _cmActionsContextMenu.ButtonTitle = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ActionsContextMenuTitle.Value);
            _cmActionsContextMenu.CssClass = "ContextMenu4";
            _cmActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            _cmActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";
                        
            // The menu is enabled only when creating is allowed, the grid holds data, and the grid
            // has at least one child node; `!(ChildNodesCount < 1)` means one or more. For
            // example, a grid with zero child nodes leaves the menu disabled even when creating is
            // allowed.
            _cmActionsContextMenu.IsEnabled = new BooleanValueWrapper(
                this.Model.IsCreateActionAvailable.Value.Value &&
                this.Model.BudgetListGrid.HasValue &&
                !(this.Model.BudgetListGrid.ChildNodesCount < 1));

            // A disabled menu gets no links at all, so neither the delete action nor the print
            // action is reachable from it.
            if (_cmActionsContextMenu.IsEnabled.Value.Value)
            {
                // The delete entry does no deletion itself. It opens the Edit action of
                // DeleteBudgetsSupport in the Tendering area inside the modal dialog
                // "DeleteBudgetsView", and that modal closes when done.
                MVCViewLink lnkDelete = new MVCViewLink
                {
                    Id = "alnkDelete",
                    Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ActionsContextMenuDeleteAction.Value),
                    OnClick =
                    {
                        new MVCViewElementOpenNewModalSupportViewTrigger
                        {
                            ActionName = "Edit",
                            AreaName = "Tendering",
                            ControllerName = "DeleteBudgetsSupport",
                            ShowTitle = true,
                            ScrollBar = false,
                            IframeScrollBar = false,
                            ModalClose = true,
                            ModalDialogId = "DeleteBudgetsView",
                            Title = BusinessLineSentences.TenderingMessages.DeleteBudgetsModalTitle.Value
                        },
                    }
                };
                _cmActionsContextMenu.Links.Add(lnkDelete);

                // PRINT PDF
                MVCViewLink lnkPrintPDF = new MVCViewLink
                {
                    Id = "alnkPrintPDF",
                    Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ActionsContextMenuPrintPDFAction.Value),
                    OnClick =
                    {
                        new MVCViewElementCallActionTrigger
                        {
                            // The print entry calls back into this controller's PrintPDF action
                            // over Ajax, passing a single argument named "Code" with the value
                            // "PrintPDF".
                            AreaName = "Tendering",
                            ControllerName = "WidgetBudgets",
                            ActionName = "PrintPDF",
                            Arguments = new MVCViewArgumentCollection
                            {
                                new MVCViewArgument 
                                { 
                                    Name = "Code", 
                                    Value = new StringValueWrapper("PrintPDF")
                                } 
                            },
                            UseAjax = true,
                        },
                    }
                };
                _cmActionsContextMenu.Links.Add(lnkPrintPDF);
            }
        }
        #endregion ViewElements

        #region UserActions
        /// <summary>
        /// Restarts this instance.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult RefreshInternal()
        {
            // The reload reuses the dossier and contract notice identifiers already held by the
            // model. The container is rebuilt only after the model is refilled, so the rendered
            // markup reflects the fresh data.
            CallInitTransactionToFillModel(this.Model.CurrentDossier.Value.UniqueIdentifier,
                this.Model.CurrentContractNotice.Value.UniqueIdentifier);

            InitializeWidgetBudgetsContainerElement();

            // The container's markup goes through this writer rather than a view, which is why the
            // action ends with an EmptyResult.
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _divWidgetBudgetsContainer.Render(htmlTextWriter);
            }

            // An information message is added only when RefreshSuccessMessage is non-empty;
            // otherwise the refresh is silent.
            if (!string.IsNullOrEmpty(RefreshSuccessMessage))
            {
                AddMessageToPanel(MessageType.Information, RefreshSuccessMessage);
            }

            return new EmptyResult();
        }

        protected override ActionResult CreateBudgetInternal()
        {
            // Without a current contract notice, the action does nothing and returns an empty
            // result with no message.
            if (Model.CurrentContractNotice.HasValue)
            {
                CreateOpportunityBudgetResponseMessage createOpportunityBudgetResponseMessage = null;

                using (OpportunityBudgetServiceClient opportunityBudgetServiceClient = new OpportunityBudgetServiceClient())
                {
                    // The request pairs the dossier identifier with the contract notice's
                    // RequestUniqueIdentifier, not with the notice's own UniqueIdentifier.
                    CreateOpportunityBudgetRequestMessage createOpportunityBudgetRequestMessage =
                        new CreateOpportunityBudgetRequestMessage(CurrentUserContext)
                        {
                            OpportunityDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value,
                            RequestUniqueIdentifier = Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value
                        };

                    // The response is kept in a variable declared outside the using block, so the
                    // service client is disposed before the result is inspected.
                    createOpportunityBudgetResponseMessage =
                        opportunityBudgetServiceClient.CreateOpportunityBudget(createOpportunityBudgetRequestMessage);
                }

                // On success, a message reports the new budget's identifier and the output
                // redirects to the Edit action of OpportunityBudgetEdit in the OpportunityBudget
                // area. The redirect passes the new budget identifier, the dossier identifier and
                // the current URL as "PrevCtxUrl".
                if (createOpportunityBudgetResponseMessage.Result)
                {
                    AddMessageToPanel(
                        MessageType.Information,
                        string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateBudgetSuccess.Value,
                            createOpportunityBudgetResponseMessage.CreatedBudgetUniqueIdentifier));

                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                    {
                        WriteRedirectToAction(htmlTextWriter, "OpportunityBudget", "OpportunityBudgetEdit", "Edit", new Dictionary<string, object>()
                        {
                            {   "BudgetUniqueIdentifier", createOpportunityBudgetResponseMessage.CreatedBudgetUniqueIdentifier    },
                            {   "OpportunityDossierUniqueIdentifier", Model.CurrentDossier.Value.UniqueIdentifier.Value },
                            {   "PrevCtxUrl", Model.CurrentUrl.Value  }
                        });
                    }
                }
                else
                {
                    // On failure, the error text comes from GetGlobalSentenceValue, which is given
                    // both the service's error code and its error message.
                    AddMessageToPanel(MessageType.Error,
                        GetGlobalSentenceValue(
                            createOpportunityBudgetResponseMessage.ErrorMessageCode,
                            createOpportunityBudgetResponseMessage.ErrorMessage
                        )
                    );
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the print pdf.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult PrintPDFInternal()
        {
            // The grid is rebuilt from the current model and becomes the only print element.
            // Clearing the list first keeps elements added earlier out of the PDF.
            InitializeMyBudgetsGridElement();
            this.PrintElements.Clear();
            this.PrintElements.Add(_grdMyBudgetsGrid);
            
            ClientArchive clientArchive = new ClientArchive();
            // The file name is the dossier's PPI with each dot turned into an underscore, plus
            // ".pdf"; for example, "A.12.3" gives "A_12_3.pdf".
            string pdfPath = Model.CurrentDossier.Value.PPI.Value
                .Replace(".", "_") + ".pdf";
            using (var html2PdfConverter = new Html2PdfConverter(Request, ControllerContext, ViewData, false))
            {
                // The skin's header and footer are loaded before any body content is added. The
                // body then receives each print element in list order.
                html2PdfConverter.LoadSkinHeaderAndFooter(CurrentUserContext.OriginalSkinCode);
                foreach (MVCViewElement printElement in PrintElements)
                {
                    html2PdfConverter.AddToBody(printElement);
                }

                try
                {
                    // The PDF bytes are produced with the translation resources applied and stored
                    // in the archive as a temp file under the current user and company codes. The
                    // returned file id links the archive entry to the document record created
                    // below.
                    string tempFileId = clientArchive.StoreTempFileFromByteArr(
                        pdfPath,
                        html2PdfConverter.getPDFByteArrayWithTranslations(GetTranslationResourcePath()),
                        CurrentUserContext.UserCode,
                        CurrentUserContext.CurrentCompanyCode);

                    // The temp document gets exactly one owner: the current user, with owner type
                    // "User".
                    CustomListDataContract<OwnerDataContract> owners = new CustomListDataContract<OwnerDataContract>()
                    {
                        new OwnerDataContract()
                        {
                            Code = CurrentUserContext.GetUserCode(),
                            OwnerType = "User"
                        }
                    };

                    long? retFileId;
                    using (DocumentsServiceClient documentsServiceClient = new DocumentsServiceClient())
                    {
                        // The archived temp file is registered as a document under the same file
                        // name. FileSize is sent as 0.
                        CreateTempDocumentRequestMessage createTempDocRequestMessage =
                            new CreateTempDocumentRequestMessage(CurrentUserContext)
                            {
                                FileName = pdfPath,
                                FileId = tempFileId,
                                FileSize = 0,
                                Owners = owners
                            };

                        CreateTempDocumentResponseMessage createTempDocResponseMessage =
                            documentsServiceClient.CreateTempDocument(createTempDocRequestMessage);

                        retFileId = createTempDocResponseMessage.DocumentID;
                    }

                    // The browser is sent to the archive retrieve URL only when the documents
                    // service returned an ID. With no ID, the action ends without a redirect or a
                    // message.
                    if (retFileId.HasValue)
                    {
                        using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                        {
                            WriteRedirectToUrl(htmlTextWriter, ArchiveHelper.GetRetrieveFileURL(retFileId.Value, false), true, false, false);
                        }
                    }

                }
                catch (ArchiveClientException acEx)
                {
                    // Only ArchiveClientException is caught here: it is logged and replaced by a
                    // generic panel message. Any other exception propagates out of the action.
                    LogHelper.Instance.Error(acEx);
                    AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Invokes the see more budgets.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult SeeMoreBudgetsInternal()
        {
            // The grid's data is replaced with the whole BudgetList before the grid is rebuilt, so
            // the rendered grid reflects the complete list.
            Model.BudgetListGrid.Value = Model.BudgetList.Value;

            // The context URL is updated before the grid and link are initialized, so both are
            // built after the update.
            this.UpdateCurrentContextUrl();
            this.InitializeMyBudgetsGridElement();
            this.InitializeSeeMoreLinkElement();

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                // Only the grid and the see-more link are rendered here, not the whole widget
                // container.
                _grdMyBudgetsGrid.Render(htmlTextWriter);
                _lnkSeeMoreLink.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }
        #endregion UserActions

        #region InitialTransactions
        /// <summary>
        /// Calls the init transaction to fill model.
        /// </summary>
        /// <param name="opportunityDossierUniqueIdentifier">The opportunity dossier unique identifier.</param>
        /// <param name="contractNoticeUniqueIdentifier">The contract notice unique identifier.</param>
        private void CallInitTransactionToFillModel(string opportunityDossierUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            // When AvoidCallingInitTransaction is set, the model is left as it is and the
            // tendering service is not called.
            if (!AvoidCallingInitTransaction)
            {
                // Every widget value is cleared before the call, so none from a previous load
                // remains unless FillModel sets it again.
                this.Model.BudgetList.Value = null;
                this.Model.BudgetListGrid.Value = null;
                this.Model.IsCreateActionAvailable.Value = null;
                this.Model.BudgetListDelete.Value = null;
                this.Model.SelectedIds.Value = null;
                
                InitWidgetBudgetsModelResponseMessage initWidgetBudgetsModelResponseMessage = null;
                using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
                {
                    InitWidgetBudgetsModelRequestMessage initWidgetBudgetsModelRequestMessage = new InitWidgetBudgetsModelRequestMessage(CurrentUserContext)
                    {
                        DocUniqueIdentifier = opportunityDossierUniqueIdentifier,
                        ContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier
                    };
                    // The response is captured inside the using block and applied to the model
                    // after the client has been disposed.
                    initWidgetBudgetsModelResponseMessage = tenderingServiceClient.InitWidgetBudgetsModel(initWidgetBudgetsModelRequestMessage);
                }

                this.FillModel(initWidgetBudgetsModelResponseMessage);
            }
        }
        #endregion InitialTransactions

        #region Reload Internals
        /// <summary>
        /// Reloads and re-renders the widget for the given identifiers, which need not match the
        /// model's current ones. Unlike RefreshInternal, it adds no panel message and returns
        /// nothing.
        /// </summary>
        public void RefreshWidget(string opportunityDossierUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            CallInitTransactionToFillModel(opportunityDossierUniqueIdentifier, contractNoticeUniqueIdentifier);

            InitializeWidgetBudgetsContainerElement();

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _divWidgetBudgetsContainer.Render(htmlTextWriter);
            }
        }
        #endregion Reload Internals
    }
}
