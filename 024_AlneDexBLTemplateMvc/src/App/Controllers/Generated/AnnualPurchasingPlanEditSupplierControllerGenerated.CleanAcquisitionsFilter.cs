/*
 * Serves the HTTP actions of the supplier edit screen for an annual purchasing plan: two
 * form-posted filter-clearing actions, a View entry point, several export actions, two status
 * checks, two selection updates and a procedure-filter action. Every public action follows one
 * pipeline: store its bound arguments in fields, prepare the model or context URL when model
 * storage is on, check credits, run the before meta action, call a virtual *Internal method, run
 * the after meta action, and record a credit view if the action succeeded. When the credit or
 * before-action check fails, a message is added and the view is re-rendered only for non-Ajax
 * requests. The default *Internal methods just build the screen elements and render ViewName with
 * Model. The page id, package id and hyperlink are derived from the model's current perspective
 * and init action.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.HtmlExtensions;
    using AlneDex.BLTemplate.Mvc.App;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// Handles the posted form that clears the acquisitions filter; the posted values are
        /// applied to the model before the credit and before-action checks, so those checks and the
        /// Internal method all see the submitted state.
        /// </summary>
        public ActionResult CleanAcquisitionsFilter(FormCollection frmData)
        {
            // Without model storage the model is only created here, when none exists yet; with
            // storage on, this branch is skipped and the existing Model is used as it is, so
            // UpdateValueNodes always has a model to write into.
            if ((!this.ModelStorageEnabled) && (this.Model == null))
            {
                // The false and two null arguments are passed as they stand; their meaning belongs
                // to InitializeModel.
                this.InitializeModel(false, null, null);
            }
            // Copies the posted form values into the model's value nodes; this must come before
            // any check or Internal call that reads the model.
            UpdateValueNodes(frmData);
            // Runs after the form values are applied so that it works on the posted data; its body
            // in this class is empty, so it adds no work here.
            this.MainFormUpdateReferenceDataVersionNorm();
            // Default result: it is what an Ajax request gets back when the credit or
            // before-action check fails, because only the non-Ajax branches replace it with a
            // rendered view.
            ActionResult actionResult = new EmptyResult();
            // The credit key is the screen name and the action name joined by a dot, the same
            // pattern used by every action in this controller.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.CleanAcquisitionsFilter"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("CleanAcquisitionsFilter"))
                {
                    // The virtual Internal method produces the result; overriding it changes the
                    // action's behaviour without touching the credit and meta-action pipeline
                    // around it.
                    actionResult = this.CleanAcquisitionsFilterInternal(frmData);
                    // call AfterAction
                    ExecuteAfterActionMetaAction("CleanAcquisitionsFilter");
                    
            // Credit use is recorded only when the action reports success, and only after the
            // after meta action has run; for example, with a ScreenCode of "S" the key becomes
            // "S.AnnualPurchasingPlanEditSupplier.CleanAcquisitionsFilter".
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.CleanAcquisitionsFilter")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // The before meta action returned false, so the Internal method and the after
                    // meta action are skipped and no credit view is recorded.
                    AddExecuteBeforeActionFailedMessage("CleanAcquisitionsFilter");
                    // Ajax callers get the EmptyResult and only the added message; full-page
                    // requests get the screen re-rendered so the message can be shown.
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are rebuilt before rendering because the Internal method, which
                        // would normally do it, did not run.
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check fails; the before and after meta actions are never
                // called on this path.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Default handling only re-renders the screen from the model already updated by the form
        /// data; overrides can add the actual filter clearing.
        /// </summary>
        protected virtual ActionResult CleanAcquisitionsFilterInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Same pipeline as CleanAcquisitionsFilter, applied to the needs filter: model creation if
        /// needed, form values applied, then credit and before-action checks around
        /// CleanNeedsFilterInternal.
        /// </summary>
        public ActionResult CleanNeedsFilter(FormCollection frmData)
        {
            // Creates the model only when storage is off and none exists, so the form values below
            // have a target.
            if ((!this.ModelStorageEnabled) && (this.Model == null))
            {
                this.InitializeModel(false, null, null);
            }
            // Form values must be in the model before the Internal method or any meta action reads
            // it.
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Stays the result for Ajax requests that fail a check, since only non-Ajax paths
            // render the view.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.CleanNeedsFilter"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("CleanNeedsFilter"))
                {
                    // Overridable step that performs the clearing; by default it only re-renders.
                    actionResult = this.CleanNeedsFilterInternal(frmData);
                    // call AfterAction
                    ExecuteAfterActionMetaAction("CleanNeedsFilter");
                    
            // Only a successful action records a credit view, keyed by ScreenCode plus
            // ".AnnualPurchasingPlanEditSupplier.CleanNeedsFilter".
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.CleanNeedsFilter")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // Before meta action refused, so the Internal method, the after meta action
                    // and the credit record are all skipped.
                    AddExecuteBeforeActionFailedMessage("CleanNeedsFilter");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are built here because the Internal method did not run to build
                        // them.
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Credit check failed; the message is added and, for full-page requests only, the
                // screen is rendered again.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Default behaviour renders the current model with fresh elements and changes nothing
        /// else.
        /// </summary>
        protected virtual ActionResult CleanNeedsFilterInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Virtual with an empty body, so deriving classes decide how posted main-form data is
        /// copied into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void StepsFormUpdateReferenceDataVersionNorm()
        {
            
        }
        
        private void StepsFormExtensibleAttributesUpdate()
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Builds a model in View init mode; unlike the View action it passes _currentPerspective
        /// without substituting NewVersion when it has no value.
        /// </summary>
        protected override AnnualPurchasingPlanEditSupplierModel CreateModel()
        {
            return new AnnualPurchasingPlanEditSupplierModel(AnnualPurchasingPlanEditSupplierInitActionEnum.View, _currentPerspective);
        }

        /// <summary>
        /// GET entry point for the screen; the id and the two string arguments are kept in fields
        /// so that later hooks such as ProcessViewBoundArguments and the Internal method can read
        /// them.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View (long? id, string hidePreviousVersionsStep, string docUniqueIdentifier)
        {
            _viewId = id;
            _viewHidePreviousVersionsStep = hidePreviousVersionsStep;
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            // With model storage on, a fresh model is built on every View request, replacing any
            // earlier one, and its setup steps run in a fixed order: hooks around instantiation,
            // step manager, attributes, bound arguments, defaults, then the context URL.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // Falls back to the NewVersion perspective when no current perspective is set; for
                // example a null _currentPerspective yields a model in View mode with NewVersion,
                // while ViewAPP is kept as ViewAPP.
                this.Model = new AnnualPurchasingPlanEditSupplierModel(AnnualPurchasingPlanEditSupplierInitActionEnum.View, (AnnualPurchasingPlanEditSupplierPerspectiveEnum)(_currentPerspective.HasValue ? ((this._currentPerspective).Value) : (((AnnualPurchasingPlanEditSupplierPerspectiveEnum?)(AnnualPurchasingPlanEditSupplierPerspectiveEnum.NewVersion)))));
                this.AfterModelInstanciation();
                this.InitializeStepManager();
                this.InitializeModelAttributes();
                // Runs after attributes are initialized and before defaults are set, so bound
                // arguments are applied to an initialized model and defaults are set afterwards.
                this.ProcessViewBoundArguments();
                this.SetModelDefaultValues();
                // Updated last so the stored context URL reflects the fully prepared model.
                this.UpdateCurrentContextUrl();
            }
            // Returned unchanged for Ajax requests that fail the credit or before-action check.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.View"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    // ViewInternal loads the model and may end early with an EmptyResult if a
                    // redirect has been started.
                    actionResult = this.ViewInternal();
                    // call AfterAction
                    ExecuteAfterActionMetaAction("View");
                    
            // The credit view is recorded only on success, keyed by ScreenCode plus
            // ".AnnualPurchasingPlanEditSupplier.View".
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.View")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // On a refused before action nothing is loaded by ViewInternal; the non-Ajax
                    // path renders the model as prepared above.
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits: message added, and the unloaded model is rendered only for
                // full-page requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Loads the model first; if that triggered a redirect, an EmptyResult is returned so no
        /// view is rendered on top of it.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Deriving code can set AvoidInitializingElements to skip building elements and view
            // actions while still rendering the view.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View (ViewName, Model);
        }
        /// <summary>
        /// Empty hook run while preparing the model in View; overrides apply the stored view
        /// arguments to the model here.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }
        /// <summary>
        /// Builds a relative link to the View action carrying only the current perspective; for
        /// example a model in ViewAPP perspective gives
        /// "App/AnnualPurchasingPlanEditSupplier/View?Perspective=ViewAPP", since the enum is
        /// formatted by its member name, and the stored id and other arguments are not included.
        /// </summary>
        protected virtual string GetViewHyperLink ()
        {
            StringBuilder content = new StringBuilder();
            
    content.Append("App/AnnualPurchasingPlanEditSupplier/View");
    // Reads Model directly, so callers must ensure a model exists; GetHyperLink checks this before
    // calling.
    content.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return content.ToString();
        }
        /// <summary>
        /// A link is produced only for a model opened in View mode; a null model or any other init
        /// action yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if ((Model != null) && (Model.InitAction == AnnualPurchasingPlanEditSupplierInitActionEnum.View))
            {
                hyperLink = GetViewHyperLink();
            }

            return hyperLink;
        }
        /// <summary>
        /// Maps the perspective to a page id: NewVersion gives "10000063", ViewAPP gives
        /// "10000072", any other perspective gives null, and a missing model also falls back to
        /// "10000063".
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {                if (Model.CurrentPerspective == AnnualPurchasingPlanEditSupplierPerspectiveEnum.NewVersion)
                {
                    pageId = "10000063";
                }
                else if (Model.CurrentPerspective == AnnualPurchasingPlanEditSupplierPerspectiveEnum.ViewAPP)
                {
                    pageId = "10000072";
                }
            }
            else
            {
                pageId = "10000063";
            }

            return pageId;
        }
        /// <summary>
        /// Mirrors GetPageId with an "app." prefix, except that a missing model yields null here
        /// instead of the NewVersion value.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {                if (Model.CurrentPerspective == AnnualPurchasingPlanEditSupplierPerspectiveEnum.NewVersion)
                {
                    packageId = "app.10000063";
                }
                else if (Model.CurrentPerspective == AnnualPurchasingPlanEditSupplierPerspectiveEnum.ViewAPP)
                {
                    packageId = "app.10000072";
                }
            }

            return packageId;
        }

        /// <summary>
        /// GET action for the needs and acquisitions list export; the plan id is stored in a field
        /// for the bound-argument hook and the Internal method to read.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportNeedsAndAcquisitionsList (long? appId)
        {
            _exportNeedsAndAcquisitionsListAppId = appId;
            // Unlike View, no model is built here; with storage on, only the bound arguments are
            // processed and the context URL refreshed.
            if (this.ModelStorageEnabled)
            {
                this.ProcessExportNeedsAndAcquisitionsListBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Kept as the result for Ajax requests that fail a check.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.ExportNeedsAndAcquisitionsList"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("ExportNeedsAndAcquisitionsList"))
                {
                    // The export itself belongs in an override; the default Internal method only
                    // renders the screen.
                    actionResult = this.ExportNeedsAndAcquisitionsListInternal();
                    // call AfterAction
                    ExecuteAfterActionMetaAction("ExportNeedsAndAcquisitionsList");
                    
            // Credit view recorded only when the action succeeded.
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.ExportNeedsAndAcquisitionsList")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // Before action refused: no export step runs and no credit is recorded.
                    AddExecuteBeforeActionFailedMessage("ExportNeedsAndAcquisitionsList");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits: message added, screen rendered for full-page requests
                // only.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Default renders the screen with elements and view actions built; overrides supply the
        /// export result.
        /// </summary>
        protected virtual ActionResult ExportNeedsAndAcquisitionsListInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View (ViewName, Model);
        }
        /// <summary>
        /// Empty hook for applying the stored appId when model storage is on.
        /// </summary>
        protected virtual void ProcessExportNeedsAndAcquisitionsListBoundArguments()
        {
        }
        /// <summary>
        /// Parameterless GET action; it does no model preparation or context URL update and goes
        /// straight to the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportAcquisitionsExcelTemplate ()
        {
            // Returned as is to Ajax callers when a check fails.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.ExportAcquisitionsExcelTemplate"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("ExportAcquisitionsExcelTemplate"))
                {
                    // The default Internal method renders the screen; a deriving class supplies
                    // any file result.
                    actionResult = this.ExportAcquisitionsExcelTemplateInternal();
                    // call AfterAction
                    ExecuteAfterActionMetaAction("ExportAcquisitionsExcelTemplate");
                    
            // Success alone triggers the credit record, after the after meta action.
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.ExportAcquisitionsExcelTemplate")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // On a refused before action only the message and, for non-Ajax requests, the
                    // re-rendered screen are produced.
                    AddExecuteBeforeActionFailedMessage("ExportAcquisitionsExcelTemplate");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Credit check failed; the same fallback as the refused before action applies.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Default output is the rendered screen with elements and view actions.
        /// </summary>
        protected virtual ActionResult ExportAcquisitionsExcelTemplateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Parameterless GET action with the standard credit and meta-action pipeline and no model
        /// preparation.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportAll ()
        {
            // Left as the result for failed Ajax requests.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.ExportAll"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("ExportAll"))
                {
                    // Overridable step; by default it renders the screen.
                    actionResult = this.ExportAllInternal();
                    // call AfterAction
                    ExecuteAfterActionMetaAction("ExportAll");
                    
            // Records the credit view only when IsActionSuccesful reports success.
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.ExportAll")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // Refused before action: no Internal call, no credit record.
                    AddExecuteBeforeActionFailedMessage("ExportAll");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits path; only full-page requests get a rendered view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Default renders the screen; overrides produce the actual export.
        /// </summary>
        protected virtual ActionResult ExportAllInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Parameterless GET action following the same pipeline as the other export actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportNeedsExcelTemplate ()
        {
            // Ajax requests that fail a check receive this empty result.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.ExportNeedsExcelTemplate"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("ExportNeedsExcelTemplate"))
                {
                    // Overridable step; the default only renders the screen.
                    actionResult = this.ExportNeedsExcelTemplateInternal();
                    // call AfterAction
                    ExecuteAfterActionMetaAction("ExportNeedsExcelTemplate");
                    
            // Credit view recorded on success only.
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.ExportNeedsExcelTemplate")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // Before action refused, so the Internal method and after action are skipped.
                    AddExecuteBeforeActionFailedMessage("ExportNeedsExcelTemplate");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Credit check failed; message added and screen rendered for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Default behaviour renders the screen with elements and view actions built.
        /// </summary>
        protected virtual ActionResult ExportNeedsExcelTemplateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// GET action queried with an async request id; the id is stored in a field and may be
        /// null, since the parameter is nullable and no check is made here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckIfExportHasFinished (long? asyncRequestId)
        {
            _checkIfExportHasFinishedAsyncRequestId = asyncRequestId;
            // With storage on, the stored id is processed by the hook before the credit check
            // runs.
            if (this.ModelStorageEnabled)
            {
                this.ProcessCheckIfExportHasFinishedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Stays the response for Ajax callers that fail a check, returned with the added
            // message only.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.CheckIfExportHasFinished"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("CheckIfExportHasFinished"))
                {
                    // Overrides decide how completion is reported; the default renders the screen.
                    actionResult = this.CheckIfExportHasFinishedInternal();
                    // call AfterAction
                    ExecuteAfterActionMetaAction("CheckIfExportHasFinished");
                    
            // A credit view is recorded for each successful call, including repeated status
            // checks.
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.CheckIfExportHasFinished")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // Refused before action: no Internal call and no credit record.
                    AddExecuteBeforeActionFailedMessage("CheckIfExportHasFinished");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits path, re-rendering only for full-page requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Default renders the screen with elements and view actions.
        /// </summary>
        protected virtual ActionResult CheckIfExportHasFinishedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View (ViewName, Model);
        }
        /// <summary>
        /// Empty hook for applying the stored async request id.
        /// </summary>
        protected virtual void ProcessCheckIfExportHasFinishedBoundArguments()
        {
        }
        /// <summary>
        /// Parameterless GET action; no model preparation before the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckAppCloneState ()
        {
            // Returned to Ajax callers when a check fails.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.CheckAppCloneState"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("CheckAppCloneState"))
                {
                    // Overridable step; the default renders the screen.
                    actionResult = this.CheckAppCloneStateInternal();
                    // call AfterAction
                    ExecuteAfterActionMetaAction("CheckAppCloneState");
                    
            // Credit recorded only when the action succeeded.
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.CheckAppCloneState")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // Before action refused: message added, Internal method skipped.
                    AddExecuteBeforeActionFailedMessage("CheckAppCloneState");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits: message, and a rendered view only for full-page requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Default renders the screen with elements and view actions.
        /// </summary>
        protected virtual ActionResult CheckAppCloneStateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// GET action taking a row id and a selection flag, both nullable; they are stored in
        /// fields before any check so the hook and the Internal method can read them.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateSelectedAcquisitions (long? id, bool? value)
        {
            _updateSelectedAcquisitionsId = id;
            _updateSelectedAcquisitionsValue = value;
            // With storage on, the stored id and flag are processed by the hook and the context
            // URL refreshed before the credit check.
            if (this.ModelStorageEnabled)
            {
                this.ProcessUpdateSelectedAcquisitionsBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // The result for Ajax requests that fail a check.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.UpdateSelectedAcquisitions"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("UpdateSelectedAcquisitions"))
                {
                    // Overrides apply the selection change; the default only renders the screen.
                    actionResult = this.UpdateSelectedAcquisitionsInternal();
                    // call AfterAction
                    ExecuteAfterActionMetaAction("UpdateSelectedAcquisitions");
                    
            // Credit view recorded only on success.
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.UpdateSelectedAcquisitions")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // Refused before action: the stored id and flag are not passed to the Internal
                    // method.
                    AddExecuteBeforeActionFailedMessage("UpdateSelectedAcquisitions");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits path; full-page requests get the screen rendered again.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Default renders the screen with elements and view actions.
        /// </summary>
        protected virtual ActionResult UpdateSelectedAcquisitionsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View (ViewName, Model);
        }
        /// <summary>
        /// Empty hook for applying the stored id and flag to the model.
        /// </summary>
        protected virtual void ProcessUpdateSelectedAcquisitionsBoundArguments()
        {
        }

        /// <summary>
        /// Same pattern as UpdateSelectedAcquisitions, applied to needs: nullable id and flag
        /// stored in fields first.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateSelectedNeeds (long? id, bool? value)
        {
            _updateSelectedNeedsId = id;
            _updateSelectedNeedsValue = value;
            // Bound-argument processing and context URL update happen only with model storage on.
            if (this.ModelStorageEnabled)
            {
                this.ProcessUpdateSelectedNeedsBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Returned to Ajax callers on a failed check.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.UpdateSelectedNeeds"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("UpdateSelectedNeeds"))
                {
                    // Overrides apply the change; the default only renders.
                    actionResult = this.UpdateSelectedNeedsInternal();
                    // call AfterAction
                    ExecuteAfterActionMetaAction("UpdateSelectedNeeds");
                    
            // Credit view recorded only when the action succeeded.
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.UpdateSelectedNeeds")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // Before action refused: Internal method and after action skipped.
                    AddExecuteBeforeActionFailedMessage("UpdateSelectedNeeds");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Credit check failed; message added, screen rendered for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Default renders the screen with elements and view actions.
        /// </summary>
        protected virtual ActionResult UpdateSelectedNeedsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View (ViewName, Model);
        }
        /// <summary>
        /// Empty hook for applying the stored needs id and flag.
        /// </summary>
        protected virtual void ProcessUpdateSelectedNeedsBoundArguments()
        {
        }
        /// <summary>
        /// Parameterless GET action; it prepares no model and goes straight to the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AfterProcedureFilter ()
        {
            // Left as the result for failed Ajax requests.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.AfterProcedureFilter"))
            {
                // call BeforeAction
                if (ExecuteBeforeActionMetaAction("AfterProcedureFilter"))
                {
                    // Overridable step; by default it renders the screen.
                    actionResult = this.AfterProcedureFilterInternal();
                    // call AfterAction
                    ExecuteAfterActionMetaAction("AfterProcedureFilter");
                    
            // Credit view recorded only on success.
            if (IsActionSuccesful()) { 
            CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AnnualPurchasingPlanEditSupplier.AfterProcedureFilter")), "AnnualPurchasingPlanEditSupplier", "BusinessLine"); 
            }
                }
                else
                {
                    // Refused before action: message added, Internal method not run.
                    AddExecuteBeforeActionFailedMessage("AfterProcedureFilter");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits: message added, and only full-page requests get a view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Default renders the screen with elements and view actions built.
        /// </summary>
        protected virtual ActionResult AfterProcedureFilterInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
    }
}
