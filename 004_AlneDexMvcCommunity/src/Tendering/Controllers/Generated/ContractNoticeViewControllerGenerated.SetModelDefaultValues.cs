using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Document;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
        
    {
        
        
        
        
        
        
        
        /// <summary>
        /// Sets default values for the current model instance
        /// This method is automatically invoked in a client context but can be manually overriden if needed
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Only fills the flag when nothing has set it yet, so a value already on the model
            // (from ProcessIndexBoundArguments or the base class) is kept.
            if (!base.Model.CanReadContractNotice.HasValue)
            {
                base.Model.CanReadContractNotice.Value = true;
            }
        }
        
        /// <summary>
        /// Sets default model attribute values when not initialized by the underlying business service call
        /// This method is automatically invoked in a client context but can be manually overriden if needed
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Sets empty sub-models so the view can read nested values such as
            // CurrentNotice.ContractingAuthority without null checks when the service leaves them
            // unset.
            base.Model.CurrentNotice.Value = new ContractNoticeModel();
            base.Model.CurrentNotice.Value.ContractingAuthority.Value = new PartyModel();
            base.Model.CurrentBiddersRepliesList.Value = new ProcedureBiddersRepliesListModel();
            base.Model.CurrentPublishedInterestedList.Value = new PublishedProcedureInterestedListModel();
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Variables Version and Norm updater method for the MainForm FormPanel in the ContractNoticeView Controller
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// ExtensibleAttributes updater method for the MainForm FormPanel in the ContractNoticeView Controller
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Models initializer method for the ContractNoticeView Controller
        /// </summary>
        protected override ContractNoticeViewModel CreateModel()
        {
            // Always builds the model for the Index init action; the perspective may be null here,
            // unlike in Index, which defaults it to TendererView.
            return new ContractNoticeViewModel(ContractNoticeViewInitActionEnum.Index, _currentPerspective);
        }
        
        #region Index
        
        /// <summary>
        /// Initial View Routing and initialization controller method
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? notice)
        {
            // Saved in a field so overrides of ProcessIndexBoundArguments or
            // FillInitModelRequestMessage can read the requested notice id after binding.
            _indexNotice = notice;
            if (ModelStorageEnabled)
            {
                // The order matters: the model is created, then given empty sub-models, then bound
                // arguments are applied, then defaults are set. Defaults come last so they only
                // fill what the arguments left unset.
                BeforeModelInstanciation();
                base.Model = new ContractNoticeViewModel(ContractNoticeViewInitActionEnum.Index, _currentPerspective.HasValue ? ((ContractNoticeViewPerspectiveEnum)_currentPerspective) : ContractNoticeViewPerspectiveEnum.TendererView);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                // Runs only when model storage is on, so with storage off the context URL is not
                // refreshed by this action.
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The credit check uses the key "ContractNoticeView.Index", but the charge below uses
            // ScreenCode + ".ContractNoticeView.Index", which is
            // "Tendering.12003994.ContractNoticeView.Index". Keep both in step if the screen code
            // changes.
            if (HasCreditsToPerformAction("ContractNoticeView.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // The after-action meta action runs even when IndexInternal returned an
                    // EmptyResult because of a redirect.
                    actionResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // Credits are only charged when the action reports success; a failed or
                    // refused action costs nothing.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeView.Index", "ContractNoticeView", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // On AJAX requests the result stays an EmptyResult, so the client gets an
                    // empty body and only the added message reports the failure.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Concrete Action used to perform the main role of the Index action 
        /// This action can be overriden in order to change/implement model preparation or
        /// specially tailor return to the browser (e.g. to execute other native MVC actions,
        /// as returning a RedirectToResult) 
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            // If InitModel started a redirect, rendering the view as well would write into a
            // response that is already redirected.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Subclasses set AvoidInitializingElements to skip building view elements and actions,
            // and the view is then rendered without them.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Routing and initialization controller method processing of bound arguments
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder actionURLBuilder = new StringBuilder();
            actionURLBuilder.Append("Tendering/ContractNoticeView/Index");
            // Appends the enum value of CurrentPerspective, for example
            // "Tendering/ContractNoticeView/Index?Perspective=TendererView". No notice id is
            // added, so the link does not carry the notice that was opened.
            actionURLBuilder.AppendFormat(("?{0}={1}"), "Perspective", Model.CurrentPerspective);
            return actionURLBuilder.ToString();
        }
        
        /// <summary>
        /// Returns the link needed to render the page
        /// </summary>
        protected override string GetHyperLink()
        {
            string pageHyperLink = null;
            // InitAction 0 stands for the Index init action here. For any other init action the
            // page link is null.
            if (((Model != null) 
                        && (Model.InitAction == 0)))
            {
                pageHyperLink = GetIndexHyperLink();
            }
            return pageHyperLink;
        }
        
        protected override string GetPageId()
        {
            string value = null;
            if ((Model != null))
            {
                // With a model, a page id is returned only for perspective 0. Without a model, the
                // id is returned anyway so pages render before the model exists.
                if ((Model.CurrentPerspective == 0))
                {
                    value = "12003994";
                }
            }
            else
            {
                value = "12003994";
            }
            return value;
        }
        
        protected override string GetPackageId()
        {
            string value = null;
            // Unlike GetPageId, a null model gives a null package id.
            if (((Model != null) 
                        && (Model.CurrentPerspective == 0)))
            {
                value = "tendering.12003994";
            }
            return value;
        }
        #endregion
        
        #region HideItens
        
        /// <summary>
        /// Action to Hide items.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult HideItens()
        {
            ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("ContractNoticeView.HideItens"))
            {
                if (ExecuteBeforeActionMetaAction("HideItens"))
                {
                    actionResult = HideItensInternal();
                    ExecuteAfterActionMetaAction("HideItens");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeView.HideItens", "ContractNoticeView", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("HideItens");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Concrete Action used to perform the main role of the HideItens action 
        /// This action can be overriden in order to change/implement model preparation or
        /// specially tailor return to the browser (e.g. to execute other native MVC actions,
        /// as returning a RedirectToResult) 
        /// </summary>
        protected virtual ActionResult HideItensInternal()
        {
            // Hide, show and payment-details only re-render the current view. Any state change
            // they need comes from the meta actions or from overrides.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
        
        #region ShowItens
        
        /// <summary>
        /// Action to Show Items
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ShowItens()
        {
            ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("ContractNoticeView.ShowItens"))
            {
                if (ExecuteBeforeActionMetaAction("ShowItens"))
                {
                    actionResult = ShowItensInternal();
                    ExecuteAfterActionMetaAction("ShowItens");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeView.ShowItens", "ContractNoticeView", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ShowItens");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Concrete Action used to perform the main role of the ShowItens action 
        /// This action can be overriden in order to change/implement model preparation or
        /// specially tailor return to the browser (e.g. to execute other native MVC actions,
        /// as returning a RedirectToResult) 
        /// </summary>
        protected virtual ActionResult ShowItensInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
        
        #region PaymentDetails
        
        /// <summary>
        /// Event Payment Details
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PaymentDetails()
        {
            ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("ContractNoticeView.PaymentDetails"))
            {
                if (ExecuteBeforeActionMetaAction("PaymentDetails"))
                {
                    actionResult = PaymentDetailsInternal();
                    ExecuteAfterActionMetaAction("PaymentDetails");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeView.PaymentDetails", "ContractNoticeView", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PaymentDetails");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Concrete Action used to perform the main role of the PaymentDetails action 
        /// This action can be overriden in order to change/implement model preparation or
        /// specially tailor return to the browser (e.g. to execute other native MVC actions,
        /// as returning a RedirectToResult) 
        /// </summary>
        protected virtual ActionResult PaymentDetailsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
        
        #region DownloadDocuments
        
        /// <summary>
        /// Action to download the contract notice documents.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadDocuments(long? documentFileId)
        {
            // Kept for overrides of DownloadDocumentsInternal. The base version ignores it and
            // re-renders the view.
            _downloadDocumentsDocumentFileId = documentFileId;
            if (ModelStorageEnabled)
            {
                // Unlike Index, the model is not rebuilt here; the stored model is reused.
                ProcessDownloadDocumentsBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("ContractNoticeView.DownloadDocuments"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadDocuments"))
                {
                    actionResult = DownloadDocumentsInternal();
                    ExecuteAfterActionMetaAction("DownloadDocuments");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeView.DownloadDocuments", "ContractNoticeView", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadDocuments");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Concrete Action used to perform the main role of the DownloadDocuments action 
        /// This action can be overriden in order to change/implement model preparation or
        /// specially tailor return to the browser (e.g. to execute other native MVC actions,
        /// as returning a RedirectToResult) 
        /// </summary>
        protected virtual ActionResult DownloadDocumentsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Routing and initialization controller method processing of bound arguments
        /// </summary>
        protected virtual void ProcessDownloadDocumentsBoundArguments()
        {
        }
        #endregion
        
        #region DownloadReplyDocument
        
        /// <summary>
        /// Action to download a reply document.
        /// </summary>
        [ContractNoticeViewDownloadReplyDocumentAuthorization()]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadReplyDocument(long? replyListId)
        {
            // The authorization attribute runs before this action body, so a refused request never
            // reaches the credit check.
            _downloadReplyDocumentReplyListId = replyListId;
            if (ModelStorageEnabled)
            {
                ProcessDownloadReplyDocumentBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("ContractNoticeView.DownloadReplyDocument"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadReplyDocument"))
                {
                    actionResult = DownloadReplyDocumentInternal();
                    ExecuteAfterActionMetaAction("DownloadReplyDocument");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeView.DownloadReplyDocument", "ContractNoticeView", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadReplyDocument");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Concrete Action used to perform the main role of the DownloadReplyDocument action 
        /// This action can be overriden in order to change/implement model preparation or
        /// specially tailor return to the browser (e.g. to execute other native MVC actions,
        /// as returning a RedirectToResult) 
        /// </summary>
        protected virtual ActionResult DownloadReplyDocumentInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Routing and initialization controller method processing of bound arguments
        /// </summary>
        protected virtual void ProcessDownloadReplyDocumentBoundArguments()
        {
        }
        #endregion
        
        #region BiddersListGoToPage
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BiddersListGoToPage(int startIdx, int endIdx, int pageNumber, ContractNoticeViewPerspectiveEnum? currentPerspective, ContractNoticeViewInitActionEnum? currentInitAction)
        {
            // With model storage off, the model is not kept between requests. It is rebuilt from
            // the posted perspective, but the service call is skipped, so paging does not fetch
            // the notice again.
            if (!ModelStorageEnabled && Model is null)
            {
                _currentPerspective = currentPerspective;
                // Must be set before InitializeModel so that InitModelInternal skips the service
                // call.
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // currentInitAction is accepted from the post but not used here.
            return BiddersListGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        
        #region BiddersListOrderBy
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BiddersListOrderBy(string columnId, string sort)
        {
            // Sorting does not rebuild a missing model, unlike paging, so it depends on a stored
            // model or on the Internal override.
            return BiddersListOrderByInternal(columnId, sort);
        }
        #endregion
        
        #region PublishedInterestedListGoToPage
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult PublishedInterestedListGoToPage(int startIdx, int endIdx, int pageNumber, ContractNoticeViewPerspectiveEnum? currentPerspective, ContractNoticeViewInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && Model is null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            return PublishedInterestedListGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        
        #region PublishedInterestedListOrderBy
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PublishedInterestedListOrderBy(string columnId, string sort)
        {
            return PublishedInterestedListOrderByInternal(columnId, sort);
        }
        #endregion
        
        #region GridDocumentListOrderBy
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridDocumentListOrderBy(string columnId, string sort)
        {
            return GridDocumentListOrderByInternal(columnId, sort);
        }
        
        protected virtual ActionResult GridDocumentListOrderByInternal(string columnId, string sort)
        {
            // Returns an empty response until a subclass overrides it, so sort requests on this
            // grid change nothing.
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
        
        #region GridAwardsOrderBy
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridAwardsOrderBy(string columnId, string sort)
        {
            return GridAwardsOrderByInternal(columnId, sort);
        }
        
        protected virtual ActionResult GridAwardsOrderByInternal(string columnId, string sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
        
        #region GridAwardDocumentListOrderBy
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridAwardDocumentListOrderBy(string columnId, string sort)
        {
            return GridAwardDocumentListOrderByInternal(columnId, sort);
        }
        
        protected virtual ActionResult GridAwardDocumentListOrderByInternal(string columnId, string sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
        
        /// <summary>
        /// Routing and initialization controller method responsible of initializing the model data from business services (internal method)
        /// </summary>
        protected override void InitModelInternal()
        {
            // True only after a paging post has rebuilt the model; every other path loads the
            // notice from the service.
            if (!AvoidCallingInitTransaction)
            {
                InitContractNoticeViewModelResponseMessage initActionResponse = null;
                // The using block disposes the WCF client even when the call throws. The exception
                // then propagates and FillModel does not run.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitContractNoticeViewModelRequestMessage request = new InitContractNoticeViewModelRequestMessage(CurrentUserContext);
                    // Hook for subclasses to add request data, such as the bound notice id, before
                    // the call.
                    FillInitModelRequestMessage(request);
                    initActionResponse = client.InitContractNoticeViewModel(request);
                }
                // The response is passed on as is; any null or error checks are left to FillModel.
                FillModel(initActionResponse);
                // The page title is looked up by the screen code and the "ContractNoticeView"
                // label, and only after a service load.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ContractNoticeView"));
            }
        }
    }
}
