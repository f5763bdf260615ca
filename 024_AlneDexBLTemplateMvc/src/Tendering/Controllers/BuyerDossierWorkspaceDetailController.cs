/*
 * Drives the buyer dossier workspace detail page: it colours the state labels, builds the menus of
 * request links and dossier actions, and handles the actions those menus trigger. The element
 * initializers read flags and states from the shared Model and attach triggers that call back into
 * this controller's actions. Most actions first rebuild CurrentContextUrl from the page's search
 * state, fill a service request with process info from CurrentDocument, and pass it to a base
 * helper together with that return URL. The other actions reload or poll through
 * TenderingServiceClient, or write redirect markup through CreateHtmlTextWriter, and then return
 * an EmptyResult because the output has already been written.
 */
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using ProcedureOriginSideDataContract = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract;
using BuyerDossierStateDataContract = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract;
using ProcedureRequestStateDataContract = AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.Mvc.Common.Models;
using Fenlalio.BI.Services.Contracts;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Helpers;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

using Newtonsoft.Json;
using System.ServiceModel.Channels;
using System.Web.UI;
using Fenlalio.CommonLibrary.DocumentsManager.Managers;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.ReferenceData.Services.Contracts.MetaModel;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.Translator.Mvc.ViewElements;
using Fenlalio.Translator.Services.Contracts.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    using MVC = Fenlalio.CommonLibrary.MvcLib;

    /// <summary>
    /// Specializes the base workspace controller. The Model, the view elements such as
    /// _spnRequestState and _cmActionsContextMenu, and the action arguments all come from the base
    /// class, and the overrides below fill in behaviour for this page.
    /// </summary>
    public class BuyerDossierWorkspaceDetailController : BuyerDossierWorkspaceDetailControllerGenerated {
        /// <summary>
        /// Works out the dossier state colour before calling the base initializer, so that the base
        /// already sees the new BaseStateColor. When the dossier or its base state is missing,
        /// BaseStateColor keeps whatever value it held before.
        /// </summary>
        public override void InitializeRenderElementBuyerDossierStateColoredBarElement() {
            if (Model.CurrentDossier != null && Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.BaseState != null && Model.CurrentDossier.Value.BaseState.HasValue) {
                BuyerDossierStateDataContract? baseState = Model.CurrentDossier.Value.BaseState.Value;

                if (baseState.HasValue) {
                    BuyerDossierStateDataContract? value = Model.CurrentDossier.Value.BaseState.Value;
                    if (value.HasValue) {
                        // Maps the dossier base state to a CSS class name and stores it in the
                        // shared BaseStateColor node. InitializeRequestStateElement writes to the
                        // same node, so whichever initializer runs last decides the colour.
                        Model.BaseStateColor.Value = BuyerDossierHelper.GetColorBaseStateCSS(Model.CurrentDossier.Value.BaseState.Value.Value);
                    }
                }
            }
            // The CSS class is set after the base call, so it replaces any class the base
            // initializer gives the span.
            base.InitializeRenderElementBuyerDossierStateColoredBarElement();
            if (_spnRequestState != null) {
                // Joins the fixed layout classes and the state colour with a space. For example, a
                // colour class "X" gives "FenlalioSpan Bold15 UpperCase ws_ellipsis AlignRight
                // FloatRight X".
                _spnRequestState.CssClass = string.Format("{0} {1}", "FenlalioSpan Bold15 UpperCase ws_ellipsis AlignRight FloatRight", Model.BaseStateColor.Value);
            }
        }

        /// <summary>
        /// Mirrors the dossier colour logic, but takes the colour from the selected request's base
        /// state through ProcedureRequestHelper and applies it to the same _spnRequestState span.
        /// </summary>
        public override void InitializeRequestStateElement()
        {
            if (Model.RequestBaseState != null && Model.RequestBaseState.HasValue) {
            ProcedureRequestStateDataContract? value1 = this.Model.RequestBaseState.Value;
            if (value1.HasValue) {
                ProcedureRequestStateDataContract? value2 = this.Model.RequestBaseState.Value;
                if (value2.HasValue) {
                  this.Model.BaseStateColor.Value = ProcedureRequestHelper.GetColorStateCSS(this.Model.RequestBaseState.Value.Value);
                }
              }
            }
            // As with the dossier bar, the colour is stored first and the span class is
            // overwritten after the base initializer has run.
            base.InitializeRequestStateElement();
            if (_spnRequestState != null)
            {
                _spnRequestState.CssClass = string.Format("{0} {1}", "FenlalioSpan Bold15 UpperCase ws_ellipsis AlignRight FloatRight", Model.BaseStateColor.Value);
            }
        }

        /// <summary>
        /// Builds the menu for switching requests. It lists every request of the dossier except the
        /// one shown now, and each entry reloads the detail for its request through AJAX.
        /// </summary>
        public override void InitializeRequestsContextMenuElement()
        {
            base.InitializeRequestsContextMenuElement();
            // These menu CSS classes differ from the ones the actions menu uses (the _2 variants
            // there).
            _cmRequestsContextMenu.MenuButtonCssClass = "ContextMenuButtonWithGrayArrow_2";
            _cmRequestsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_3";
            // The menu only gets links when there are at least two requests. With one request
            // there is nothing to switch to, so the menu keeps only what the base initializer
            // added.
            if (Model.RequestList.HasValue && Model.RequestList.Value.ChildNodesCount > 1)
            {
                foreach (var request in Model.RequestList.Value)
                {
                    // Leaves out the current request. For example, with requests A, B and C and B
                    // selected, the menu gets links for A and C.
                    if (request.Value.UniqueIdentifier.Value != Model.SelectedRequestUniqueIdentifier.Value)
                    {
                        var menuItem = new MVCViewLink()
                        {
                            Text = request.Value.Reference
                        };
                        // Clicking calls RefreshFullDetail with GET over AJAX and blocks the form
                        // while it runs. The dossier id stays the same and the request id is the
                        // clicked one, so the page re-renders around that request.
                        menuItem.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = "Tendering",
                            ControllerName = "BuyerDossierWorkspaceDetail",
                            ActionName = "RefreshFullDetail",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection()
                            {
                                new MVCViewArgument()
                                {
                                    Name = "BuyerDossierUniqueIdentifier",
                                    Value= Model.BuyerDossierUniqueIdentifier
                                },
                                new MVCViewArgument()
                                {
                                    Name = "RequestUniqueIdentifier",
                                    Value= request.Value.UniqueIdentifier
                                }
                            }
                        });

                        _cmRequestsContextMenu.Links.Add(menuItem);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the dossier actions menu. Each availability flag on the Model adds one link whose
        /// trigger calls an action of this controller, or opens a dialog for messages. The menu is
        /// hidden when no link was added.
        /// </summary>
        public override void InitializeActionsContextMenuElement()
        {
            base.InitializeActionsContextMenuElement();

            //texto a visualizar no botao do menu
            _cmActionsContextMenu.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceDetailActions;
            _cmActionsContextMenu.CssClass = "ContextMenu ContextMenuRightAligned"; 
            //classe para botao que fica aberto com seta
            _cmActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_2";
            //Classe cinza para os items do menu
            _cmActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_2";

            // Message creation opens the recipient selection page in a modal dialog instead of
            // calling an action straight away. When the dialog finishes, its CallBackUrl runs this
            // controller's SendGeneralMessage action under the same model key.
            if (Model.IsCreateMessageAvailable.Value.Value)
            {
                var _lnkCreateMessageLink = new MVCViewLink()
                {
                    Id = "createMessageLink",
                    Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceDetailActionCreateMessage
                };
                _lnkCreateMessageLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "SelectMessageRecipients",
                    ActionName = "Index",
                    ModalDialogId = "SelectRecipients",
                    DialogWidth = 800,
                    DialogHeight = 600,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    Arguments = new MVCViewArgumentCollection() {
                            new MVCViewArgument(){ Name="requestUniqueIdentifier", Value= Model.SelectedRequestUniqueIdentifier},
                            new MVCViewArgument(){ Name="pPI", Value= Model.CurrentDossier.Value.PPI},
                            new MVCViewArgument(){ Name="buyerDossierUniqueIdentifier",Value=Model.CurrentDossier.Value.UniqueIdentifier},
                            new MVCViewArgument(){ Name="buyerDossierWorkspaceModelKey", Value= Model.ModelKey},
                            new MVCViewArgument(){ Name="sendMessageRecipientsGroupPublic", Value= Model.SendMessageRecipientsGroupPublic},
                        },
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "BuyerDossierWorkspaceDetail", "SendGeneralMessage", false)
                });
                // Passes a service action key along with the link. The key does not always match
                // the action the link calls; the clarification link, for example, sends
                // "BuyerDossierWorkArea.CreateMessage".
                GetServiceActionConfiguration(new List<String>() { "SelectMessageRecipients.Index" }, _lnkCreateMessageLink);
                _cmActionsContextMenu.Links.Add(_lnkCreateMessageLink);
            }

            // The task link passes the dossier id and the fixed side "BUYER". CreateTaskInternal
            // receives them and forwards them to the task editor.
            if (Model.IsCreateTaskAvailable.Value.Value)
            {
                var _lnkCreateTaskLink = new MVCViewLink()
                {
                    Id = "createTaskLink",
                    Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceDetailActionCreateTask
                };
                _lnkCreateTaskLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerDossierWorkspaceDetail",
                    ActionName = "CreateTask",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument(){ Name="dossierUniqueIdentifier", Value=Model.BuyerDossierUniqueIdentifier},
                        new MVCViewArgument(){ Name="dossierSide", Value= new StringValueWrapper("BUYER")}
                    }
                });
                GetServiceActionConfiguration(new List<String>() { "UserTaskEdit.CreateForDossier" }, _lnkCreateTaskLink);
                _cmActionsContextMenu.Links.Add(_lnkCreateTaskLink);
            }

            // The clarification link passes the message box name "Clarifications" and the PPI.
            // CreateClarificationInternal receives these and hands them to
            // CreateClarificationForBuyer.
            if (Model.IsCreateClarificationAvailable.Value.Value)
            {
                var _lnkCreateClarificationLink = new MVCViewLink()
                {
                    Id = "createClarificationLink",
                    Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceDetailActionCreateClarification
                };
                _lnkCreateClarificationLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerDossierWorkspaceDetail",
                    ActionName = "CreateClarification",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument(){ Name="buyerDossierUniqueIdentifier", Value=Model.BuyerDossierUniqueIdentifier},
                        new MVCViewArgument(){ Name="messageBoxName", Value= new StringValueWrapper("Clarifications")},
                        new MVCViewArgument(){ Name="pPI", Value= Model.PPI}
                    }
                });
                GetServiceActionConfiguration(new List<String>() { "BuyerDossierWorkArea.CreateMessage" }, _lnkCreateClarificationLink);
                _cmActionsContextMenu.Links.Add(_lnkCreateClarificationLink);
            }

            // The links from here on pass no arguments. Their actions read everything they need
            // from the Model and CurrentDocument on the server.
            if (Model.IsCreateAmendmentAvailable.Value.Value)
            {
                var _lnkCreateAmendmentLink = new MVCViewLink()
                {
                    Id = "createAmendmentLink",
                    Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceDetailActionCreateAmendment
                };
                _lnkCreateAmendmentLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerDossierWorkspaceDetail",
                    ActionName = "CreateAmendment",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                GetServiceActionConfiguration(new List<String>() { "BuyerDossierWorkArea.CreateAmendment" }, _lnkCreateAmendmentLink);
                _cmActionsContextMenu.Links.Add(_lnkCreateAmendmentLink);
            }

            if (Model.IsCreateRequestAvailable.Value.Value)
            {
                var _lnkCreateRequestLink = new MVCViewLink()
                {
                    Id = "createRequestLink",
                    Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceDetailActionCreateRequest
                };
                _lnkCreateRequestLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerDossierWorkspaceDetail",
                    ActionName = "CreateRequest",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                GetServiceActionConfiguration(new List<String>() { "BuyerDossierWorkArea.CreateRequest" }, _lnkCreateRequestLink);
                _cmActionsContextMenu.Links.Add(_lnkCreateRequestLink);
            }

            // The link labelled as a comparative map calls the CreateComparativeAnalysis action
            // with the "BuyerDossierWorkArea.CreateComparativeAnalysis" key.
            if (Model.IsCreateComparativeMapAvailable.Value.Value)
            {
                var _lnkCreateComparativeMapLink = new MVCViewLink()
                {
                    Id = "createComparativeMapLink",
                    Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceDetailActionCreateComparativeMap
                };
                _lnkCreateComparativeMapLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerDossierWorkspaceDetail",
                    ActionName = "CreateComparativeAnalysis",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                GetServiceActionConfiguration(new List<String>() { "BuyerDossierWorkArea.CreateComparativeAnalysis" }, _lnkCreateComparativeMapLink);
                _cmActionsContextMenu.Links.Add(_lnkCreateComparativeMapLink);
            }

            // The comparative evaluation link is paired with the
            // "BuyerDossierWorkArea.CreateEvaluationSheet" key.
            if (Model.IsCreateComparativeEvaluationAvailable.Value.Value)
            {
                var _lnkCreateComparativeEvaluationLink = new MVCViewLink()
                {
                    Id = "createComparativeEvaluationLink",
                    Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceDetailActionCreateComparativeEvaluation
                };
                _lnkCreateComparativeEvaluationLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerDossierWorkspaceDetail",
                    ActionName = "CreateComparativeEvaluation",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                GetServiceActionConfiguration(new List<String>() { "BuyerDossierWorkArea.CreateEvaluationSheet" }, _lnkCreateComparativeEvaluationLink);
                _cmActionsContextMenu.Links.Add(_lnkCreateComparativeEvaluationLink);
            }

            if (Model.IsCreateExternalProposalAvailable.Value.Value)
            {
                var _lnkCreateExternalProposalLink = new MVCViewLink()
                {
                    Id = "createExternalProposalLink",
                    Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceDetailActionCreateExternalProposal
                };
                _lnkCreateExternalProposalLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerDossierWorkspaceDetail",
                    ActionName = "CreateExternalProposal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                GetServiceActionConfiguration(new List<String>() { "BuyerDossierWorkArea.CreateExternalProposal" }, _lnkCreateExternalProposalLink);
                _cmActionsContextMenu.Links.Add(_lnkCreateExternalProposalLink);
            }

            // CreateAward checks read permissions on the server before it creates anything, so
            // showing this link does not mean the user can complete the award.
            if (Model.IsCreateAwardAvailable.Value.Value)
            {
                var _lnkCreateAwardLink = new MVCViewLink()
                {
                    Id = "createAwardLink",
                    Text = BusinessLineSentences.TenderingMessages.BuyerDossierWorkspaceDetailActionCreateAward
                };
                _lnkCreateAwardLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "BuyerDossierWorkspaceDetail",
                    ActionName = "CreateAward",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                GetServiceActionConfiguration(new List<String>() { "BuyerDossierWorkArea.CreateAward" }, _lnkCreateAwardLink);
                _cmActionsContextMenu.Links.Add(_lnkCreateAwardLink);
            }


            // Hides the menu button when none of the flags added a link and the base initializer
            // added none either, so the page shows no empty menu.
            if (_cmActionsContextMenu.Links == null || (_cmActionsContextMenu.Links != null && _cmActionsContextMenu.Links.Count == 0))
            {
                _cmActionsContextMenu.IsVisible = MVC.Expressions.BooleanValueWrapper.FALSE;
            }
        }

        /// <summary>
        /// Places a block message before the link's existing click behaviour, so the screen is
        /// covered while the page moves away.
        /// </summary>
        public override void InitializeNoCertificateAuthenticationLinkElement()
        {
            base.InitializeNoCertificateAuthenticationLinkElement();
            //Add journeyEnd block message script
            var script = new MVCViewElementJavascriptTrigger()
            {
                Javascript = string.Format("BlockMessageWithImage('{0}', true)", this.GetGlobalSentenceValue("Global.Actions.SeeYouSoon", "See you soon..."))
            };
            // Inserting at index 0 makes this script the first click trigger, ahead of any trigger
            // the base initializer added.
            _lnkNoCertificateAuthenticationLink.OnClick.Insert(0, script);

        }

        #region Actions

        /// <summary>
        /// Handles the AJAX reload from the request menu. It reloads the model for the chosen
        /// dossier and request, then initializes and renders only the two elements the page
        /// replaces.
        /// </summary>
        protected override ActionResult RefreshFullDetailInternal()
        {
            // This must run before the elements are initialized, because their initializers read
            // the freshly filled Model.
            CallInitTransactionToFillModel(RefreshFullDetailBuyerDossierUniqueIdentifier, RefreshFullDetailRequestUniqueIdentifier);

            InitializeRenderElementElement();
            InitializeCertificateRequiredDivElement();

            using (var wr = CreateHtmlTextWriter())
            {
                // The render area comes first and the certificate-required div second, both
                // written to the same writer.
                _divRenderElement.Render(wr);
                _divCertificateRequiredDiv.Render(wr);

            }

            // The markup has already been written by the rendered elements, so no view result is
            // returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Runs as the callback of the recipient dialog. It reads the dialog's model and sends a
        /// general message about the current dossier.
        /// </summary>
        protected override ActionResult SendGeneralMessageInternal()
        {
            saveModelinQueryString();

            // Gets the popup's model by SendGeneralMessagePopUpModelKey, which holds the
            // recipients chosen in the dialog.
            var popupModel = GetModelInstance<SelectMessageRecipientsModel>(SendGeneralMessagePopUpModelKey);

            var inputParams = new BuyerDossierWorkAreaCreateGeneralMessageRequestMessage(CurrentUserContext);
            // Fills the request with process info for the company side, taken from
            // CurrentDocument, which is the current dossier.
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(inputParams, ProcedureOriginSideDataContract.COMPANY, CurrentDocument);

            bool isPublicText = false;
            // The public flag comes from comparing the chosen group with the translated label for
            // the public group. For example, if that sentence is "Public" and the user picked
            // "Public", isPublicText becomes true; any other label leaves it false.
            if (popupModel.SelectedRecipientGroup == BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsPublic.Value)
            {
                isPublicText = true;
            }

            return SendGeneralMessage(inputParams, Model.PPI.Value, Model.CurrentDossier.Value.UniqueIdentifier.Value, 
                popupModel.CompaniesMessageRecipients.Value, popupModel.MessageRecipientsGroup, 
                CurrentContextUrl.Value, Model.CurrentPageName.Value, Model.ModelKey.Value, 
                Model.CurrentDossier.Value.PPI.NodeId.Name, isPublicText);
        }

        /// <summary>
        /// Passes the action arguments sent by the clarification link, plus the current company and
        /// user codes, the dossier name, the raw request URL and the rebuilt return URL.
        /// </summary>
        protected override ActionResult CreateClarificationInternal()
        {
            saveModelinQueryString();

            return CreateClarificationForBuyer(CreateClarificationBuyerDossierUniqueIdentifier,
            CreateClarificationPPI,
            CreateClarificationMessageBoxName, CurrentUserContext.CurrentCompanyCode, CurrentUserContext.UserCode,
            Model.CurrentDossier.Value.Name.Value, Request.RawUrl, CurrentContextUrl.Value, Model.CurrentPageName.Value);
        }

        /// <summary>
        /// Creates an amendment. It sends a commit change request filled with the company side
        /// process info, together with the PPI and the return context.
        /// </summary>
        protected override ActionResult CreateAmendmentInternal()
        {
            saveModelinQueryString();

            var inputParams = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(inputParams, ProcedureOriginSideDataContract.COMPANY, CurrentDocument);

            return CreateAmendmentForBuyer(inputParams, Model.PPI.Value, CurrentContextUrl.Value, Model.CurrentPageName.Value);
        }

        /// <summary>
        /// Creates a new procedure request under the current dossier. It passes the dossier id, the
        /// PPI and the current step along with the return context.
        /// </summary>
        protected override ActionResult CreateRequestInternal()
        {
            saveModelinQueryString();

            var inputParams = new CreateProcedureRequestRequestMessage(CurrentUserContext);
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(inputParams, ProcedureOriginSideDataContract.COMPANY, CurrentDocument);

            return CreateRequestForBuyer(inputParams, Model.CurrentDossier.Value.UniqueIdentifier.Value, Model.PPI.Value, 
                Model.CurrentStep.Value, CurrentContextUrl.Value, Model.CurrentPageName.Value);
        }

        /// <summary>
        /// Follows the same pattern as the amendment: a commit change request with process info,
        /// passed with the PPI and the return context.
        /// </summary>
        protected override ActionResult CreateComparativeAnalysisInternal()
        {
            saveModelinQueryString();

            var inputParams = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(inputParams, ProcedureOriginSideDataContract.COMPANY, CurrentDocument);

            return CreateComparativeAnalysisForBuyer(
                inputParams, Model.PPI.Value, CurrentContextUrl.Value, Model.CurrentPageName.Value);
        }

        /// <summary>
        /// Follows the same pattern for the comparative evaluation.
        /// </summary>
        protected override ActionResult CreateComparativeEvaluationInternal()
        {
            saveModelinQueryString();

            var inputParams = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(inputParams, ProcedureOriginSideDataContract.COMPANY, CurrentDocument);

            return CreateComparativeEvaluationForBuyer(inputParams, 
                Model.PPI.Value, CurrentContextUrl.Value, Model.CurrentPageName.Value);
        }

        /// <summary>
        /// Follows the same pattern for an external proposal.
        /// </summary>
        protected override ActionResult CreateExternalProposalInternal()
        {
            saveModelinQueryString();

            var inputParams = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(inputParams, ProcedureOriginSideDataContract.COMPANY, CurrentDocument);

            return CreateExternalProposalForBuyer(inputParams,
                Model.PPI.Value, CurrentContextUrl.Value, Model.CurrentPageName.Value);
        }

        /// <summary>
        /// Checks on the server, for the current step, whether the user can read the award document
        /// and the comparative analysis document. The award is created only if both are readable.
        /// </summary>
        protected override ActionResult CreateAwardInternal()
        {
            saveModelinQueryString();

            CheckUserPermissionToReadComparativeAnalysisResponseMessage permissionResult = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                var request = new CheckUserPermissionToReadComparativeAnalysisRequestMessage(CurrentUserContext);
                request.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value);
                // These are the fixed unique names of the award document and the comparative
                // analysis document that the permission check uses.
                request.AwardDocUniqueName = "Adjudicacao";
                request.ComparativeAnalysisDocUniqueName = "AnaliseComparativa";

                permissionResult = client.CheckUserPermissionToReadComparativeAnalysis(request);
            }

            // The award permission is checked first. When both are missing, only the award error
            // is shown.
            if (!permissionResult.CanReadAward)
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.UserCantReadAward.Value);
            }            
            else if (!permissionResult.CanReadComparativeAnalysis)
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.UserCantReadComparativeAnalysis.Value);
            }
            else
            {
                // Builds two requests filled with the same process info: one that creates the
                // award from the procedure request, and one commit change request labelled as the
                // semaphore request. Both go to CreateAwardForBuyer.
                var inputParameters = new CreateAwardFromProcedureRequestRequestMessage(CurrentUserContext);
                var semaphoreInputParameters = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);

                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(inputParameters, ProcedureOriginSideDataContract.COMPANY, CurrentDocument);
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(semaphoreInputParameters, ProcedureOriginSideDataContract.COMPANY, CurrentDocument);

                return CreateAwardForBuyer(semaphoreInputParameters, inputParameters, Model.PPI.Value, Model.CurrentStep.Value, CurrentContextUrl.Value, Model.CurrentPageName.Value);
            }

            // This is reached only when a permission check failed. The error message has been
            // added to the panel and nothing else is produced.
            return new EmptyResult();
        }

        /// <summary>
        /// Sends the user to the task editor for this dossier. It passes the page label and the
        /// return URL so that the task page can link back.
        /// </summary>
        protected override ActionResult CreateTaskInternal()
        {
            saveModelinQueryString();

            //CMAgenda Adicionar contexto para voltar atras
            MVCViewArgumentCollection redirectArguments = new MVCViewArgumentCollection()
            {
                new MVCViewArgument(){ Name="DossierUniqueIdentifier", Value= new MVCViewLiteralArgumentValue(){ Value=CreateTaskDossierUniqueIdentifier }},
                new MVCViewArgument(){ Name="DossierSide", Value= new MVCViewLiteralArgumentValue(){ Value=CreateTaskDossierSide }},
                new MVCViewArgument(){ Name="PrevCtxLbl", Value= new MVCViewLiteralArgumentValue(){ Value=Model.CurrentPageName.Value }},
                new MVCViewArgument(){ Name="PrevCtxUrl", Value= new MVCViewLiteralArgumentValue(){ Value=CurrentContextUrl.Value }}
            };

            // Writes a redirect to UserTaskEdit.CreateForDossier in the "Marketplace" area, using
            // the dossier id and side that the task link sent.
            using (HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(wr, "Marketplace", "Tendering", "UserTaskEdit", "CreateForDossier", redirectArguments, false);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Opens the dossier's work area in the same window. The return URL and page label go with
        /// it, so the target page can come back to this workspace with its search state.
        /// </summary>
        protected override ActionResult RedirectToWorkAreaInternal()
        {
            saveModelinQueryString();

            Dictionary<string, Object> oDictPar = new Dictionary<string, object>();
            oDictPar.Add("docUniqueIdentifier", Model.BuyerDossierUniqueIdentifier.Value);
            oDictPar.Add("prevCtxUrl", CurrentContextUrl.Value);
            oDictPar.Add("prevCtxLbl", Model.CurrentPageName);

            using (HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                // ProcedureEdit.Update is chosen when the dossier has an active workflow or no
                // request is selected. BuyerWorkArea.Index is chosen only when a request is
                // selected and the workflow flag is not true.
                if ((Model.BuyerDossierWithActiveWorkflow != null && Model.BuyerDossierWithActiveWorkflow.Value.HasValue && Model.BuyerDossierWithActiveWorkflow.Value.Value) 
                    || (string.IsNullOrEmpty(Model.SelectedRequestUniqueIdentifier.Value)))
                {
                    WriteRedirectToAction(wr, "Tendering", "ProcedureEdit", "Update", oDictPar, false);
                }
                else
                {
                    WriteRedirectToAction(wr, "Tendering", "BuyerWorkArea", "Index", oDictPar, false);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Makes the same target choice as RedirectToWorkAreaInternal, but builds a URL for another
        /// window. It passes only the dossier id and no return context, and it does not call
        /// saveModelinQueryString.
        /// </summary>
        protected override ActionResult RedirectToWorkAreaInNewWindowInternal()
        {
            MVCViewArgumentCollection redirectArguments = new MVCViewArgumentCollection() {
                            new MVCViewArgument(){ Name="docUniqueIdentifier", Value= new StringValueWrapper(Model.BuyerDossierUniqueIdentifier.Value)}
                        };

            using (HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                string url = null;
                if ((Model.BuyerDossierWithActiveWorkflow != null && Model.BuyerDossierWithActiveWorkflow.Value.HasValue && Model.BuyerDossierWithActiveWorkflow.Value.Value)
                    || (string.IsNullOrEmpty(Model.SelectedRequestUniqueIdentifier.Value)))
                {
                    url = MVCHelper.CreateUrl("Tendering", "ProcedureEdit", "Update", redirectArguments, false);
                }
                else
                {
                    url = MVCHelper.CreateUrl("Tendering", "BuyerWorkArea", "Index", redirectArguments, false);
                }

                WriteRedirectToUrl(wr, url, true, false, false);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Opens the selected request in the same window. Update is used while the request is still
        /// before approver review, and View from that point on.
        /// </summary>
        protected override ActionResult RedirectToProcedureRequestInternal()
        {
            saveModelinQueryString();

            Dictionary<string, Object> oDictPar = new Dictionary<string, object>();
            oDictPar.Add("docUniqueIdentifier", Model.SelectedRequestUniqueIdentifier.Value);
            oDictPar.Add("prevCtxUrl", CurrentContextUrl.Value);
            oDictPar.Add("prevCtxLbl", Model.CurrentPageName);

            using (HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                // Compares the enum by its underlying order, so every state declared before
                // ApproverReview counts as editable here.
                if (Model.RequestBaseState.Value.Value < ProcedureRequestStateDataContract.ApproverReview)
                {
                    WriteRedirectToAction(wr, "Tendering", "ProcedureEdit", "Update", oDictPar, false);
                }
                else
                {
                    WriteRedirectToAction(wr, "Tendering", "ProcedureEdit", "View", oDictPar, false);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Opens the selected request in another window. The mode is chosen by the
        /// IsRequestEditable flag, not by the state order used in
        /// RedirectToProcedureRequestInternal.
        /// </summary>
        protected override ActionResult RedirectToProcedureRequestInNewWindowInternal()
        {
            MVCViewArgumentCollection redirectArguments = new MVCViewArgumentCollection() {
                            new MVCViewArgument(){ Name="docUniqueIdentifier", Value= new StringValueWrapper(Model.SelectedRequestUniqueIdentifier.Value)}
                        };

            using (HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                string url = "";

                string controller = "Tendering";
                string action = "ProcedureEdit";

                // When the flag is missing or false, the View action is used. Update is used only
                // when the flag is explicitly true.
                if (!Model.IsRequestEditable.Value.HasValue || Model.IsRequestEditable.Value.Value == false)
                {
                    url = MVCHelper.CreateUrl(controller, action, "View", redirectArguments, false);
                }
                else
                {
                    url = MVCHelper.CreateUrl(controller, action, "Update", redirectArguments, false);
                }

                WriteRedirectToUrl(wr, url, true, false, false);
            }

            return new EmptyResult();
        }

        #endregion Actions

        #region CallInitTransactionMethods

        /// <summary>
        /// Loads the workspace model for a dossier and an optional request through the tendering
        /// service, then fills the Model from the response. Nothing happens when
        /// AvoidCallingInitTransaction is set.
        /// </summary>
        private void CallInitTransactionToFillModel(string buyerDossierUniqueIdentifier, string requestUniqueIdentifier)
        {
            if (!AvoidCallingInitTransaction)
            {
                // Clears the fields that belong to the request first, so that values from the
                // request shown before are not kept unless FillModel writes new ones.
                Model.RequestList.Value = null;
                Model.RequestDueDateForReceivingReplies.Value = null;
                Model.RequestOnlinePublishingDate.Value = null;
                Model.SelectedRequestUniqueIdentifier.Value = null;

                InitBuyerDossierWorkspaceDetailModelResponseMessage serviceResult = null;

                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    var request = new InitBuyerDossierWorkspaceDetailModelRequestMessage(CurrentUserContext);
                    request.BuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
                    request.RequestUniqueIdentifier = requestUniqueIdentifier;

                    serviceResult = client.InitBuyerDossierWorkspaceDetailModel(request);
                }

                // FillModel gets the response only after the client block has ended.
                FillModel(serviceResult);
            }
        }

        #endregion CallInitTransactionMethods

        #region ImplementActivitiesMethods

        /// <summary>
        /// Rebuilds CurrentContextUrl from the current page address and the page's search, filter,
        /// sort, folder and selection state. Handlers call it first, so the pages they open get a
        /// return URL that brings back the same listing state.
        /// </summary>
        private void saveModelinQueryString()
        {
            // Only the part before the first '?' is kept. "Page?a=1" becomes "Page?", and an
            // address without '?' is kept whole before the '?' is added.
            var pageUrl = Model.CurrentUrl.Value.Split('?');

            CurrentContextUrl.Value = pageUrl[0] + "?";

            string _folderCode = null;
            // The selected folder's code is used when there is one.
            if(Model.SelectedFolder != null && Model.SelectedFolder.Value != null)
            {
                _folderCode = Model.SelectedFolder.Value.FolderCode.Value;
            }

            CurrentContextUrl.Value = MVCHelper.UrlBuilder(CurrentContextUrl.Value,
               Model.GlobalKeyword.Value,
               Model.NameToSearch.Value, Model.ReferenceToSearch.Value, Model.DescriptionToSearch.Value,
               Model.BusinessOperationToSearchId.Value, Model.ProcedureProfileToSearchUniqueName.Value, Model.RepliesNumberFromToSearch.Value, Model.RepliesNumberToToSearch.Value,
               Model.CreateDateFromToSearch.Value, Model.CreateDateToToSearch.Value,
               Model.StateToSearch.Value.HasValue ? Model.StateToSearch.Value.ToString() : null,
               Model.CreateByUserListJSON.Value, Model.PublishedByUserListJSON.Value,
               Model.SelectedFilter.Value, Model.SelectedSort.Value,
               Model.ShowAdvancedSearch.Value, Model.ShowAdvancedSearchFields.Value, _folderCode,
               _folderCode == null && Model.FindingInSelectedFolder != null && Model.FindingInSelectedFolder.HasValue ? Model.FindingInSelectedFolder.Value.FolderCode.Value : null,
               Model.BuyerDossierUniqueIdentifier.Value, Model.SelectedBusinessOperationName.Value, Model.SelectedRequestUniqueIdentifier.Value);
        }

        #endregion ImplementActivitiesMethods

        #region BasesClasseSpecializedMethods

        /// <summary>
        /// Links the base class's current step to the Model, so that steps set by base logic are
        /// kept in the model.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            get
            {
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }

        /// <summary>
        /// The dossier counts as the current document, and every FillBusinessTransactionProcessInfo
        /// call above takes its process info from it.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return Model.CurrentDossier.Value;
            }
        }

        /// <summary>
        /// Gives the base class the container where the approval area is drawn.
        /// </summary>
        protected override MVC.ViewElements.MVCViewCompositeElement<MVC.ViewElements.MVCViewElement> ApprovalArea
        {
            get
            {
                return _divApprovalArea;
            }
        }

        /// <summary>
        /// The setter copies only the string into the existing model node, so the node itself stays
        /// the one the Model holds.
        /// </summary>
        public override MVC.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get
            {
                return Model.TaskApprovalModelKey;
            }
            set
            {
                Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        /// <summary>
        /// Tells the base which init action the model was created for, using the text form of
        /// Model.InitAction.
        /// </summary>
        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        /// <summary>
        /// Does nothing for this page.
        /// </summary>
        public override void RefresPageElements()
        {

        }

        /// <summary>
        /// No extra work after the model is filled.
        /// </summary>
        protected override void OnAfterFillModel()
        {

        }

        #endregion BasesClasseSpecializedMethods

        #region MyReq10331

        /// <summary>
        /// Polled by the auto-refresh element while a request is being cloned. It stops the polling
        /// and re-renders the common areas when the service reports that cloning is over.
        /// </summary>
        protected override ActionResult CheckRequestCloningStateInternal()
        {
            // With no request being cloned, the cloning is marked finished, polling stops, and
            // nothing is rendered.
            if (!Model.RequestUIdBeingCloned.HasValue || String.IsNullOrEmpty(Model.RequestUIdBeingCloned.Value))
            {
                Model.HasRequestCloningFinished.Value = true;
                _arfRequestCloningAutoRefresh.OnAutoRefresh = false;
                return new EmptyResult();
            }

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                var request = new IsProcedureRequestInCloningStateRequestMessage(CurrentUserContext);
                // The service is asked about the request id and PPI passed to this action, not
                // about Model.RequestUIdBeingCloned, which is only used in the check above.
                request.RequestUniqueIdentifier = CheckRequestCloningStateRequestUniqueIdentifier;
                request.RequestPPI = CheckRequestCloningStateRequestPPI;

                var result = client.IsProcedureRequestInCloningState(request);

                // The finished flag is always the opposite of IsCloning, so the block below runs
                // exactly when cloning has stopped.
                Model.HasRequestCloningFinished.Value = !result.IsCloning;

                // While cloning goes on, no state is copied and auto-refresh stays on, so the next
                // tick asks the service again.
                if (!result.IsCloning)
                {
                    Model.RequestBaseState.Value = result.BaseState;
                    Model.RequestState.Value = result.StateLabel;
                    Model.RequestStateWithoutTranslation.Value = result.State;
                    _arfRequestCloningAutoRefresh.OnAutoRefresh = false;
                }

                if (Model.HasRequestCloningFinished.Value.Value)
                {
                    // Puts the original request's reference into the success sentence's first
                    // placeholder.
                    AddMessageToPanel(MessageType.Sucess, string.Format(BusinessLineSentences.TenderingMessages.CopyRequestSucessMessage.Value, result.OriginalRequestReference));
                    // The two areas are initialized again so that their elements pick up the new
                    // request state before they are rendered.
                    InitializeCommonAreaTopElement();
                    InitializeRenderElementCommonAreaBottomElement();

                    var evalScript = new MVCViewElementJavascriptTrigger()
                    {
                        Javascript = string.Format("$('.ws_ellipsis').ellipsis();"),
                        WrapWithScriptTags = true
                    };

                    using (HtmlTextWriter wr = CreateHtmlTextWriter())
                    {
                        _divCommonAreaTop.Render(wr);
                        _divRenderElementDivCommonAreaBottom.Render(wr);
                        // The ellipsis script is written after the markup, so it runs over the new
                        // .ws_ellipsis elements, including the state span whose class contains
                        // ws_ellipsis.
                        evalScript.Render(_divCommonAreaTop, wr);
                    }
                }
            }

            return new EmptyResult();
        }

        #endregion MyReq10331
    }
}
