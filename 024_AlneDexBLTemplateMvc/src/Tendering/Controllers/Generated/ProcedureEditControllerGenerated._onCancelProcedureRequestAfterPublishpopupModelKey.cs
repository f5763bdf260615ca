/*
 * Handles a set of POST actions on the procedure edit screen, each running the same guarded
 * pipeline: a credit check, a before-action meta hook, an overridable Internal method, an
 * after-action meta hook, and a credit charge once the action reports success. Three actions take
 * an argument, keep it in a private field and, when model storage is enabled, pass it through a
 * bound-arguments hook and refresh the context URL before that pipeline starts. Every Internal and
 * bound-arguments method is virtual, and by default each Internal method only re-renders the
 * current view with the model. When the credit check or the before hook fails, a message is added;
 * non-AJAX requests get the view re-rendered, while AJAX requests get an empty result.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.MvcHelpers;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ListModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Holds the popupModelKey of the current OnCancelProcedureRequestAfterPublish call. The
        /// default hooks in this file do not read it, so overrides of the bound-arguments or
        /// Internal method are where it can be used.
        /// </summary>
        private string _onCancelProcedureRequestAfterPublishpopupModelKey;
        /// <summary>
        /// Holds the nullable document id of the current DownloadFile call, null included. The
        /// default hooks leave it untouched, so an override has to read it from here.
        /// </summary>
        private long? _downloadFileDocumentId;
        /// <summary>
        /// Holds the raw filter text of the current FilterInvited call;
        /// ProcessFilterInvitedBoundArguments is the step that copies it into the model.
        /// </summary>
        private string _filterInvitedInvitedFilterText;
        
        /// <summary>
        /// Only POST requests reach this action. Besides the shared pipeline it carries an
        /// authorization attribute of its own, and it is the only action in this file that does.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        [ProcedureEditOnCancelProcedureRequestAfterPublishAuthorization]
        public ActionResult OnCancelProcedureRequestAfterPublish(string popupModelKey)
        {
            // The argument is saved first, before the storage, credit or hook checks, so it is
            // present even when the request is later rejected.
            _onCancelProcedureRequestAfterPublishpopupModelKey = popupModelKey;

            // Argument processing and the URL refresh happen only when model storage is on; with
            // it off, the stored key is never handed to the bound-arguments hook.
            if (ModelStorageEnabled)
            {
                ProcessOnCancelProcedureRequestAfterPublishBoundArguments();
                // Runs after the bound-arguments hook and before the credit check, so it happens
                // even if the action is then refused.
                UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback: it is what an AJAX request receives when the credit
            // check or the before hook fails, because only the non-AJAX branches replace it.
            ActionResult result = new EmptyResult();
            // The credit key is the screen-relative name "ProcedureEdit.<Action>", without the
            // ScreenCode prefix used when the action is charged below.
            if (HasCreditsToPerformAction("ProcedureEdit.OnCancelProcedureRequestAfterPublish"))
            {
                // The before meta action can veto the call by returning false; the Internal method
                // then never runs and the after meta action is skipped too.
                if (ExecuteBeforeActionMetaAction("OnCancelProcedureRequestAfterPublish"))
                {
                    // The overridable Internal method produces the actual result; its default
                    // rebuilds elements and view actions and returns the view.
                    result = OnCancelProcedureRequestAfterPublishInternal();
                    // The after meta action runs whatever the Internal method returned, and before
                    // success is checked.
                    ExecuteAfterActionMetaAction("OnCancelProcedureRequestAfterPublish");
                    // Credits are charged only when the action reports success, so a failed action
                    // is not charged even though both meta actions ran.
                    if (this.IsActionSuccesful())
                    {
                        // The charged key is ScreenCode followed by the action path; with a
                        // ScreenCode of "S" it becomes
                        // "S.ProcedureEdit.OnCancelProcedureRequestAfterPublish", passed with the
                        // fixed "ProcedureEdit" and "BusinessLine" arguments.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnCancelProcedureRequestAfterPublish", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is recorded for both AJAX and full-page requests; only
                    // the returned result differs between them.
                    this.AddExecuteBeforeActionFailedMessage("OnCancelProcedureRequestAfterPublish");
                    if (!Request.IsAjaxRequest())
                    {			
                        // Elements are rebuilt before the view is re-rendered, but
                        // InitializeViewActions is not called on this path, unlike in the Internal
                        // method.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits stop the action before either meta action runs.
                this.AddCreditsInsufficientMessage();
                // AJAX callers keep the EmptyResult from above; full-page requests get the current
                // view re-rendered with the model.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // The result is one of three things: the Internal method's result, the re-rendered
            // view, or the EmptyResult.
            return result;
        }
        
        /// <summary>
        /// The default performs no action of its own and re-renders the current view with the
        /// model; elements are initialized before view actions, as in every other Internal method
        /// in this file.
        /// </summary>
        protected virtual ActionResult OnCancelProcedureRequestAfterPublishInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process values from Requets Params and Models list bound to actions params and bound properties
        /// </summary>
        protected virtual void ProcessOnCancelProcedureRequestAfterPublishBoundArguments()
        {
        }
        
        /// <summary>
        /// Same pipeline as above but with no argument, so there is no stored field, no
        /// bound-arguments hook and no context URL refresh; the request goes straight to the credit
        /// check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DownloadQuestionnairePDF()
        {
            ActionResult result = new EmptyResult();
            // The checked key here is "ProcedureEdit.DownloadQuestionnairePDF"; the key checked
            // and the key charged differ only by the ScreenCode prefix.
            if (HasCreditsToPerformAction("ProcedureEdit.DownloadQuestionnairePDF"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadQuestionnairePDF"))
                {
                    result = DownloadQuestionnairePDFInternal();
                    ExecuteAfterActionMetaAction("DownloadQuestionnairePDF");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.DownloadQuestionnairePDF", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadQuestionnairePDF");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// By default this returns the edit view and no file; any download result has to come from
        /// an override.
        /// </summary>
        protected virtual ActionResult DownloadQuestionnairePDFInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Argument-less action following the same credit, before-hook, Internal, after-hook and
        /// charge sequence as DownloadQuestionnairePDF, with its own action name in every key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DownloadQuestionnaireExcel()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.DownloadQuestionnaireExcel"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadQuestionnaireExcel"))
                {
                    result = DownloadQuestionnaireExcelInternal();
                    ExecuteAfterActionMetaAction("DownloadQuestionnaireExcel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.DownloadQuestionnaireExcel", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadQuestionnaireExcel");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default re-renders the edit view; no Excel content is produced here.
        /// </summary>
        protected virtual ActionResult DownloadQuestionnaireExcelInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Takes a nullable documentId; a request without that value binds it as null, and it is
        /// stored as such with no check here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DownloadFile(long? documentId)
        {
            // Saved before any check so overrides of ProcessDownloadFileBoundArguments or
            // DownloadFileInternal can read it.
            _downloadFileDocumentId = documentId;

            // Only with model storage on do the bound-arguments hook, empty by default, and the
            // context URL refresh run.
            if (ModelStorageEnabled)
            {
                ProcessDownloadFileBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.DownloadFile"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadFile"))
                {
                    result = DownloadFileInternal();
                    ExecuteAfterActionMetaAction("DownloadFile");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.DownloadFile", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadFile");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default ignores _downloadFileDocumentId and re-renders the view; an override is
        /// where the id can become a file result.
        /// </summary>
        protected virtual ActionResult DownloadFileInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process values from Requets Params and Models list bound to actions params and bound properties
        /// </summary>
        protected virtual void ProcessDownloadFileBoundArguments()
        {
        }
        
        /// <summary>
        /// Argument-less; the shared pipeline runs with "NotifyAllInvitedBidders" as the action
        /// name for the credit check, both meta actions and the charge.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult NotifyAllInvitedBidders()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.NotifyAllInvitedBidders"))
            {
                if (ExecuteBeforeActionMetaAction("NotifyAllInvitedBidders"))
                {
                    result = NotifyAllInvitedBiddersInternal();
                    ExecuteAfterActionMetaAction("NotifyAllInvitedBidders");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.NotifyAllInvitedBidders", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("NotifyAllInvitedBidders");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default sends nothing and returns the edit view after rebuilding elements and view
        /// actions.
        /// </summary>
        protected virtual ActionResult NotifyAllInvitedBiddersInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// First of five bidder filter actions (All, ManuallyInvited, Interested, RegisterToReply,
        /// Replied); each takes no argument and uses its own action name for the credit key and
        /// meta actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BiddersFilterAll()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.BiddersFilterAll"))
            {
                if (ExecuteBeforeActionMetaAction("BiddersFilterAll"))
                {
                    result = BiddersFilterAllInternal();
                    ExecuteAfterActionMetaAction("BiddersFilterAll");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BiddersFilterAll", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BiddersFilterAll");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default does not change any filter state in the model; it only re-renders the view.
        /// </summary>
        protected virtual ActionResult BiddersFilterAllInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Same argument-less pipeline keyed on "BiddersFilterManuallyInvited"; the chosen filter
        /// arrives as no parameter, only as the action name itself.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BiddersFilterManuallyInvited()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.BiddersFilterManuallyInvited"))
            {
                if (ExecuteBeforeActionMetaAction("BiddersFilterManuallyInvited"))
                {
                    result = BiddersFilterManuallyInvitedInternal();
                    ExecuteAfterActionMetaAction("BiddersFilterManuallyInvited");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BiddersFilterManuallyInvited", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BiddersFilterManuallyInvited");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default re-renders the view without applying any filter.
        /// </summary>
        protected virtual ActionResult BiddersFilterManuallyInvitedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Same argument-less pipeline keyed on "BiddersFilterInterested", so its credit check and
        /// charge are tracked separately from the other filters.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BiddersFilterInterested()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.BiddersFilterInterested"))
            {
                if (ExecuteBeforeActionMetaAction("BiddersFilterInterested"))
                {
                    result = BiddersFilterInterestedInternal();
                    ExecuteAfterActionMetaAction("BiddersFilterInterested");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BiddersFilterInterested", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BiddersFilterInterested");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult BiddersFilterInterestedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Same argument-less pipeline keyed on "BiddersFilterRegisterToReply".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BiddersFilterRegisterToReply()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.BiddersFilterRegisterToReply"))
            {
                if (ExecuteBeforeActionMetaAction("BiddersFilterRegisterToReply"))
                {
                    result = BiddersFilterRegisterToReplyInternal();
                    ExecuteAfterActionMetaAction("BiddersFilterRegisterToReply");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BiddersFilterRegisterToReply", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BiddersFilterRegisterToReply");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult BiddersFilterRegisterToReplyInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Same argument-less pipeline keyed on "BiddersFilterReplied", the last of the five bidder
        /// filter actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BiddersFilterReplied()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.BiddersFilterReplied"))
            {
                if (ExecuteBeforeActionMetaAction("BiddersFilterReplied"))
                {
                    result = BiddersFilterRepliedInternal();
                    ExecuteAfterActionMetaAction("BiddersFilterReplied");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BiddersFilterReplied", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BiddersFilterReplied");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult BiddersFilterRepliedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Argument-less action keyed on "DownloadBiddersPdf"; with no bound arguments it never
        /// calls UpdateCurrentContextUrl.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DownloadBiddersPdf()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.DownloadBiddersPdf"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadBiddersPdf"))
                {
                    result = DownloadBiddersPdfInternal();
                    ExecuteAfterActionMetaAction("DownloadBiddersPdf");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.DownloadBiddersPdf", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadBiddersPdf");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default returns the edit view rather than a PDF; a file result has to come from an
        /// override.
        /// </summary>
        protected virtual ActionResult DownloadBiddersPdfInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Argument-less action keyed on "DownloadBiddersExcel", mirroring DownloadBiddersPdf step
        /// for step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DownloadBiddersExcel()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.DownloadBiddersExcel"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadBiddersExcel"))
                {
                    result = DownloadBiddersExcelInternal();
                    ExecuteAfterActionMetaAction("DownloadBiddersExcel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.DownloadBiddersExcel", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadBiddersExcel");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default returns the edit view rather than a spreadsheet.
        /// </summary>
        protected virtual ActionResult DownloadBiddersExcelInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Argument-less action keyed on "NotifySolvelinSelectedSuppliers"; which suppliers count
        /// as selected is not passed in and is not read by the code here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult NotifySolvelinSelectedSuppliers()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.NotifySolvelinSelectedSuppliers"))
            {
                if (ExecuteBeforeActionMetaAction("NotifySolvelinSelectedSuppliers"))
                {
                    result = NotifySolvelinSelectedSuppliersInternal();
                    ExecuteAfterActionMetaAction("NotifySolvelinSelectedSuppliers");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.NotifySolvelinSelectedSuppliers", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("NotifySolvelinSelectedSuppliers");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default sends nothing and only re-renders the view.
        /// </summary>
        protected virtual ActionResult NotifySolvelinSelectedSuppliersInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Third action that takes an argument; here the bound-arguments hook is the one that
        /// actually writes into the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FilterInvited(string invitedFilterText)
        {
            // Stored before the storage check, so the text is kept in the field even when it is
            // never copied into the model.
            _filterInvitedInvitedFilterText = invitedFilterText;

            // With model storage off, the filter text stays only in the field and never reaches
            // Model.InvitedFilterText, since the copy happens solely in the hook below.
            if (ModelStorageEnabled)
            {
                // For invitedFilterText "abc", this sets Model.InvitedFilterText.Value to "abc"; a
                // request without the parameter binds null and overwrites the value with null.
                ProcessFilterInvitedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.FilterInvited"))
            {
                if (ExecuteBeforeActionMetaAction("FilterInvited"))
                {
                    // The default Internal method then renders the view with the filter text
                    // already in the model, provided storage was enabled.
                    result = FilterInvitedInternal();
                    ExecuteAfterActionMetaAction("FilterInvited");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.FilterInvited", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("FilterInvited");
                    if (!Request.IsAjaxRequest())
                    {			
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Does no filtering itself; the default relies on the model value set by the
        /// bound-arguments hook when rendering.
        /// </summary>
        protected virtual ActionResult FilterInvitedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Process values from Requets Params and Models list bound to actions params and bound properties
        /// </summary>
        protected virtual void ProcessFilterInvitedBoundArguments()
        {
            // Writes the stored text, null or empty included, straight into the model value with
            // no trimming or validation; Model and its InvitedFilterText must be non-null here, or
            // this dereference throws.
            Model.InvitedFilterText.Value = _filterInvitedInvitedFilterText;
        }
    }
}
