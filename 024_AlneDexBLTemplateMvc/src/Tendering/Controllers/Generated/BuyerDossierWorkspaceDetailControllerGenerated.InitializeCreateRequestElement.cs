/*
 * Backs the buyer dossier workspace detail page: it builds view elements on demand, clears them,
 * creates the page model and serves six GET actions. Element fields start null and are filled once
 * by their Initialize...Element methods, which register each element under a key; CleanElements
 * resets them so the next InitializeElements call builds them again. Every action follows the same
 * gate: a credit check, then a before-action meta action, then the matching Internal method, then
 * an after-action meta action, and a credit view record when the action succeeded. If the credit
 * check or the before-action step fails, a message is added; a full-page request still gets the
 * rendered view, while an Ajax request gets an EmptyResult. Actions that take arguments keep them
 * in fields and, when ModelStorageEnabled is set, run their bound-argument hook and
 * UpdateCurrentContextUrl before the gate. Only Index builds a new Model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Consts;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Factories;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Enums;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller responsible for the Buyer Dossier Workspace Detail BusinessLine.Tendering page.
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// Builds the create-request button only while _btnCreateRequest is null, so repeated calls
        /// within one request reuse the same instance. ParentElement takes the value of
        /// _divCreateRequestContent at construction time, so that div should already be
        /// initialized; otherwise the button is created with a null parent.
        /// </summary>
        public virtual void InitializeCreateRequestElement()
        {
            if (_btnCreateRequest == null)
            {
                // One wrapper instance is shared by the help text, the title and the text, so all
                // three always show the same string.
                StringValueWrapper visibleHelpAndTitleText = new StringValueWrapper("Create Request");
                // IsVisible is a delegate that is evaluated each time it is read, not once here.
                // object.Equals against boxed true means any value other than true, null included,
                // hides the button.
                _btnCreateRequest = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkspaceDetail.btnCreateRequest")
                {
                    Controller = this,
                    Id = "btnCreateRequest",
                    CssClass = "buttonQuestionnaire",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.IsCreateRequestAvailable.Value.Value, true)),
                    Alt = new StringValueWrapper("Create Request"),
                    ParentElement = _divCreateRequestContent,
                    HelpText = visibleHelpAndTitleText,
                    Title = visibleHelpAndTitleText,
                    Text = visibleHelpAndTitleText
                };
                // Only a StringFormatValueWrapper carries substitution values. For any other text
                // wrapper this block is skipped and no data-sentencevalues attribute is written.
                if (_btnCreateRequest.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textValueWrapper = _btnCreateRequest.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> item in textValueWrapper.Values)
                    {
                        // Each value becomes an anonymous object with an empty Key. An unset
                        // wrapper becomes an empty string rather than null, so the values "A" and
                        // unset produce [{Key:"",Value:"A"},{Key:"",Value:""}].
                        sentenceValues.Add(new
                        {
                            Key = String.Empty,
                            Value = item.HasValue ? item.Value : String.Empty
                        });
                    }
                    // The list is serialized with the HTML-attribute helper so the JSON can sit
                    // inside the attribute value.
                    _btnCreateRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click issues an Ajax GET to the CreateRequest action at the end of this
                // controller and blocks the form while the call runs. Because it is Ajax, a failed
                // credit or before-action check returns an EmptyResult to the browser instead of a
                // page.
                _btnCreateRequest.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierWorkspaceDetail",
                    ActionName = "CreateRequest",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // Passes the button and the CreateRequest service action key to
                // GetServiceActionConfiguration. The key matches the one CreateRequest uses for
                // its credit check.
                GetServiceActionConfiguration(new [] {
                        "BuyerDossierWorkspaceDetail.CreateRequest"
                    }, _btnCreateRequest);
                // Registration sits inside the null check, so the key "CreateRequest" is
                // registered once for each built instance.
                AddViewElementInstance("CreateRequest", _btnCreateRequest);
            }
        }
        
        /// <summary>
        /// The approval area div is attached to the _frmMainForm value that exists at creation
        /// time. Its visibility delegate always returns false, so the div is hidden whatever the
        /// model holds.
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {
            if (_divApprovalArea == null)
            {
                _divApprovalArea = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divApprovalArea",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _frmMainForm
                };
                AddViewElementInstance("ApprovalArea", _divApprovalArea);
            }
        }

        /// <summary>
        /// Base elements are built first, then the scroll bar and main form trees, and only then
        /// the OnAfterInitializeElements hook, so the hook sees every element already created.
        /// Every Internal method and every fallback path calls this.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeScrollBarDetailElement();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// The switch on CurrentPerspective has no cases, so this returns null for every key,
        /// element and perspective. The help text and tooltip variants below behave the same way.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            {
            }
            return ret;
        } 
        
        /// <summary>
        /// Returns null for every key and perspective, because the switch has no cases.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            {
            }
            return ret;
        }
        
        /// <summary>
        /// Returns null for every key and perspective, because the switch has no cases.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            {
            }
            return ret;
        }


        /// <summary>
        /// Clears up untyped MVCViewElement fields.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling each field makes the matching lazy initializer build a fresh element on its
            // next call. An element whose field is not reset here would keep its old instance,
            // along with its old parent and visibility delegate.
            _scrScrollBarDetail = null;
            _frmMainForm = null;
            _divRenderElement = null;
            _divBuyerDossierNoAccess = null;
            _imgNoAccessImage = null;
            _divBuyerDossierNoAccessBrkBreaklineNoAccess = null;
            _spnNoAccess = null;
            _brknoAccessBr = null;
            _spnNoAccessContactAdmin = null;
            _divCertificateRequiredDiv = null;
            _imgNoCertificateImage = null;
            _divCertificateRequiredDivBrkBreaklineNoCertificateImage = null;
            _spnCertificateRequiredSpan = null;
            _divCertificateRequiredDivBrkBreaklineNoCertificateSpanText = null;
            _spnNoCertificateSpan = null;
            _divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink = null;
            _lnkNoCertificateAuthenticationLink = null;
            _arfRequestCloningAutoRefresh = null;
            _spnSpaceInitialCloning = null;
            _spnSpace2SucessInCloning = null;
            _divRenderElementDivBuyerDossierStateColoredBar = null;
            _divCommonAreaTop = null;
            _divCommonAreaTop_Parent = null;
            _divCommonAreaTop_Column2 = null;
            _divCommonAreaTop_Column2_RequestsContextMenu = null;
            _cmRequestsContextMenu = null;
            _divCommonAreaTop_Column1 = null;
            _divCommonAreaTop_Column1_Line1 = null;
            _divCommonAreaTop_Column1_Line1_RequestReference = null;
            _tblCommonAreaTopTable = null;
            _trCommonAreaTopTableRow = null;
            _tdCommonAreaTopTableRowCell1 = null;
            _lnkRequestReferenceNewTab = null;
            _lnkBuyerDossierReferenceNewTab = null;
            _tdCommonAreaTopTableRowCell2 = null;
            _lnkRequestReference = null;
            _lnkBuyerDossierReference = null;
            _divCommonAreaTop_Column1_Line1_RequestState = null;
            _spnRequestState = null;
            _spnBuyerDossierState = null;
            _divCommonAreaTop_Column1_Line2 = null;
            _divCommonAreaTop_Column1_Line2_ProcedureProfileName = null;
            _spnProcedureProfileName = null;
            _divCommonAreaTop_Column1_Line2_BusinessOperation = null;
            _spnBusinessOperationName = null;
            _divCommonAreaTop_Column1_Line3 = null;
            _divCommonAreaTop_Column1_Line3_RequestMessageCounters = null;
            _divCommonAreaTop_Column1_Line2_ProcedurePhase = null;
            _spnProcedurePhase = null;
            _divDivNumberOfMessages = null;
            _imgMessagesIcon = null;
            _spnNumberOfMessages = null;
            _spnSpace2 = null;
            _divDivNumberOfRequest = null;
            _imgRequestsIcon = null;
            _spnNumberOfRequests = null;
            _divRenderElementDivCommonAreaBottom = null;
            _divRenderElementDivCommonAreaBottomDivDates = null;
            _spnDueDateForReceivingRepliesLabel = null;
            _spnSpace3 = null;
            _dtmbDueDateForReceivingReplies = null;
            _divRenderElementDivCommonAreaBottomDivDatesBrkbr1 = null;
            _spnPublishedDateLabel = null;
            _spnSpace4 = null;
            _dtmbPublishedDate = null;
            _divRenderElementDivCommonAreaBottomDivDetailWorkarea = null;
            _lnkBuyerDossierDetailLinkNewTab = null;
            _lnkBuyerDossierDetailLink = null;
            _divclearDiv1 = null;
            _divRenderElementDivCommonAreaBottomDivRequestName = null;
            _lnkRequestName = null;
            _lnkBuyerDossierName = null;
            _divRenderElementDivCommonAreaBottomDivActions = null;
            _cmActionsContextMenu = null;
            _divclearDiv2 = null;
            _divRenderElementDivCommonAreaBottomDivGrids = null;
            _divRenderElementDivCommonAreaBottomDivGridsCtzOpeningPhasesBlock = null;
            _divRenderElementDivCommonAreaBottomDivGridsCtzRepliesBlock = null;
            _divRenderElementDivCommonAreaBottomDivGridsCtzComparativeAnalysisBlock = null;
            _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock = null;
            _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock = null;
            _divRenderElementDivCommonAreaBottomDivGridsCtzAwardsBlock = null;
            _divRenderElementDivCommonAreaBottomDivGridsCtzProcurementContractsBlock = null;
            _divCreateRequestContent = null;
            _btnCreateRequest = null;
            _divApprovalArea = null;
        }

        /// <summary>
        /// Sets default values of generated model fields.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }


        /// <summary>
        /// Initializes nested fields within model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces any previous RequestList value with an empty node. Index calls this
            // straight after creating the model, so the list starts empty for each new model.
            Model.RequestList.Value = new NodeBase<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode>();
        } 

        /// <summary>
        /// The body is empty, so main form data posted in frmData is not copied into the model
        /// here.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        } 

        /// <summary>
        /// Creates Buyer Dossier Workspace Detail controller model.
        /// </summary>
        /// <returns>Created Buyer Dossier Workspace Detail controller model.</returns>
        protected override BuyerDossierWorkspaceDetailModel CreateModel()
        {
            // Passes _currentPerspective through unchanged. Index instead casts it and falls back
            // to Full when it has no value.
            return new BuyerDossierWorkspaceDetailModel(BuyerDossierWorkspaceDetailInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Index action for BLTemplate.Mvc.Tendering BuyerDossierWorkspaceDetail PackageController.
        /// </summary> 
        /// <param name="buyerDossierUniqueIdentifier">String parameter for Buyer Dossier Workspace Detail controller.</param>
        /// <param name="requestUniqueIdentifier">String parameter for Buyer Dossier Workspace Detail controller.</param> 
        /// <returns>Action result which gets rendered on the screen.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string buyerDossierUniqueIdentifier, string requestUniqueIdentifier)
        {
            // The arguments are only stored in fields. Nothing in this method copies them into the
            // model; that is left to ProcessIndexBoundArguments.
            _indexBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _indexRequestUniqueIdentifier = requestUniqueIdentifier;

            if (ModelStorageEnabled)
            {
                // Model must be created here because of the possible logic when credits are not enough. In that case, 
                // Model object would only have null references if the logic in the constructor would take any effect.
                this.BeforeModelInstanciation();
                // A missing perspective defaults to Full. That is the only perspective for which
                // GetPageId and GetPackageId return an id.
                Model = new BuyerDossierWorkspaceDetailModel(BuyerDossierWorkspaceDetailInitActionEnum.Index, _currentPerspective.HasValue ? (BuyerDossierWorkspaceDetailPerspectiveEnum)_currentPerspective.Value : BuyerDossierWorkspaceDetailPerspectiveEnum.Full);
                // The order matters: attributes are initialized first, then bound arguments, then
                // defaults, then the context URL. SetModelDefaultValues runs after the arguments,
                // so a default written there would replace a value set from an argument.
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // This EmptyResult stays the result for Ajax requests that fail the credit check or
            // the before-action step.
            ActionResult ret = new EmptyResult();
            // The credit key "BuyerDossierWorkspaceDetail.Index" is checked before any page logic
            // runs.
            if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.Index"))
            {
                // A false result from the before-action meta action skips IndexInternal and the
                // after-action step entirely.
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    ret = IndexInternal();
                    // The after-action step runs even when IndexInternal returned an EmptyResult
                    // because of a redirect.
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        // The creditViewAction should be executed only after the execution of the expected logic from the partial method.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".BuyerDossierWorkspaceDetail.Index"), "BuyerDossierWorkspaceDetail", "BusinessLine");
                    }
                }
                else
                {
                    // Records why the action did not run. A full-page request then still gets a
                    // view built from the current Model.
                    AddExecuteBeforeActionFailedMessage("Index");
                    // For a full-page request the elements must be initialized here, because
                    // IndexInternal, which normally builds them, was skipped.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the failed before-action branch, but with the
                // insufficient-credits message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }

            return ret;
        }


        /// <summary>
        /// Provides default implementation of Index base action logic without the credits check.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs before the redirect check, so a redirect set during model loading
            // ends the action with an EmptyResult and no elements are built.
            InitModel();            
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // With AvoidInitializingElements set, elements and view actions are skipped, but the
            // view is still returned with the Model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
 
        /// <summary>
        /// Partial method which processes Index bound arguments.
        /// Example: Model.ValueNode.Value = indexStringArgument;
        /// </summary> 
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Returns hyperlink to the Index action of the Buyer Dossier Workspace Detail controller.
        /// </summary>
        /// <returns>Hyperlink to the Index action of the Buyer Dossier Workspace Detail controller.</returns>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative link. For the Full perspective AppendFormat writes the enum name,
            // giving "Tendering/BuyerDossierWorkspaceDetail/Index?Perspective=Full". The
            // identifier arguments are not included in the link.
            StringBuilder linkBuilder = new StringBuilder();
            linkBuilder.Append("Tendering/BuyerDossierWorkspaceDetail/Index");            
            linkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return linkBuilder.ToString();
        }

        /// <summary>
        /// Returns hyperlink to the current action.
        /// </summary>
        /// <returns>Hyperlink to the current action.</returns>
        protected override string GetHyperLink()
        {
            // Returns null when there is no Model or when the model was not created for Index.
            string link = null;
            if (Model != null && Model.InitAction == BuyerDossierWorkspaceDetailInitActionEnum.Index)
            {
                link = GetIndexHyperLink();
            }
            return link;
        } 

        /// <summary>
        /// Returns page id of the current page.
        /// </summary>
        /// <returns>Page id of the current page.</returns>
        protected override string GetPageId()
        {
            // With a Model, only the Full perspective has a page id and any other perspective
            // returns null. Without a Model, the Full id is returned.
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BuyerDossierWorkspaceDetailPerspectiveEnum.Full)
                {
                    pageId = "10003848";
                }
            }
            else
            {
                pageId = "10003848";
            }
            return pageId;
        }

        /// <summary>
        /// Returns package id of the current package.
        /// </summary>
        /// <returns>Package id of the current package.</returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing Model gives null here, and so does any perspective other
            // than Full.
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BuyerDossierWorkspaceDetailPerspectiveEnum.Full)
                {
                    packageId = "tendering.10003848";
                }
            }
            return packageId;
        } 

        /// <summary>
        /// RefreshFullDetail action for BLTemplate.Mvc.Tendering BuyerDossierWorkspaceDetail PackageController.
        /// </summary>
        /// <param name="buyerDossierUniqueIdentifier">String parameter for Buyer Dossier Workspace Detail controller.</param>
        /// <param name="requestUniqueIdentifier">String parameter for Buyer Dossier Workspace Detail controller.</param> 
        /// <returns>Action result which gets rendered on the screen.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshFullDetail(string buyerDossierUniqueIdentifier, string requestUniqueIdentifier)
        {
            // Unlike Index, this action creates no new Model and works with the Model the
            // controller already holds.
            _refreshFullDetailBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _refreshFullDetailRequestUniqueIdentifier = requestUniqueIdentifier;

            if (ModelStorageEnabled)
            {            
                // Runs only with model storage enabled. The hook is empty here, so the stored
                // arguments are not applied to the model.
                ProcessRefreshFullDetailBoundArguments();
                UpdateCurrentContextUrl();
            }

            // The gate matches Index exactly, using the RefreshFullDetail credit key and meta
            // action name.
            ActionResult ret = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.RefreshFullDetail"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshFullDetail"))
                {
                    // RefreshFullDetailInternal has no redirect or AvoidInitializingElements
                    // check, so this path always builds elements.
                    ret = RefreshFullDetailInternal();
                    ExecuteAfterActionMetaAction("RefreshFullDetail");

                    if (IsActionSuccesful())
                    {
                        // The creditViewAction should be executed only after the execution of the expected logic from the partial method.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".BuyerDossierWorkspaceDetail.RefreshFullDetail"), "BuyerDossierWorkspaceDetail", "BusinessLine");
                    }
                }
                else
                {
                    // On a failed before-action check, a full-page request gets the current view
                    // while an Ajax request gets the empty result.
                    AddExecuteBeforeActionFailedMessage("RefreshFullDetail");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, a full-page request still renders the view with the
                // message added.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }

            return ret;
        }


        /// <summary>
        /// Provides default implementation of RefreshFullDetail base action logic without the credits check.
        /// </summary>
        protected virtual ActionResult RefreshFullDetailInternal()
        {            
            // Always initializes elements and view actions and renders the view; it does not call
            // InitModel as IndexInternal does.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
 
        /// <summary>
        /// Partial method which processes RefreshFullDetail bound arguments.
        /// Example: Model.ValueNode.Value = refreshFullDetailStringArgument;
        /// </summary> 
        protected virtual void ProcessRefreshFullDetailBoundArguments()
        {
        }

 
        /// <summary>
        /// SendGeneralMessage action for BLTemplate.Mvc.Tendering BuyerDossierWorkspaceDetail PackageController.
        /// </summary>
        /// <param name="popUpModelKey">String parameter for Buyer Dossier Workspace Detail controller.</param> 
        /// <returns>Action result which gets rendered on the screen.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SendGeneralMessage(string popUpModelKey)
        {
            // Only the pop-up model key is stored. ProcessSendGeneralMessageBoundArguments is
            // empty here, so the key is not applied to the model.
            _sendGeneralMessagePopUpModelKey = popUpModelKey;

            if (ModelStorageEnabled)
            {            
                ProcessSendGeneralMessageBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Uses the same credit, meta action and fallback gate as the other actions, under the
            // SendGeneralMessage key.
            ActionResult ret = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.SendGeneralMessage"))
            {
                if (ExecuteBeforeActionMetaAction("SendGeneralMessage"))
                {
                    // SendGeneralMessageInternal builds elements and returns the view in the same
                    // way as the other Internal methods.
                    ret = SendGeneralMessageInternal();
                    ExecuteAfterActionMetaAction("SendGeneralMessage");

                    if (IsActionSuccesful())
                    {
                        // The creditViewAction should be executed only after the execution of the expected logic from the partial method.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".BuyerDossierWorkspaceDetail.SendGeneralMessage"), "BuyerDossierWorkspaceDetail", "BusinessLine");
                    }
                }
                else
                {
                    // Adds the failure message, then renders the view only for a full-page
                    // request.
                    AddExecuteBeforeActionFailedMessage("SendGeneralMessage");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Adds the insufficient-credits message, then renders the view only for a
                // full-page request.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                } 
            }

            return ret;
        }


        /// <summary>
        /// Provides default implementation of SendGeneralMessage base action logic without the credits check.
        /// </summary>
        protected virtual ActionResult SendGeneralMessageInternal()
        {            
            // The view is rendered with the existing Model; the pop-up key plays no part in it
            // here.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
 
        /// <summary>
        /// Partial method which processes SendGeneralMessage bound arguments.
        /// Example: Model.ValueNode.Value = sendGeneralMessageStringArgument;
        /// </summary> 
        protected virtual void ProcessSendGeneralMessageBoundArguments()
        {
        }

        /// <summary>
        /// CreateClarification action for BLTemplate.Mvc.Tendering BuyerDossierWorkspaceDetail PackageController.
        /// </summary>
        /// <param name="buyerDossierUniqueIdentifier">String parameter for Buyer Dossier Workspace Detail controller.</param>
        /// <param name="messageBoxName">String parameter for Buyer Dossier Workspace Detail controller.</param>
        /// <param name="pPI">String parameter for Buyer Dossier Workspace Detail controller.</param> 
        /// <returns>Action result which gets rendered on the screen.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        [BuyerDossierWorkspaceDetailCreateClarificationAuthorization]
        public ActionResult CreateClarification(string buyerDossierUniqueIdentifier, string messageBoxName, string pPI)
        {
            // All three arguments are stored in fields. ProcessCreateClarificationBoundArguments
            // is empty here, so none of them reaches the model.
            _createClarificationBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _createClarificationMessageBoxName = messageBoxName;
            _createClarificationPPI = pPI;

            if (ModelStorageEnabled)
            {            
                ProcessCreateClarificationBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult ret = new EmptyResult();
            // The CreateClarification credit key is checked only after the arguments are stored
            // and the context URL is updated.
            if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.CreateClarification"))
            {
                if (ExecuteBeforeActionMetaAction("CreateClarification"))
                {
                    // CreateClarificationInternal builds elements and view actions and returns the
                    // view with the current Model.
                    ret = CreateClarificationInternal();
                    ExecuteAfterActionMetaAction("CreateClarification");

                    if (IsActionSuccesful())
                    {
                        // The creditViewAction should be executed only after the execution of the expected logic from the partial method.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".BuyerDossierWorkspaceDetail.CreateClarification"), "BuyerDossierWorkspaceDetail", "BusinessLine");
                    }
                }
                else
                {
                    // Adds the failure message, then renders the view only for a full-page
                    // request.
                    AddExecuteBeforeActionFailedMessage("CreateClarification");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Adds the insufficient-credits message, then renders the view only for a
                // full-page request.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }

            return ret;
        }


        /// <summary>
        /// Provides default implementation of CreateClarification base action logic without the credits check.
        /// </summary>
        protected virtual ActionResult CreateClarificationInternal()
        {            
            // Renders the current Model; the stored clarification arguments are not read here.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
 
        /// <summary>
        /// Partial method which processes CreateClarification bound arguments.
        /// Example: Model.ValueNode.Value = createClarificationStringArgument;
        /// </summary> 
        protected virtual void ProcessCreateClarificationBoundArguments()
        {
        }
        /// <summary>
        /// CreateAmendment action for BLTemplate.Mvc.Tendering BuyerDossierWorkspaceDetail PackageController.
        /// </summary> 
        /// <returns>Action result which gets rendered on the screen.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        [BuyerDossierWorkspaceDetailCreateAmendmentAuthorization]
        public ActionResult CreateAmendment()
        {
            // There are no arguments and no ModelStorageEnabled block, so UpdateCurrentContextUrl
            // is not called for this action.
            ActionResult ret = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.CreateAmendment"))
            {
                if (ExecuteBeforeActionMetaAction("CreateAmendment"))
                {
                    // CreateAmendmentInternal builds elements and view actions, then renders the
                    // view with the current Model.
                    ret = CreateAmendmentInternal();
                    ExecuteAfterActionMetaAction("CreateAmendment");

                    if (IsActionSuccesful())
                    {
                        // The creditViewAction should be executed only after the execution of the expected logic from the partial method.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".BuyerDossierWorkspaceDetail.CreateAmendment"), "BuyerDossierWorkspaceDetail", "BusinessLine");
                    }
                }
                else
                {
                    // Adds the failure message, then renders the view only for a full-page
                    // request.
                    AddExecuteBeforeActionFailedMessage("CreateAmendment");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Adds the insufficient-credits message, then renders the view only for a
                // full-page request.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }

            return ret;
        }


        /// <summary>
        /// Provides default implementation of CreateAmendment base action logic without the credits check.
        /// </summary>
        protected virtual ActionResult CreateAmendmentInternal()
        {            
            // Renders the current Model with freshly initialized elements and view actions.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
 
        /// <summary>
        /// CreateRequest action for BLTemplate.Mvc.Tendering BuyerDossierWorkspaceDetail PackageController.
        /// </summary> 
        /// <returns>Action result which gets rendered on the screen.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        [BuyerDossierWorkspaceDetailCreateRequestAuthorization]
        public ActionResult CreateRequest()
        {
            // This is the target of the create-request button's Ajax GET trigger. Like
            // CreateAmendment, it does not update the context URL.
            ActionResult ret = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspaceDetail.CreateRequest"))
            {
                if (ExecuteBeforeActionMetaAction("CreateRequest"))
                {
                    // The work is delegated to CreateRequestInternal, and the after-action step
                    // and credit view follow only when the before-action step passed.
                    ret = CreateRequestInternal();
                    ExecuteAfterActionMetaAction("CreateRequest");

                    if (IsActionSuccesful())
                    {
                        // The creditViewAction should be executed only after the execution of the expected logic from the partial method.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".BuyerDossierWorkspaceDetail.CreateRequest"), "BuyerDossierWorkspaceDetail", "BusinessLine");
                    }
                }
                else
                {
                    // The button calls this action over Ajax, so after this message the usual
                    // response is the empty result rather than a rendered view.
                    AddExecuteBeforeActionFailedMessage("CreateRequest");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The message is added here too, and an Ajax call from the button receives the
                // EmptyResult set above.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }

            return ret;
        }
    }
}
