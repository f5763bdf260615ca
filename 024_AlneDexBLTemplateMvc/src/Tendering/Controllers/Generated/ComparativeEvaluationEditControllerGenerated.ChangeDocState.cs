/*
 * Handles the actions of the comparative evaluation edit screen in tendering: posted screen events
 * (state change, previous evaluation toggle, single winner selection, recalculation), the GET
 * entry points Update, View and Create, and the posts DoNothing and HideShowGraphs. Most actions
 * run one shared pipeline: check the action's credits, run the before-action meta action, call a
 * virtual Internal method that subclasses can override, run the after-action meta action, then
 * charge credits if the action succeeded. When a check fails, a message is added, and only
 * non-AJAX requests get the view re-rendered; AJAX requests get an EmptyResult. The entry points
 * store their arguments in fields and, with model storage enabled, build a new model from an init
 * action and a perspective, which GetHyperLink, GetPageId and GetPackageId later read back.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Xsl;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Extensions = Fenlalio.CommonLibrary.MvcLib.Extensions;
    using CLModels = Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// This controller represents the main part of a document. It comprises the view and change document state of the document. It is used as an iframe.
    /// </summary>
    public abstract partial class ComparativeEvaluationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel>
    {
        /// <summary>
        /// Occurs when a meta action is invoked
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        
        public ActionResult ChangeDocState(FormCollection frmData)
        {
            // A model is created here only when model storage is disabled and none exists yet; in
            // every other case the current Model is used as it is.
            if (!ModelStorageEnabled && this.Model == null)
                InitializeModel();
        // Submitted form values are copied into the model's value nodes first, so the validation
        // below checks what the user just sent, not the earlier state.
        UpdateValueNodes(frmData);
			//main frm update: reference data version norm
			MainFormUpdateReferenceDataVersionNorm();
			
            #region Validate parent model
            // Validation is entered only when the model is not already flagged invalid; a model
            // that is invalid on arrival goes straight to the failure branch at the end of the
            // method.
            if (this.Model.IsValid)
            {
                // The context is disposed when this block ends, so all node additions, including
                // those made by the subclass hook, must happen inside it.
                using (var nodeValidationFactory = new NodeValidationContext())
                {
                    // A state change always validates the current evaluation's name, reference and
                    // configuration item id, whatever the subclass adds.
                    nodeValidationFactory.AddNode(base.Model.CurrentEvaluation.Value.Name);
                    nodeValidationFactory.AddNode(base.Model.CurrentEvaluation.Value.Reference);
                    nodeValidationFactory.AddNode(base.Model.CurrentEvaluation.Value.EvaluationConfigItemId);
                    // Subclass hook, called while the validation context is still open; the base
                    // implementation adds nothing.
                    AddValidationNodesForChangeDocState();

                    // Node validation runs only after model-level validation passes, so a model
                    // that fails its own checks reports only its own messages.
                    bool isModelValid = this.Model.Validate();

                    //if the model itself is valid, validate the other entities
                    if (isModelValid)
                    {
                        // Every collected node is validated even after one fails, so the user sees
                        // all node messages at once rather than only the first.
                        foreach (var node in nodeValidationFactory.Nodes)
                        {
                            bool isNodeValid = node.Validate();
                            // A node that fails but carries null ValidationMessages does not make
                            // the model invalid; only failures that come with messages count.
                            if (isNodeValid == false && node.ValidationMessages != null)
                            {
                                isModelValid = false;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // The combined result is written back to IsValid, and the check that
                        // follows reads it to choose between running the action and re-rendering.
                        this.Model.IsValid = isModelValid;
                    }
                }
            }
            #endregion //Validate parent model

            // Only a valid model reaches the credit check; an invalid one is never charged and
            // goes to the re-render branch.
            if (this.Model.IsValid)
            {
                // The credit check uses the key without the screen code prefix, while the charge
                // after success prepends ScreenCode to the same key.
                if (HasCreditsToPerformAction("ComparativeEvaluationEdit.ChangeDocState"))
                {
                    // The result starts as an EmptyResult, so an AJAX request whose before-action
                    // meta action fails gets an empty response, because the view is assigned only
                    // for non-AJAX requests.
                    var result = new EmptyResult() as ActionResult;
                    // When the before-action meta action returns false, the Internal method, the
                    // after-action meta action and the credit charge are all skipped.
                    if (ExecuteBeforeActionMetaAction("ChangeDocState"))
                    {
                        // The virtual Internal method does the real work of the event; its default
                        // only re-renders the view.
                        result = ChangeDocStateInternal(frmData);
                        // The after-action meta action runs whenever the Internal method returns,
                        // before success is checked, so it runs even if the action is then
                        // reported as unsuccessful.
                        ExecuteAfterActionMetaAction("ChangeDocState");
                        // Credits are charged only after a successful run, with the key ScreenCode
                        // + ".ComparativeEvaluationEdit.ChangeDocState"; for a screen code of "S"
                        // that key is "S.ComparativeEvaluationEdit.ChangeDocState".
                        if (IsActionSuccesful())
                            //After successfull execution -> deduce credits
                            
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEdit.ChangeDocState", "ComparativeEvaluationEdit", "BusinessLine");
                        
                    }
                    else
                    {
                        // A message records that the before-action meta action failed, so the
                        // re-rendered view can show why nothing happened.
                        AddExecuteBeforeActionFailedMessage("ChangeDocState");
                        if (!Request.IsAjaxRequest())
                        {
                            // Elements are initialized before rendering so the view has its
                            // controls even though the action did not run.
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                    return result;
                }
                else
                {
                    // With too few credits, a message is added and nothing is executed or charged.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                    // AJAX callers get an empty response; the credit message stays on the model
                    // for later rendering.
                    return new EmptyResult();
                }
            }
            else
            {
                // An invalid model is answered by AJAX requests with an empty response, and by
                // normal requests with the same view showing the validation messages.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// Default work for the state change: initialize elements and render the current model,
        /// changing nothing; an override supplies the actual transition.
        /// </summary>
        protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Override to add more nodes while the validation context of ChangeDocState is open; it is
        /// called after the three fixed nodes are added and before any validation runs.
        /// </summary>
        protected virtual void AddValidationNodesForChangeDocState()
        {
        }        
        /// <summary>
        /// Same pipeline as ChangeDocState but without the validation block, so it runs on any
        /// model that has enough credits.
        /// </summary>
        public ActionResult UsePreviousEvaluationChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && this.Model == null)
                InitializeModel();
        UpdateValueNodes(frmData);
			//main frm update: reference data version norm
			MainFormUpdateReferenceDataVersionNorm();
			

            // Credits are checked against the unprefixed action key; the charge after success uses
            // the ScreenCode-prefixed key.
            if (HasCreditsToPerformAction("ComparativeEvaluationEdit.UsePreviousEvaluationChanged"))
            {
                var result = new EmptyResult() as ActionResult;
                // If the before-action meta action fails, the Internal method, the after hook and
                // the charge are skipped, and a message is added instead.
                if (ExecuteBeforeActionMetaAction("UsePreviousEvaluationChanged"))
                {
                    result = UsePreviousEvaluationChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("UsePreviousEvaluationChanged");
                    // The charge happens only when IsActionSuccesful reports success after both
                    // the Internal method and the after hook have run.
                    if (IsActionSuccesful())
                        //After successfull execution -> deduce credits
                        
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEdit.UsePreviousEvaluationChanged", "ComparativeEvaluationEdit", "BusinessLine");
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UsePreviousEvaluationChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                // For AJAX requests this is still the initial EmptyResult when the before-action
                // meta action failed.
                return result;
            }
            else
            {
                // Not enough credits: a message is recorded and nothing runs or is charged.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Default handling for the toggle only re-renders the current model; override it to react
        /// to the changed form value.
        /// </summary>
        protected virtual ActionResult UsePreviousEvaluationChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }        public ActionResult SingleWinnerSelectionChanged(FormCollection frmData)
        {
            // Same pipeline as the other events, but it also stores the rule id and reply
            // selection posted with the event in fields, so the Internal method can read them.
            if (!ModelStorageEnabled && this.Model == null)
                InitializeModel();
UpdateValueNodes(frmData);
            #region event argument extraction
            // Values are read straight from Request.Form after the value nodes are updated; a
            // missing ruleId becomes 0 through Convert.ToInt64, while text that is not a number
            // throws a FormatException before any credit check.
            _singleWinnerSelectionChangedRuleId = Convert.ToInt64(Request.Form["ruleId"]);
            _singleWinnerSelectionChangedReplySelected = Convert.ToString(Request.Form["replySelected"]);
            #endregion
			//main frm update: reference data version norm
			MainFormUpdateReferenceDataVersionNorm();
			

            // The credit check comes after argument extraction, so malformed arguments fail even
            // for users with no credits.
            if (HasCreditsToPerformAction("ComparativeEvaluationEdit.SingleWinnerSelectionChanged"))
            {
                var result = new EmptyResult() as ActionResult;
                if (ExecuteBeforeActionMetaAction("SingleWinnerSelectionChanged"))
                {
                    // The stored rule id and reply selection are available to the Internal method,
                    // which overrides can use to apply the selection.
                    result = SingleWinnerSelectionChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("SingleWinnerSelectionChanged");
                    if (IsActionSuccesful())
                        //After successfull execution -> deduce credits
                        
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEdit.SingleWinnerSelectionChanged", "ComparativeEvaluationEdit", "BusinessLine");
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SingleWinnerSelectionChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                // For AJAX requests this is still the initial EmptyResult when the before-action
                // meta action failed.
                return result;
            }
            else
            {
                // Not enough credits: a message is recorded and nothing runs or is charged.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }
        }

        /// <summary>
        /// The default only re-renders, leaving the stored selection fields unused; an override is
        /// needed to apply them.
        /// </summary>
        protected virtual ActionResult SingleWinnerSelectionChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same pipeline as the other events, with no validation and no extra arguments; the
        /// submitted form values are applied before the Internal method runs.
        /// </summary>
        public ActionResult RecalculateAll(FormCollection frmData)
        {
            if (!ModelStorageEnabled && this.Model == null)
                InitializeModel();
        UpdateValueNodes(frmData);
			//main frm update: reference data version norm
			MainFormUpdateReferenceDataVersionNorm();
			

            // Credits are checked against the unprefixed key, and the prefixed key is charged
            // after success.
            if (HasCreditsToPerformAction("ComparativeEvaluationEdit.RecalculateAll"))
            {
                var result = new EmptyResult() as ActionResult;
                if (ExecuteBeforeActionMetaAction("RecalculateAll"))
                {
                    // The Internal method does the recalculation work, and its default only
                    // renders the view again.
                    result = RecalculateAllInternal(frmData);
                    ExecuteAfterActionMetaAction("RecalculateAll");
                    if (IsActionSuccesful())
                        //After successfull execution -> deduce credits
                        
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEdit.RecalculateAll", "ComparativeEvaluationEdit", "BusinessLine");
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RecalculateAll");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                // For AJAX requests this is still the initial EmptyResult when the before-action
                // meta action failed.
                return result;
            }
            else
            {
                // Not enough credits: a message is recorded and nothing runs or is charged.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Default recalculation does nothing but render the current model; an override supplies
        /// the recalculation itself.
        /// </summary>
        protected virtual ActionResult RecalculateAllInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        #region Main Form

        /// <summary>
        /// Fills the document model with main form form data.
        /// </summary>
        /// <param name="frmData">The FRM data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }





        #endregion 

        #region Main Form Reference Data Version Norm


        /// <summary>
        /// Updates main form reference data version norm
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
		} 

        #endregion

        #region Main Form Extensible Attributes Section




        /// <summary>
        /// Updates main form extensible attributes
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion //Main Form Extensible Attributes Section

        /// <summary>
        /// Builds the model from the _currentInitAction and _currentPerspective fields, so those
        /// must be set before the model is created this way.
        /// </summary>
        protected override ComparativeEvaluationEditModel CreateModel()
        {
            var result = new ComparativeEvaluationEditModel(_currentInitAction, _currentPerspective);
            return result;
        }
        /// <summary>
        /// Initializes the model for an [view] action. This action has the capabilities to edit the
        /// control in which is executed.
        /// </summary
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(string docUniqueIdentifier)
        {
            //cache the mvc instance id argument for current context initialization in the case of a model storage enabled mvc
            this._updateDocUniqueIdentifier = docUniqueIdentifier;
            // With model storage enabled, every Update call builds a new model; the perspective is
            // _currentPerspective when it has a value and UpdateComparativeEvaluation otherwise.
            if (ModelStorageEnabled)
            {
                // The order is fixed: the before and after instantiation hooks wrap the
                // constructor, then the step manager, model attributes, bound arguments, default
                // values and context URL are set up, so the bound arguments are applied before the
                // defaults.
                this.BeforeModelInstanciation();
                this.Model = new ComparativeEvaluationEditModel(ComparativeEvaluationEditInitActionEnum.Update, _currentPerspective != null ? _currentPerspective.Value : ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation);
                this.AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();
                // Empty hook for subclasses to copy the stored docUniqueIdentifier or other bound
                // values into the new model.
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            {
                // Unlike the event actions, the credit failure path also goes through this single
                // result variable, so an AJAX request with too few credits gets an EmptyResult.
                var result = new EmptyResult () as ActionResult;
                if (HasCreditsToPerformAction("ComparativeEvaluationEdit.Update"))
                {
                    if (ExecuteBeforeActionMetaAction("Update"))
                    {
                        // Runs the shared initialization in UpdateInternal and, by default,
                        // renders the view.
                        result = UpdateInternal();
                        ExecuteAfterActionMetaAction("Update");
                        // The charged key is ScreenCode + ".ComparativeEvaluationEdit.Update";
                        // nothing is charged when IsActionSuccesful is false.
                        if (IsActionSuccesful())
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEdit.Update", "ComparativeEvaluationEdit", "BusinessLine");
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Update");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Initializes the model through the base class, then leaves three ways out: a pending
        /// redirect, skipped element setup, or skipped rendering.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            base.InitModel();
            // When a redirect has been issued during initialization, an empty result is returned
            // so no view is rendered over the redirect.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Elements and view actions are initialized together unless AvoidInitializingElements
            // is set.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }
            // AvoidRender lets the action finish its setup without producing a view.
            if (!AvoidRender)
            {
                return View(ViewName, Model);
            }
            else
                return new EmptyResult();
        }
        /// <summary>
        /// Empty by default; it runs inside the model storage setup of Update, after the model
        /// attributes are set and before the default values.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Builds the relative link for the Update action with the current perspective as a query
        /// argument, for example
        /// "Tendering/ComparativeEvaluationEdit/Update?Perspective=UpdateComparativeEvaluation".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            // Model.CurrentPerspective is read directly, so this needs a non-null Model;
            // GetHyperLink checks that before calling.
            hyperLink.Append("Tendering/ComparativeEvaluationEdit/Update");            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// Initializes the model for an [view] action. This action has the capabilities to edit the
        /// control in which is executed.
        /// </summary
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string docUniqueIdentifier)
        {
            //cache the mvc instance id argument for current context initialization in the case of a model storage enabled mvc
            this._viewDocUniqueIdentifier = docUniqueIdentifier;
            // Like Update, but the model is built with the View init action, and the perspective
            // defaults to ViewComparativeEvaluation when none is set.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new ComparativeEvaluationEditModel(ComparativeEvaluationEditInitActionEnum.View, _currentPerspective != null ? _currentPerspective.Value : ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation);
                this.AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();
                // Empty hook for View; it runs after the model attributes are set and before the
                // default values.
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            {
                // Credit failures and failed before-action meta actions both return through this
                // variable; AJAX requests get an EmptyResult.
                var result = new EmptyResult () as ActionResult;
                if (HasCreditsToPerformAction("ComparativeEvaluationEdit.View"))
                {
                    if (ExecuteBeforeActionMetaAction("View"))
                    {
                        // Runs the shared initialization in ViewInternal, which renders the view
                        // unless a redirect or AvoidRender prevents it.
                        result = ViewInternal();
                        ExecuteAfterActionMetaAction("View");
                        // The charged key is ScreenCode + ".ComparativeEvaluationEdit.View".
                        if (IsActionSuccesful())
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEdit.View", "ComparativeEvaluationEdit", "BusinessLine");
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("View");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Same steps as UpdateInternal: base model initialization, a redirect check, optional
        /// element setup and optional rendering.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            base.InitModel();
            // A pending redirect from initialization wins over rendering.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }
            if (!AvoidRender)
            {
                return View(ViewName, Model);
            }
            else
                return new EmptyResult();
        }
        /// <summary>
        /// Empty by default; it runs inside the model storage setup of View.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// Builds the relative link for View with the perspective, for example
        /// "Tendering/ComparativeEvaluationEdit/View?Perspective=ViewComparativeEvaluation".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/ComparativeEvaluationEdit/View");            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// Initializes the model for an [create] action. This action has the capabilities to edit the
        /// control in which is executed.
        /// </summary
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create(string pPI, string docUniqueName, string requestUniqueName, string lotUniqueIdentifier, long? evaluationSheetPhaseId)
        {
            //cache the mvc instance id argument for current context initialization in the case of a model storage enabled mvc
            this._createPPI = pPI;
            // All five Create arguments are stored before any model is built, so the
            // bound-argument hook and later initialization can read them; evaluationSheetPhaseId
            // may be null.
            this._createDocUniqueName = docUniqueName;
            this._createRequestUniqueName = requestUniqueName;
            this._createLotUniqueIdentifier = lotUniqueIdentifier;
            this._createEvaluationSheetPhaseId = evaluationSheetPhaseId;
            // With model storage enabled, a new model is built with the Create init action, and
            // the perspective defaults to CreateComparativeEvaluation.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new ComparativeEvaluationEditModel(ComparativeEvaluationEditInitActionEnum.Create, _currentPerspective != null ? _currentPerspective.Value : ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation);
                this.AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();
                // Empty hook for copying the stored Create arguments into the new model; it runs
                // before the default values are set.
                ProcessCreateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            {
                // Credit failures and failed before-action meta actions both return through this
                // variable; AJAX requests get an EmptyResult.
                var result = new EmptyResult () as ActionResult;
                if (HasCreditsToPerformAction("ComparativeEvaluationEdit.Create"))
                {
                    if (ExecuteBeforeActionMetaAction("Create"))
                    {
                        result = CreateInternal();
                        ExecuteAfterActionMetaAction("Create");
                        // The charged key is ScreenCode + ".ComparativeEvaluationEdit.Create".
                        if (IsActionSuccesful())
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEdit.Create", "ComparativeEvaluationEdit", "BusinessLine");
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Create");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Same initialization path as UpdateInternal and ViewInternal, reached through the Create
        /// entry point.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            base.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }
            if (!AvoidRender)
            {
                return View(ViewName, Model);
            }
            else
                return new EmptyResult();
        }
        /// <summary>
        /// Empty by default; it runs inside the model storage setup of Create.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
        }

        /// <summary>
        /// Builds the relative link for Create with the perspective, for example
        /// "Tendering/ComparativeEvaluationEdit/Create?Perspective=CreateComparativeEvaluation".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/ComparativeEvaluationEdit/Create");            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }
        /// <summary>
        /// Picks the link builder from the model's init action; the result is null when there is no
        /// model or when the init action is not Update, View or Create.
        /// </summary>
        protected override string GetHyperLink()
        {
			string result = null;
            if (Model != null) 
            {
            if (Model.InitAction == ComparativeEvaluationEditInitActionEnum.Update){
                result = GetUpdateHyperLink();
            }
            else if (Model.InitAction == ComparativeEvaluationEditInitActionEnum.View){
                result = GetViewHyperLink();
            }
            else if (Model.InitAction == ComparativeEvaluationEditInitActionEnum.Create){
                result = GetCreateHyperLink();
            }
			}
            return result;
        }

        /// <summary>
        /// Maps the current perspective to a page id string; a null Model gives the same id as the
        /// Main perspective, while a model whose perspective is none of the four listed gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.Main){
                    result = "10003714";
                }
                else if (Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation){
                    result = "10003723";
                }
                else if (Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation){
                    result = "10003732";
                }
                else if (Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation){
                    result = "10003741";
                }
            }
            else
                result = "10003714";

            return result;
        }

        /// <summary>
        /// Same perspective mapping as GetPageId with a "tendering." prefix, but a null Model gives
        /// null here rather than the Main value.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.Main){
                    result = "tendering.10003714";
                }
                else if (Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation){
                    result = "tendering.10003723";
                }
                else if (Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation){
                    result = "tendering.10003732";
                }
                else if (Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation){
                    result = "tendering.10003741";
                }
            }
            return result;
        }
        /// <summary>
        /// Runs the credit and meta action pipeline without creating a model or applying form data.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DoNothing()
        {
            if (HasCreditsToPerformAction("ComparativeEvaluationEdit.DoNothing"))
            {
                var result = new EmptyResult() as ActionResult;
                if (ExecuteBeforeActionMetaAction("DoNothing"))
                {
                    // DoNothingInternal returns an EmptyResult, so a successful call produces an
                    // empty response and is still charged credits.
                    result = DoNothingInternal();
                    ExecuteAfterActionMetaAction("DoNothing");
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEdit.DoNothing", "ComparativeEvaluationEdit", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DoNothing");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            else
            {
                // Not enough credits: a non-AJAX request re-renders the view, so Model must
                // already exist for that path.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Returns an empty response with no rendering; an override can give the action real work.
        /// </summary>
        protected virtual ActionResult DoNothingInternal()
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Initializes instance id after it was changed. This action has the capabilities to
        /// edit the control in which is executed.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult HideShowGraphs(bool? value)
        {
            //cache the mvc instance id argument for current context initialization in the case of a model storage enabled mvc
            this._hideShowGraphsValue = value;
            // The posted value is stored first; with model storage enabled, only the
            // bound-argument hook and the context URL update run, and the model is not rebuilt.
            if (ModelStorageEnabled)
            {
                ProcessHideShowGraphsBoundArguments();
                UpdateCurrentContextUrl();
            }
            {
                // Credit failures and failed before-action meta actions both return through this
                // variable; AJAX requests get an EmptyResult.
                var result = new EmptyResult () as ActionResult;
                if (HasCreditsToPerformAction("ComparativeEvaluationEdit.HideShowGraphs"))
                {
                    if (ExecuteBeforeActionMetaAction("HideShowGraphs"))
                    {
                        // The Internal method renders the view again with fresh elements and view
                        // actions.
                        result = HideShowGraphsInternal();
                        ExecuteAfterActionMetaAction("HideShowGraphs");
                        // The charged key is ScreenCode +
                        // ".ComparativeEvaluationEdit.HideShowGraphs".
                        if (IsActionSuccesful())
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEdit.HideShowGraphs", "ComparativeEvaluationEdit", "BusinessLine");
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("HideShowGraphs");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Unlike the other event defaults, it also initializes the view actions before rendering
        /// the current model.
        /// </summary>
        protected virtual ActionResult HideShowGraphsInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
    }
}
