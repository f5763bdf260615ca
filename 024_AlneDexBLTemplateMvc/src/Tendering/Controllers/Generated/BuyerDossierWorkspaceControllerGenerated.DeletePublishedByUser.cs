/*
 * Serves the GET actions of a buyer dossier workspace screen: deleting published items, selecting,
 * copying and deleting dossiers, and reacting to dossier dropdown changes. It also loads the
 * screen's model from the tendering service. Each public action runs one pipeline: record any
 * argument in a field, run the bound-arguments hook and refresh the context URL when model storage
 * is on, check credits, run the before meta action, call a virtual Internal method, run the after
 * meta action, and record credits only on success. The Internal methods and hooks are virtual, so
 * a derived controller can replace the default of re-initializing the screen and rendering
 * ViewName with Model.
 */
using System;
using System.Web;
using System.Web.Mvc;


using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.DataExchange;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.BLTemplate.Mvc.Marketplace;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.BLTemplate.Services.Contracts.Community;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceModel>
    {
        /// <summary>
        /// The #region directive between the attribute and the method does not detach the
        /// attribute, so DeletePublishedByUser still accepts only GET requests, as does every
        /// public action here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        #region DeletePublishedByUser
        public ActionResult DeletePublishedByUser(String selected)
        {
            // The argument is stored before any check, so the field holds the request's value even
            // when the credit or before-action check later rejects it, and an override of the hook
            // or the Internal method reads it from there.
            _deletePublishedByUserSelected = selected;
            
            // When model storage is off, both the bound-arguments hook and the context URL update
            // are skipped, but the credit check and the action still run.
            if (ModelStorageEnabled)
            {
                // The hook runs before UpdateCurrentContextUrl, so whatever it changes is already
                // in place when the context URL is refreshed; its default body does nothing.
                ProcessDeletePublishedByUserBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Starts as EmptyResult and stays so for an AJAX request that fails either check, so
            // such a caller gets an empty body instead of a view.
            ActionResult res = new EmptyResult();
            // The credit key here is the workspace-qualified action name without ScreenCode; only
            // the CreditViewAction call below adds the ScreenCode prefix.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.DeletePublishedByUser"))
            {
                // A false return skips both the Internal method and the after meta action, so
                // neither runs for a rejected request.
                if (ExecuteBeforeActionMetaAction("DeletePublishedByUser"))
                {
                    // The Internal result becomes the response whatever the after meta action or
                    // the success check report; those two steps only decide whether credits are
                    // recorded.
                    res = DeletePublishedByUserInternal();
                    // Runs only on the path where the before meta action passed and the Internal
                    // method has already produced its result.
                    ExecuteAfterActionMetaAction("DeletePublishedByUser");
                    if (IsActionSuccesful())
                    {
                        // Credits are recorded under ScreenCode joined to the action key; a
                        // ScreenCode of "S1" gives
                        // "S1.BuyerDossierWorkspace.DeletePublishedByUser", with the workspace
                        // name and "BusinessLine" as the remaining arguments.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.DeletePublishedByUser", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    // Full-page requests see this message on the re-rendered view; AJAX requests
                    // only have it added and receive the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("DeletePublishedByUser");
                    if (!Request.IsAjaxRequest())
                    {
                        // Only InitializeElements runs before rendering here, not
                        // InitializeViewActions as in the default Internal method.
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the before-action failure, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Default behaviour has no step of its own beyond rebuilding elements and view actions and
        /// redisplaying the same screen; an override supplies the actual work of the action.
        /// </summary>
        protected virtual ActionResult DeletePublishedByUserInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook, called only while model storage is enabled; an override can copy the
        /// recorded argument into the model at this point.
        /// </summary>
        protected virtual void ProcessDeletePublishedByUserBoundArguments()
        {
            
        }
        
        #endregion DeletePublishedByUser
        /// <summary>
        /// Same pipeline as DeletePublishedByUser, with the dossier UId string as the argument.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        #region SelectBuyerDossier
        public ActionResult SelectBuyerDossier(String buyerDossierUId)
        {
            // Stored unchecked, so a request without buyerDossierUId records null here.
            _selectBuyerDossierBuyerDossierUId = buyerDossierUId;
            
            if (ModelStorageEnabled)
            {
                ProcessSelectBuyerDossierBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.SelectBuyerDossier"))
            {
                if (ExecuteBeforeActionMetaAction("SelectBuyerDossier"))
                {
                    res = SelectBuyerDossierInternal();
                    ExecuteAfterActionMetaAction("SelectBuyerDossier");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.SelectBuyerDossier", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectBuyerDossier");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Default only redisplays the screen; selecting a dossier happens only if an override does
        /// it.
        /// </summary>
        protected virtual ActionResult SelectBuyerDossierInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default; runs before the context URL refresh when model storage is enabled.
        /// </summary>
        protected virtual void ProcessSelectBuyerDossierBoundArguments()
        {
            
        }
        
        #endregion SelectBuyerDossier
        /// <summary>
        /// Takes no argument, so there is no field assignment, no bound-arguments hook and no
        /// context URL update; the pipeline starts directly at the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        #region CancelBuyerDossierDeletion
        public ActionResult CancelBuyerDossierDeletion()
        {
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.CancelBuyerDossierDeletion"))
            {
                if (ExecuteBeforeActionMetaAction("CancelBuyerDossierDeletion"))
                {
                    res = CancelBuyerDossierDeletionInternal();
                    ExecuteAfterActionMetaAction("CancelBuyerDossierDeletion");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.CancelBuyerDossierDeletion", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CancelBuyerDossierDeletion");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Default only redisplays the screen, leaving whatever deletion state the model holds
        /// untouched.
        /// </summary>
        protected virtual ActionResult CancelBuyerDossierDeletionInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        #endregion CancelBuyerDossierDeletion
        /// <summary>
        /// Takes no arguments, so any dossier it acts on has to come from state outside this
        /// method, because nothing is passed in with the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        #region DeleteBuyerDossier
        public ActionResult DeleteBuyerDossier()
        {
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.DeleteBuyerDossier"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteBuyerDossier"))
                {
                    res = DeleteBuyerDossierInternal();
                    ExecuteAfterActionMetaAction("DeleteBuyerDossier");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.DeleteBuyerDossier", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteBuyerDossier");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Default only redisplays the screen; the deletion itself happens only in an override.
        /// </summary>
        protected virtual ActionResult DeleteBuyerDossierInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        #endregion DeleteBuyerDossier
        /// <summary>
        /// The id is nullable, so a request without buyerDossierId, or with a value that is not a
        /// number, binds to null instead of failing before the action runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        #region BuyerDossierSelectChange
        public ActionResult BuyerDossierSelectChange(Nullable<long> buyerDossierId)
        {
            // A null id is recorded as is; handling it is left to the hook or the Internal
            // override.
            _buyerDossierSelectChangeBuyerDossierId = buyerDossierId;
            
            if (ModelStorageEnabled)
            {
                ProcessBuyerDossierSelectChangeBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.BuyerDossierSelectChange"))
            {
                if (ExecuteBeforeActionMetaAction("BuyerDossierSelectChange"))
                {
                    res = BuyerDossierSelectChangeInternal();
                    ExecuteAfterActionMetaAction("BuyerDossierSelectChange");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.BuyerDossierSelectChange", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("BuyerDossierSelectChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Default only redisplays the screen for the changed selection.
        /// </summary>
        protected virtual ActionResult BuyerDossierSelectChangeInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default; the place where an override can apply the recorded id while model
        /// storage is enabled.
        /// </summary>
        protected virtual void ProcessBuyerDossierSelectChangeBoundArguments()
        {
            
        }
        
        #endregion BuyerDossierSelectChange
        /// <summary>
        /// Without arguments, so, like CancelBuyerDossierDeletion, it skips argument recording and
        /// goes straight to the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        #region CancelBuyerDossierCopy
        public ActionResult CancelBuyerDossierCopy()
        {
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.CancelBuyerDossierCopy"))
            {
                if (ExecuteBeforeActionMetaAction("CancelBuyerDossierCopy"))
                {
                    res = CancelBuyerDossierCopyInternal();
                    ExecuteAfterActionMetaAction("CancelBuyerDossierCopy");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.CancelBuyerDossierCopy", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CancelBuyerDossierCopy");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Default only redisplays the screen.
        /// </summary>
        protected virtual ActionResult CancelBuyerDossierCopyInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        #endregion CancelBuyerDossierCopy
        /// <summary>
        /// Takes no arguments; the source dossier for a copy is chosen through
        /// OnBuyerDossierToCopyChange, which records its id in a field.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        #region CopyBuyerDossier
        public ActionResult CopyBuyerDossier()
        {
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.CopyBuyerDossier"))
            {
                if (ExecuteBeforeActionMetaAction("CopyBuyerDossier"))
                {
                    res = CopyBuyerDossierInternal();
                    ExecuteAfterActionMetaAction("CopyBuyerDossier");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.CopyBuyerDossier", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CopyBuyerDossier");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Default only redisplays the screen; no copy is made unless an override makes it.
        /// </summary>
        protected virtual ActionResult CopyBuyerDossierInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        #endregion CopyBuyerDossier
        /// <summary>
        /// Nullable id, bound the same way as in BuyerDossierSelectChange, so a missing or
        /// non-numeric value arrives as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        #region OnBuyerDossierToCopyChange
        public ActionResult OnBuyerDossierToCopyChange(Nullable<long> buyerDossierId)
        {
            // Recorded before the credit check, like the other arguments, so it is kept even for a
            // rejected request.
            _onBuyerDossierToCopyChangeBuyerDossierId = buyerDossierId;
            
            if (ModelStorageEnabled)
            {
                ProcessOnBuyerDossierToCopyChangeBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.OnBuyerDossierToCopyChange"))
            {
                if (ExecuteBeforeActionMetaAction("OnBuyerDossierToCopyChange"))
                {
                    res = OnBuyerDossierToCopyChangeInternal();
                    ExecuteAfterActionMetaAction("OnBuyerDossierToCopyChange");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.OnBuyerDossierToCopyChange", "BuyerDossierWorkspace", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnBuyerDossierToCopyChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Default only redisplays the screen with the new selection.
        /// </summary>
        protected virtual ActionResult OnBuyerDossierToCopyChangeInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default; runs only while model storage is enabled.
        /// </summary>
        protected virtual void ProcessOnBuyerDossierToCopyChangeBoundArguments()
        {
            
        }
        
        #endregion OnBuyerDossierToCopyChange
        /// <summary>
        /// Loads the model from the tendering service unless AvoidCallingInitTransaction is set; in
        /// that case neither FillModel nor the page name update happens here.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                // Declared outside the using block so the response is still reachable after the
                // client is disposed and can be passed to FillModel.
                InitBuyerDossierWorkspaceModelResponseMessage customRespMessage = null;
                // The using block disposes the client when the call returns or throws; an
                // exception from the service call propagates and leaves the model unfilled.
                using (var client = new TenderingServiceClient())
                {
                    // Despite its name, respMessage holds the request, built from
                    // CurrentUserContext.
                    var respMessage = new InitBuyerDossierWorkspaceModelRequestMessage(CurrentUserContext);
                    // Lets the request be filled in further; it must run before the service call
                    // for its changes to be sent.
                    FillInitModelRequestMessage(respMessage);
                    customRespMessage = client.InitBuyerDossierWorkspaceModel(respMessage);
                }
                // FillModel receives whatever the service returned, after the client has been
                // disposed.
                FillModel(customRespMessage);
                // Assigned after FillModel, so this label, looked up by ScreenCode with the
                // literal screen title as second argument, is the value left on the model even if
                // FillModel set CurrentPageName.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Buyer Dossier Workspace"));
            }
        }
    }
}
