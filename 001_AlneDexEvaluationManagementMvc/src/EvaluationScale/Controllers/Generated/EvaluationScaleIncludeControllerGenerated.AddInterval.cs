/*
 * Handles the requests of an evaluation-scale include screen, with one public MVC action per user
 * event, and wraps each action in the same gate. The gate runs a credit check, then a
 * before-action hook, then the overridable ...Internal method that builds the response, then an
 * after-action hook, and charges credits only when the action reports success. The form-posting
 * actions first make sure a model exists, copy the posted values into it and apply the selected
 * culture. The GET actions that take arguments first store them in instance fields and, when model
 * storage is on, run a processing hook and refresh the context URL. When a gate refuses, a message
 * is recorded and only non-Ajax requests get the full view back, while GetHyperLink, GetPageId and
 * GetPackageId derive identifiers from the model's init action and perspective.
 */
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.EventHandlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.BI;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.i18nClient;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.UrlHelper;
using AlneDex.Services.Marketplace.Contracts.ConfigurationManagement;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Auto;
using AlneDex.EvaluationManagement.Mvc;
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    /// <summary>
    /// The <c>EvaluationScaleIncludeControllerGenerated</c> class is a base class for the controller of the <c>EvaluationScaleInclude</c> screen.
    /// </summary>
    public abstract partial class EvaluationScaleIncludeControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        #region Backing Fields for Pluggable Action Arguments
        #endregion Backing Fields for Pluggable Action Arguments



        #region Action 'AddInterval'

        /// <summary>
        /// The <c>AddInterval</c> action method.
        /// </summary>
        /// <param name="frmData"><c>FormCollection</c>The form data.</param>
        public ActionResult AddInterval(FormCollection frmData)
        {
            // Fill in the values in the child nodes (if existent).
            if (!ModelStorageEnabled && Model == null)
            {
                // Assume typical task creation.
                InitializeModel();
            }

            // Ensure the model field is synchronized with the form values.
            UpdateValueNodes( frmData );
            // Runs after UpdateValueNodes, so the culture applied is the one just posted in the
            // form rather than whatever the model held before this request.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

	    MainFormUpdateReferenceDataVersionNorm();

            // Default response. It is returned unchanged when a gate refuses an Ajax request, so
            // that client receives no markup and only the recorded message is left.
            ActionResult ret = new EmptyResult();

	    // The key checked here is the screen and action name alone, while the charge below puts
	    // ScreenCode in front of the same text. Renaming the action therefore means changing this
	    // literal, the hook names and the charge key together.
	    if (HasCreditsToPerformAction("EvaluationScaleInclude.AddInterval"))
	    {
                // The hook receives the bare action name. A false return skips the Internal
                // method, the after hook and the charge, and leads to the refusal branch below.
                if (ExecuteBeforeActionMetaAction("AddInterval"))
                {
                    // Whatever the Internal method (or an override of it) returns becomes the
                    // response. Nothing after this line replaces it.
                    ret = AddIntervalInternal(frmData);
                    // Runs only when the before hook allowed the action, and after the Internal
                    // method, so it sees the model in the state the action left it.
                    ExecuteAfterActionMetaAction("AddInterval");

                    // Credits are charged only when the action is reported successful, so a run
                    // that still returned a view but did not succeed costs nothing.
                    if (IsActionSuccesful())
                    {
                        // The charge key is ScreenCode followed by the screen and action names,
                        // and the screen and module names are passed separately.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationScaleInclude.AddInterval", "EvaluationScaleInclude", "EvaluationManagement");
                    }
                }
                else
                {
                    // Records why the action was refused. For full-page requests the view rendered
                    // just below carries the message to the user.
                    AddExecuteBeforeActionFailedMessage("AddInterval");
                    // Ajax callers keep the EmptyResult, because a full page would not fit a
                    // partial update.
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are rebuilt from the synced model before View is called, so the
                        // refused page still shows the values the user just posted.
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
    	    }
    	    else
    	    {
                // Reached when the credit check fails. Neither hook runs, and nothing is charged.
                AddCreditsInsufficientMessage();
                // As in the refusal branch above, only non-Ajax requests get the page back.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
    	    }

            // Holds either the Internal result, the re-rendered view or the empty result,
            // depending on which gate passed.
            return ret;
        }

        /// <summary>
        /// The <c>AddIntervalInternal</c> method.
        /// </summary>
        protected virtual ActionResult AddIntervalInternal(FormCollection frmData)
        {
            // Base behaviour: only re-renders. Any change to the model in this request came from
            // UpdateValueNodes before the gate.
            InitializeElements();

            // Returns the whole screen, which the view redraws together with the current interval
            // data held in the model.
            return View(ViewName, Model);
        }
        #endregion Action 'AddInterval'

        #region Action 'IntervalChanged'

        /// <summary>
        /// The <c>IntervalChanged</c> action method.
        /// </summary>
        /// <param name="frmData"><c>FormCollection</c>The form data.</param>
        public ActionResult IntervalChanged(FormCollection frmData)
        {
            // Fill in the values in the child nodes (if existent).
            if (!ModelStorageEnabled && Model == null)
            {
                // Assume typical task creation.
                InitializeModel();
            }

            // Ensure the model field is synchronized with the form values.
            UpdateValueNodes( frmData );
            // Applied here as well, so the culture selection posted with an interval change is not
            // lost when the page is redrawn.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

	    MainFormUpdateReferenceDataVersionNorm();

            ActionResult ret = new EmptyResult();

	    // Same gate as AddInterval, keyed on IntervalChanged. The strings in the check, the hooks
	    // and the charge must all name the same action.
	    if (HasCreditsToPerformAction("EvaluationScaleInclude.IntervalChanged"))
	    {
                if (ExecuteBeforeActionMetaAction("IntervalChanged"))
                {
                    // Receives the raw form data as well, so an override can read fields that
                    // UpdateValueNodes did not map to the model.
                    ret = IntervalChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("IntervalChanged");

                    if (IsActionSuccesful())
                    {
                        // Charged under the IntervalChanged key only after a successful run.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationScaleInclude.IntervalChanged", "EvaluationScaleInclude", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("IntervalChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
    	    }
    	    else
    	    {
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
        /// The <c>IntervalChangedInternal</c> method.
        /// </summary>
        protected virtual ActionResult IntervalChangedInternal(FormCollection frmData)
        {
            // Base version redraws the full screen from the model that was updated before the
            // gate.
            InitializeElements();

            return View(ViewName, Model);
        }
        #endregion Action 'IntervalChanged'

        #region Action 'MultiLanguageChange'

        /// <summary>
        /// The <c>MultiLanguageChange</c> action method.
        /// </summary>
        /// <param name="frmData"><c>FormCollection</c>The form data.</param>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            // Fill in the values in the child nodes (if existent).
            if (!ModelStorageEnabled && Model == null)
            {
                // Assume typical task creation.
                InitializeModel();
            }

            // Ensure the model field is synchronized with the form values.
            UpdateValueNodes( frmData );
            // Applying the posted culture here lets the Internal method below render labels that
            // already follow the new selection.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

	    MainFormUpdateReferenceDataVersionNorm();

            ActionResult ret = new EmptyResult();

	    if (HasCreditsToPerformAction("EvaluationScaleInclude.MultiLanguageChange"))
	    {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    // This Internal method writes markup itself and returns EmptyResult, unlike
                    // the other actions, which return a view.
                    ret = MultiLanguageChangeInternal(frmData);
                    ExecuteAfterActionMetaAction("MultiLanguageChange");

                    if (IsActionSuccesful())
                    {
                        // Charged after a successful run, even though the response is only the two
                        // rendered fields.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationScaleInclude.MultiLanguageChange", "EvaluationScaleInclude", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
    	    }
    	    else
    	    {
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
        /// The <c>MultiLanguageChangeInternal</c> method.
        /// </summary>
        /// <param name="frmData"><c>FormCollection</c>The form data.</param>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {

	    // Sets the desired culture from the current selection, so the two elements built below
	    // read a model that is already switched. This holds when the method is called directly or
	    // from an override.
	    Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            // Only the scale label and generic description elements are rebuilt, because they are
            // the only markup sent back for a language switch.
            InitializeRowDefinitionTypeScaleLabelElement();
            InitializeRowDefinitionTypeDescriptionGenElement();

            // The writer comes from the base class. The using block disposes it once both elements
            // have been written.
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                // The order of the Render calls fixes the order of the two fragments in the
                // response, which the client has to split or place in the same order.
                _txtRowDefinitionTypeScaleLabel.Render(htmlWriter);
                // Written directly after the label, inside the same writer scope.
                _txaRowDefinitionTypeDescriptionGen.Render(htmlWriter);
            }

            // The markup was written directly above, so no further HTML response is created.
            return new EmptyResult();
        }
        #endregion Action 'MultiLanguageChange'

        #region Form Sync Methods

        /// <summary>
        /// The <c>FillModelWithMainFormFormData</c> method.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

	    /// <summary>
        /// The <c>MainFormUpdateReferenceDataVersionNorm</c> method.
        /// </summary>
        /// <returns>The <c>void</c> type.</returns>

        private void MainFormUpdateReferenceDataVersionNorm()
	    {
	    }

        /// <summary>
        /// The <c>MainFormExtensibleAttributesUpdate</c> method.
        /// </summary>
        /// <returns>The <c>void</c> type.</returns>

        private void MainFormExtensibleAttributesUpdate()
	    {
	    }
        #endregion Form Sync Methods

        /// <summary>
        /// Builds a model for the Index init action from _currentPerspective as it stands,
        /// nullable. Index below instead substitutes Default when no perspective is set.
        /// </summary>
        protected override EvaluationScaleIncludeModel CreateModel()
        {
            // The init action recorded here is what GetHyperLink later checks before it builds a
            // link.
            return new EvaluationScaleIncludeModel(EvaluationScaleIncludeInitActionEnum.Index, _currentPerspective);
        }

        #region Action 'Index'

        /// <summary>
        /// The <c>Index</c> action method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage on, Index always starts from a fresh model and replaces any model
            // kept from earlier requests. With storage off, no model is built here.
            if (ModelStorageEnabled)
            {
                // The hooks bracket the assignment, so overrides can act just before and just
                // after Model is replaced.
                BeforeModelInstanciation();
                // Example: with _currentPerspective null, the model gets the Default perspective.
                // With a value set, that value is used as is.
                Model = new EvaluationScaleIncludeModel(EvaluationScaleIncludeInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : EvaluationScaleIncludePerspectiveEnum.Default);
                // Runs before attribute initialisation and default values, so those later steps
                // work on the model as this hook leaves it.
                AfterModelInstanciation();

                // Initialize model attributes.
                InitializeModelAttributes();

                // Set default values on model fields if required.
                SetModelDefaultValues();
            }

            // Index has no posted form, so nothing is synced before the gate, unlike the form
            // actions above.
            ActionResult ret = new EmptyResult();

	    // Even the initial page load is subject to the credit check. When credits are missing, a
	    // non-Ajax request gets the view with the insufficient-credits message.
	    if (HasCreditsToPerformAction("EvaluationScaleInclude.Index"))
	    {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal may return an empty result when a redirect has started. The
                    // after hook still runs in that case.
                    ret = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        // Charges for opening the screen only when the action is reported
                        // successful.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationScaleInclude.Index", "EvaluationScaleInclude", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
    	    }
    	    else
    	    {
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
        /// The <c>IndexInternal</c> method.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
	        // InitModel runs before anything else, and it may start a redirect, which the next
	        // line checks.
	        InitModel();

	        // In case a redirect was triggered (e.g. Login View), do not proceed with the execution.
	        if (IsRequestBeingRedirected) return new EmptyResult();

            // Added avoid initializing elements on Ajax requests
            if (!AvoidInitializingElements)
            {
                // Skipped when AvoidInitializingElements is set. The view is still returned with
                // the model, but without freshly built elements or view actions.
                InitializeElements();

                // View actions are set up after the elements, so they can refer to elements that
                // now exist.
                InitializeViewActions();
            }

            // Returned both with and without element initialisation.
            return View(ViewName, Model);
        }
        #endregion Action 'Index'

        #region Hyperlinks

        /// <summary>
        /// Builds a relative URL without a leading slash. Example: for the Default perspective the
        /// result is EvaluationScale/EvaluationScaleInclude/Index?Perspective=Default.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
	        var urlSB = new System.Text.StringBuilder();

            // Controller and action path of this screen, fixed in the string.
            urlSB.Append("EvaluationScale/EvaluationScaleInclude/Index");
            // AppendFormat turns the perspective into text, so the enum member's name, not its
            // number, ends up in the query string.
            urlSB.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return urlSB.ToString();
        }

        /// <summary>
        /// Returns a link only for models created for the Index init action, and null otherwise.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;

	        // A null Model short-circuits the check, so GetIndexHyperLink, which reads
	        // Model.CurrentPerspective, is never reached without a model.
	        if (Model != null && Model.InitAction == EvaluationScaleIncludeInitActionEnum.Index)
	        {
                result = GetIndexHyperLink();
	        }

            // Null tells the caller that there is no link for this model state.
            return result;
        }

        #endregion Hyperlinks

        #region Page & Package IDs

        /// <summary>
        /// Trace: with no model the page id is 25000012, with the Default perspective it is the
        /// same, and with any other perspective it is null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;

            if (Model != null)
            {
                // Only the Default perspective is mapped, so a new perspective gets no page id
                // until a branch is added here.
                if (Model.CurrentPerspective == EvaluationScaleIncludePerspectiveEnum.Default)
                {
                    result = "25000012";
                }
            }
            else
            {
                // With no model, the id is still returned, so callers get the Default page id even
                // before a model exists.
                result = "25000012";
            }

            return result;
        }

        /// <summary>
        /// Unlike GetPageId, a missing model gives null here. Trace: no model gives null, the
        /// Default perspective gives evaluation.scale.25000012, and any other perspective gives
        /// null.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == EvaluationScaleIncludePerspectiveEnum.Default)
                {
                    result = "evaluation.scale.25000012";
                }
            }

            // Null when no branch above matched.
            return result;
        }

        #endregion Page & Package IDs

        #region Action 'AssignLabelsToScoresChanged'

        /// <summary>
        /// The <c>AssignLabelsToScoresChanged</c> action method.
        /// </summary>
        /// <param name="assignLabelsToScores">The parameter <c>assignLabelsToScores</c>.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AssignLabelsToScoresChanged(bool? assignLabelsToScores)
        {
            // Ensure the additional command arguments are named with the 'Pluggable Action Argument' schema
            _assignLabelsToScoresChangedAssignLabelsToScores = assignLabelsToScores;

            // The argument is stored above, before this check, so Internal overrides can read it
            // even when model storage is off. Only the hook and the URL update depend on storage.
            if (ModelStorageEnabled)
            {
                // Empty in this class. Overrides can copy the stored argument into the model here,
                // before the gate runs.
                ProcessAssignLabelsToScoresChangedBoundArguments();
                // Runs after the arguments are processed, so the URL the browser keeps reflects
                // the updated state.
                UpdateCurrentContextUrl(); // Updates the 'Context URL' - window.history.replaceState - if required.
            }

            // As in the other actions, this stays the response when the gate refuses an Ajax call.
            ActionResult ret = new EmptyResult();

	    // Credits are checked after the arguments are already stored and processed. A refused
	    // request therefore still leaves the model changed by the hook.
	    if (HasCreditsToPerformAction("EvaluationScaleInclude.AssignLabelsToScoresChanged"))
	    {
                if (ExecuteBeforeActionMetaAction("AssignLabelsToScoresChanged"))
                {
                    // Takes no arguments. The value is reached through the stored field rather
                    // than as a parameter.
                    ret = AssignLabelsToScoresChangedInternal();
                    ExecuteAfterActionMetaAction("AssignLabelsToScoresChanged");

                    if (IsActionSuccesful())
                    {
                        // Charged under the AssignLabelsToScoresChanged key after a successful
                        // run.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationScaleInclude.AssignLabelsToScoresChanged", "EvaluationScaleInclude", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AssignLabelsToScoresChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
    	    }
    	    else
    	    {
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
        /// The <c>AssignLabelsToScoresChangedInternal</c> method.
        /// </summary>
        protected virtual ActionResult AssignLabelsToScoresChangedInternal()
        {
            // Base version rebuilds the elements and view actions and returns the full screen, so
            // the view can show or hide what depends on the checkbox value.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// The <c>ProcessAssignLabelsToScoresChangedBoundArguments</c> method.
        /// </summary>
        /// <returns>The <c>void</c> type.</returns>
        protected virtual void ProcessAssignLabelsToScoresChangedBoundArguments()
        {
        }
        #endregion Action 'AssignLabelsToScoresChanged'

        #region Action 'RemoveSelectedIntervals'

        /// <summary>
        /// The <c>RemoveSelectedIntervals</c> action method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveSelectedIntervals()
        {
            // Takes no arguments and has no model-storage step, so it goes straight to the gate
            // and works on whatever model the controller already holds.
            ActionResult ret = new EmptyResult();

	    if (HasCreditsToPerformAction("EvaluationScaleInclude.RemoveSelectedIntervals"))
	    {
                if (ExecuteBeforeActionMetaAction("RemoveSelectedIntervals"))
                {
                    // Any removal of intervals has to happen in an override of the Internal
                    // method, because the base version only redraws.
                    ret = RemoveSelectedIntervalsInternal();
                    ExecuteAfterActionMetaAction("RemoveSelectedIntervals");

                    if (IsActionSuccesful())
                    {
                        // Charged under the RemoveSelectedIntervals key after a successful run.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationScaleInclude.RemoveSelectedIntervals", "EvaluationScaleInclude", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedIntervals");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
    	    }
    	    else
    	    {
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
        /// The <c>RemoveSelectedIntervalsInternal</c> method.
        /// </summary>
        protected virtual ActionResult RemoveSelectedIntervalsInternal()
        {
            // Base version redraws the screen from the current model without changing the
            // intervals.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion Action 'RemoveSelectedIntervals'

        #region Action 'InputTypeChanged'

        /// <summary>
        /// The <c>InputTypeChanged</c> action method.
        /// </summary>
        /// <param name="inputType">The parameter <c>inputType</c>.</param>
        /// <param name="scaleDescription">The parameter <c>scaleDescription</c>.</param>
        /// <param name="scaleLabel">The parameter <c>scaleLabel</c>.</param>
        /// <param name="scaleName">The parameter <c>scaleName</c>.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult InputTypeChanged(ScaleInputTypeDataContract? inputType, string scaleDescription, string scaleLabel, string scaleName)
        {
            // Ensure the additional command arguments are named with the 'Pluggable Action Argument' schema
            _inputTypeChangedInputType = inputType;
            // The string arguments are stored as received, null included, when a query value is
            // missing. inputType, being nullable, is also null in that case.
            _inputTypeChangedScaleDescription = scaleDescription;
            _inputTypeChangedScaleLabel = scaleLabel;
            _inputTypeChangedScaleName = scaleName;

            // With model storage off, the stored values are still visible to
            // InputTypeChangedInternal, but the processing hook and the URL update are skipped.
            if (ModelStorageEnabled)
            {
                // Overrides can move the input type and the three scale texts into the model here.
                // Base behaviour leaves the model as it is.
                ProcessInputTypeChangedBoundArguments();
                // Keeps the browser URL in step after the hook may have changed the state.
                UpdateCurrentContextUrl(); // Updates the 'Context URL' - window.history.replaceState - if required.
            }

            ActionResult ret = new EmptyResult();

	    if (HasCreditsToPerformAction("EvaluationScaleInclude.InputTypeChanged"))
	    {
                if (ExecuteBeforeActionMetaAction("InputTypeChanged"))
                {
                    // Runs with the four stored values already set, whether or not the hook used
                    // them.
                    ret = InputTypeChangedInternal();
                    ExecuteAfterActionMetaAction("InputTypeChanged");

                    if (IsActionSuccesful())
                    {
                        // Charged under the InputTypeChanged key after a successful run.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationScaleInclude.InputTypeChanged", "EvaluationScaleInclude", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("InputTypeChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
    	    }
    	    else
    	    {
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
        /// The <c>InputTypeChangedInternal</c> method.
        /// </summary>
        protected virtual ActionResult InputTypeChangedInternal()
        {
            // Base version redraws the full screen and rebuilds the view actions.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// The <c>ProcessInputTypeChangedBoundArguments</c> method.
        /// </summary>
        /// <returns>The <c>void</c> type.</returns>
        protected virtual void ProcessInputTypeChangedBoundArguments()
        {
        }
        #endregion Action 'InputTypeChanged'

        #region Action 'ScaleDefinitionTypeChanged'

        /// <summary>
        /// The <c>ScaleDefinitionTypeChanged</c> action method.
        /// </summary>
        /// <param name="scaleDefinitionType">The parameter <c>scaleDefinitionType</c>.</param>
        /// <param name="scaleDescription">The parameter <c>scaleDescription</c>.</param>
        /// <param name="scaleLabel">The parameter <c>scaleLabel</c>.</param>
        /// <param name="scaleName">The parameter <c>scaleName</c>.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ScaleDefinitionTypeChanged(ScaleDefinitionTypeDataContract? scaleDefinitionType, string scaleDescription, string scaleLabel, string scaleName)
        {
            // Ensure the additional command arguments are named with the 'Pluggable Action Argument' schema
            _scaleDefinitionTypeChangedScaleDefinitionType = scaleDefinitionType;
            // Stored together with the definition type, so an override sees the scale texts as the
            // browser held them when the type changed.
            _scaleDefinitionTypeChangedScaleDescription = scaleDescription;
            _scaleDefinitionTypeChangedScaleLabel = scaleLabel;
            _scaleDefinitionTypeChangedScaleName = scaleName;

            // Same storage-dependent steps as InputTypeChanged, applied to the definition-type
            // arguments.
            if (ModelStorageEnabled)
            {
                // Empty here. It is the place to copy the new definition type into the model
                // before the gate.
                ProcessScaleDefinitionTypeChangedBoundArguments();
                UpdateCurrentContextUrl(); // Updates the 'Context URL' - window.history.replaceState - if required.
            }

            ActionResult ret = new EmptyResult();

	    if (HasCreditsToPerformAction("EvaluationScaleInclude.ScaleDefinitionTypeChanged"))
	    {
                if (ExecuteBeforeActionMetaAction("ScaleDefinitionTypeChanged"))
                {
                    // The stored fields, not parameters, carry the request values into this call.
                    ret = ScaleDefinitionTypeChangedInternal();
                    ExecuteAfterActionMetaAction("ScaleDefinitionTypeChanged");

                    if (IsActionSuccesful())
                    {
                        // Charged under the ScaleDefinitionTypeChanged key after a successful run.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationScaleInclude.ScaleDefinitionTypeChanged", "EvaluationScaleInclude", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ScaleDefinitionTypeChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
    	    }
    	    else
    	    {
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
        /// The <c>ScaleDefinitionTypeChangedInternal</c> method.
        /// </summary>
        protected virtual ActionResult ScaleDefinitionTypeChangedInternal()
        {
            // Base version re-renders the full screen from the current model.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// The <c>ProcessScaleDefinitionTypeChangedBoundArguments</c> method.
        /// </summary>
        /// <returns>The <c>void</c> type.</returns>
        protected virtual void ProcessScaleDefinitionTypeChangedBoundArguments()
        {
        }
        #endregion Action 'ScaleDefinitionTypeChanged'

        #region Action 'OnEvaluationSystemSelected'

        /// <summary>
        /// The <c>OnEvaluationSystemSelected</c> action method.
        /// </summary>
        /// <param name="popupModelKey">The parameter <c>popupModelKey</c>.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnEvaluationSystemSelected(string popupModelKey)
        {
            // Ensure the additional command arguments are named with the 'Pluggable Action Argument' schema
            _onEvaluationSystemSelectedPopupModelKey = popupModelKey;

            // The popup model key is stored before this check, so it is available whether or not
            // model storage is on.
            if (ModelStorageEnabled)
            {
                // Overrides can use the stored popup key here to take the selection over into the
                // model before the view is built.
                ProcessOnEvaluationSystemSelectedBoundArguments();
                UpdateCurrentContextUrl(); // Updates the 'Context URL' - window.history.replaceState - if required.
            }

            ActionResult ret = new EmptyResult();

	    if (HasCreditsToPerformAction("EvaluationScaleInclude.OnEvaluationSystemSelected"))
	    {
                if (ExecuteBeforeActionMetaAction("OnEvaluationSystemSelected"))
                {
                    // Runs only after the credit and before-hook checks pass. The base version
                    // just redraws.
                    ret = OnEvaluationSystemSelectedInternal();
                    ExecuteAfterActionMetaAction("OnEvaluationSystemSelected");

                    if (IsActionSuccesful())
                    {
                        // Charged under the OnEvaluationSystemSelected key after a successful run.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationScaleInclude.OnEvaluationSystemSelected", "EvaluationScaleInclude", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnEvaluationSystemSelected");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
    	    }
    	    else
    	    {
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
        /// The <c>OnEvaluationSystemSelectedInternal</c> method.
        /// </summary>
        protected virtual ActionResult OnEvaluationSystemSelectedInternal()
        {
            // Base version redraws the whole screen and rebuilds the view actions.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// The <c>ProcessOnEvaluationSystemSelectedBoundArguments</c> method.
        /// </summary>
        /// <returns>The <c>void</c> type.</returns>
        protected virtual void ProcessOnEvaluationSystemSelectedBoundArguments()
        {
        }
        #endregion Action 'OnEvaluationSystemSelected'

        #region Action 'GetEvaluationSystems'

        /// <summary>
        /// The <c>GetEvaluationSystems</c> action method.
        /// </summary>
        /// <param name="inputText">The parameter <c>inputText</c>.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetEvaluationSystems(string inputText)
        {
            // Ensure the additional command arguments are named with the 'Pluggable Action Argument' schema
            _getEvaluationSystemsInputText = inputText;

            // inputText is stored above before this check, so the Internal method can read it in
            // both storage modes.
            if (ModelStorageEnabled)
            {
                // Empty here. Overrides can act on the stored input text before the gate runs.
                ProcessGetEvaluationSystemsBoundArguments();
                UpdateCurrentContextUrl(); // Updates the 'Context URL' - window.history.replaceState - if required.
            }

            ActionResult ret = new EmptyResult();

	    if (HasCreditsToPerformAction("EvaluationScaleInclude.GetEvaluationSystems"))
	    {
                if (ExecuteBeforeActionMetaAction("GetEvaluationSystems"))
                {
                    // Its result is the response. The base version returns the full view, not a
                    // list.
                    ret = GetEvaluationSystemsInternal();
                    ExecuteAfterActionMetaAction("GetEvaluationSystems");

                    if (IsActionSuccesful())
                    {
                        // Charged under the GetEvaluationSystems key after a successful run, so
                        // each call counts separately.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationScaleInclude.GetEvaluationSystems", "EvaluationScaleInclude", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetEvaluationSystems");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
    	    }
    	    else
    	    {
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
        /// The <c>GetEvaluationSystemsInternal</c> method.
        /// </summary>
        protected virtual ActionResult GetEvaluationSystemsInternal()
        {
            // Base version rebuilds the elements and view actions and returns the full screen. An
            // override has to replace this to send back anything else.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// The <c>ProcessGetEvaluationSystemsBoundArguments</c> method.
        /// </summary>
        /// <returns>The <c>void</c> type.</returns>
        protected virtual void ProcessGetEvaluationSystemsBoundArguments()
        {
        }
        #endregion Action 'GetEvaluationSystems'
    }
}
