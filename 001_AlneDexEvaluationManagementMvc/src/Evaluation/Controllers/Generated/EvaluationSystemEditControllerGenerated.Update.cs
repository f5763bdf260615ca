namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
    using System.Text;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.EvaluationManagement.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    
    
    /// <summary>
    /// There are no comments for Model in the schema.
    /// </summary>
    /// <remarks>
    /// There are no comments for MVCController in the schema.
    /// </remarks>
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel> {
        
        /// <summary>
        /// There are no comments for Update in the schema.
        /// </summary>
        /// <remarks>
        /// There are no comments for argument evaluationSystem in the schema.
        /// </remarks>
        [HttpGet()]
        public System.Web.Mvc.ActionResult Update(string evaluationSystem) {
            // The argument is stored in a field before anything else runs, so the initialization
            // steps below and any override of ProcessUpdateBoundArguments can read it.
            this._updateEvaluationSystem = evaluationSystem;
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // When no perspective is set, Update opens on UpdateEvalSystem. That perspective
                // then selects the page id 25000225 and the package id evaluation.25000225 for
                // logging.
                this.Model = new EvaluationSystemEditModel(EvaluationSystemEditInitActionEnum.Update, this._currentPerspective.HasValue ? this._currentPerspective.Value : EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem);
                this.AfterModelInstanciation();
                this.InitializeStepManager();
                this.InitializeModelAttributes();
                // Bound arguments are processed after the model and its attributes exist but
                // before the defaults are set. If this step moves, it either has no model to write
                // to, or it sees values that SetModelDefaultValues has not yet filled in.
                this.ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();
                // The context URL is refreshed last, once the model holds its final init action
                // and perspective. GetHyperLink builds the link from both of these values.
                this.UpdateCurrentContextUrl();
            }
            // An Ajax request that fails the credit check or the before-meta-action keeps this
            // EmptyResult. The only response it gets is the message added below.
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            // Credits are checked only after the model has been built. The failure branches
            // further down can therefore still render a view with this.Model.
            if (this.HasCreditsToPerformAction("EvaluationSystemEdit.Update")) {
                if (this.ExecuteBeforeActionMetaAction("Update")) {
                    controllerResult = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    // Credits are charged only when the action succeeded. If the
                    // before-meta-action fails or the credits run out, nothing is charged.
                    if (this.IsActionSuccesful()) {
                        // The charged action key is ScreenCode followed by
                        // ".EvaluationSystemEdit.Update". For example, ScreenCode "X" gives
                        // "X.EvaluationSystemEdit.Update".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationSystemEdit.Update"), "EvaluationSystemEdit", "EvaluationManagement");
                    }
            }
            else {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                    // version of the view execution is done.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
        }
            else {
                this.AddCreditsInsufficientMessage();
                // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                // version of the view execution is done.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }

        protected virtual System.Web.Mvc.ActionResult UpdateInternal() {
            this.InitModel();
            // When InitModel has started a redirect, this returns an empty result instead of a
            // view, so the redirect response is not overwritten.
            if ((this.IsRequestBeingRedirected == true)) {
                return new System.Web.Mvc.EmptyResult();
            }
            // A subclass can set AvoidInitializingElements to skip building the elements and view
            // actions. The view is still returned, with only the model.
            if ((this.AvoidInitializingElements == false)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Overloadable action argument processor for Update.
        /// This method is called AFTER the ordinary action storage playback is done.
        /// Override this method to process icoming Update bound action arguments.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments() {
        }
        /// <summary>
        /// Retrieves the hyperlink for Update when this view model is updated.
        /// </summary>
        /// <returns>
        /// A string with the hyperlink
        /// </returns>
        protected virtual string GetUpdateHyperLink() {
            // The hyperlink is relative and always carries the current perspective. The
            // evaluationSystem argument is not included, so following the link does not restore
            // it.
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Evaluation/EvaluationSystemEdit/Update");
            // For example, if CurrentPerspective is UpdateEvalSystem, this gives
            // "Evaluation/EvaluationSystemEdit/Update?Perspective=UpdateEvalSystem".
            hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// There are no comments for View in the schema.
        /// </summary>
        /// <remarks>
        /// There are no comments for argument evaluationSystem in the schema.
        /// </remarks>
        [HttpGet()]
        public System.Web.Mvc.ActionResult View(string evaluationSystem) {
            // The argument is stored in a field before anything else runs, so the initialization
            // steps below and any override of ProcessViewBoundArguments can read it.
            this._viewEvaluationSystem = evaluationSystem;
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // When no perspective is set, View opens on ViewEvalSystem. That perspective then
                // selects the page id 25000234 and the package id evaluation.25000234 for logging.
                this.Model = new EvaluationSystemEditModel(EvaluationSystemEditInitActionEnum.View, this._currentPerspective.HasValue ? this._currentPerspective.Value : EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditPerspectiveEnum.ViewEvalSystem);
                this.AfterModelInstanciation();
                this.InitializeStepManager();
                this.InitializeModelAttributes();
                // Bound arguments are processed after the model and its attributes exist but
                // before the defaults are set. If this step moves, it either has no model to write
                // to, or it sees values that SetModelDefaultValues has not yet filled in.
                this.ProcessViewBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationSystemEdit.View")) {
                if (this.ExecuteBeforeActionMetaAction("View")) {
                    controllerResult = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationSystemEdit.View"), "EvaluationSystemEdit", "EvaluationManagement");
                    }
            }
            else {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                    // version of the view execution is done.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
        }
            else {
                this.AddCreditsInsufficientMessage();
                // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                // version of the view execution is done.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }

        protected virtual System.Web.Mvc.ActionResult ViewInternal() {
            this.InitModel();
            if ((this.IsRequestBeingRedirected == true)) {
                return new System.Web.Mvc.EmptyResult();
            }
            if ((this.AvoidInitializingElements == false)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Overloadable action argument processor for View.
        /// This method is called AFTER the ordinary action storage playback is done.
        /// Override this method to process icoming View bound action arguments.
        /// </summary>
        protected virtual void ProcessViewBoundArguments() {
        }
        /// <summary>
        /// Retrieves the hyperlink for View when this view model is updated.
        /// </summary>
        /// <returns>
        /// A string with the hyperlink
        /// </returns>
        protected virtual string GetViewHyperLink() {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Evaluation/EvaluationSystemEdit/View");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return hyperLink.ToString();
        }
        /// <summary>
        /// The actual method used to get the page link
        /// Responsible for verifying the Model and different perspectives
        /// </summary>
        protected override string GetHyperLink() {
            // This returns null when there is no model. It also returns null when the init action
            // is not Create, Update or View.
            string hyperLink = null;
            if ((this.Model != null)) {
                if ((this.Model.InitAction == EvaluationSystemEditInitActionEnum.Create)) {
                    // GetCreateHyperLink is called here but is not defined in this part of the
                    // class.
                    hyperLink = this.GetCreateHyperLink();
                }
                else if ((this.Model.InitAction == EvaluationSystemEditInitActionEnum.Update)) {
                    hyperLink = this.GetUpdateHyperLink();
                }
                else if ((this.Model.InitAction == EvaluationSystemEditInitActionEnum.View)) {
                    hyperLink = this.GetViewHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// This method overrides the Actions Screen Logging in MVCControllerBase
        /// It defines the Currently active Screen Id
        /// </summary>
        protected override string GetPageId() {
            // A null model falls back to the Default page id. A model whose perspective matches
            // none of the four branches returns null.
            string pageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == EvaluationSystemEditPerspectiveEnum.Default)) {
                    pageId = "25000207";
                }
                else if ((this.Model.CurrentPerspective == EvaluationSystemEditPerspectiveEnum.CreateEvalSystem)) {
                    pageId = "25000216";
                }
                else if ((this.Model.CurrentPerspective == EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem)) {
                    pageId = "25000225";
                }
                else if ((this.Model.CurrentPerspective == EvaluationSystemEditPerspectiveEnum.ViewEvalSystem)) {
                    pageId = "25000234";
                }
            }
            else {
                // This repeats the Default page id so that screen logging still gets an id before
                // any model exists.
                pageId = "25000207";
            }
            return pageId;
        }
        /// <summary>
        /// This method overrides the Actions Screen Logging in MVCControllerBase.
        /// It defines the Currently active Package Id.
        /// </summary>
        protected override string GetPackageId() {
            // Unlike GetPageId, this returns null when there is no model. Each package id is
            // "evaluation." followed by the page id of the same perspective.
            string packageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == EvaluationSystemEditPerspectiveEnum.Default)) {
                    packageId = "evaluation.25000207";
                }
                else if ((this.Model.CurrentPerspective == EvaluationSystemEditPerspectiveEnum.CreateEvalSystem)) {
                    packageId = "evaluation.25000216";
                }
                else if ((this.Model.CurrentPerspective == EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem)) {
                    packageId = "evaluation.25000225";
                }
                else if ((this.Model.CurrentPerspective == EvaluationSystemEditPerspectiveEnum.ViewEvalSystem)) {
                    packageId = "evaluation.25000234";
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// There are no comments for RemoveSelectedScales in the schema.
        /// </summary>
        /// <remarks>
        /// There are no comments for argument grdScalesGridSelection in the schema.
        /// </remarks>
        [HttpPost()]
        public System.Web.Mvc.ActionResult RemoveSelectedScales(string grdScalesGridSelection) {
            // The selection is parsed only while model storage is enabled. If storage is off,
            // SelectedScales is not updated before the internal action runs.
            if (this.ModelStorageEnabled) {
                this.ProcessRemoveSelectedScalesSelectionArguments(grdScalesGridSelection);
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationSystemEdit.RemoveSelectedScales")) {
                if (this.ExecuteBeforeActionMetaAction("RemoveSelectedScales")) {
                    controllerResult = this.RemoveSelectedScalesInternal();
                    this.ExecuteAfterActionMetaAction("RemoveSelectedScales");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationSystemEdit.RemoveSelectedScales"), "EvaluationSystemEdit", "EvaluationManagement");
                    }
            }
            else {
                    this.AddExecuteBeforeActionFailedMessage("RemoveSelectedScales");
                    // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                    // version of the view execution is done.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
        }
            else {
                this.AddCreditsInsufficientMessage();
                // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                // version of the view execution is done.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }

        /// <summary>
        /// The view is rebuilt here without calling InitModel, so the model kept in storage is
        /// reused as it stands.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RemoveSelectedScalesInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Selection parser for RemoveSelectedScales
        /// </summary>
        protected virtual void ProcessRemoveSelectedScalesSelectionArguments(string grdScalesGridSelection) {
            // This overwrites SelectedScales with the parsed grid selection. It does not merge it
            // with the previous selection.
            this.Model.SelectedScales.SetValueFromSelectionList(this.ParseGridSelection(grdScalesGridSelection));
        }
        
        /// <summary>
        /// There are no comments for RemoveSelectedVariables in the schema.
        /// </summary>
        /// <remarks>
        /// There are no comments for argument grdMathFunctionVariablesSelection in the schema.
        /// </remarks>
        [HttpPost()]
        public System.Web.Mvc.ActionResult RemoveSelectedVariables(string grdMathFunctionVariablesSelection) {
            if (this.ModelStorageEnabled) {
                // The selection is parsed only while model storage is enabled. If storage is off,
                // SelectedVariables is not updated before the internal action runs.
                this.ProcessRemoveSelectedVariablesSelectionArguments(grdMathFunctionVariablesSelection);
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationSystemEdit.RemoveSelectedVariables")) {
                if (this.ExecuteBeforeActionMetaAction("RemoveSelectedVariables")) {
                    controllerResult = this.RemoveSelectedVariablesInternal();
                    this.ExecuteAfterActionMetaAction("RemoveSelectedVariables");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationSystemEdit.RemoveSelectedVariables"), "EvaluationSystemEdit", "EvaluationManagement");
                    }
            }
            else {
                    this.AddExecuteBeforeActionFailedMessage("RemoveSelectedVariables");
                    // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                    // version of the view execution is done.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
        }
            else {
                this.AddCreditsInsufficientMessage();
                // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                // version of the view execution is done.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }
        
        /// <summary>
        /// The view is rebuilt here without calling InitModel, so the model kept in storage is
        /// reused as it stands.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RemoveSelectedVariablesInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Selection parser for RemoveSelectedVariables
        /// </summary>
        protected virtual void ProcessRemoveSelectedVariablesSelectionArguments(string grdMathFunctionVariablesSelection) {
            // This overwrites SelectedVariables with the parsed grid selection. It does not merge
            // it with the previous selection.
            this.Model.SelectedVariables.SetValueFromSelectionList(this.ParseGridSelection(grdMathFunctionVariablesSelection));
        }
        
        /// <summary>
        /// There are no comments for OnVariableAdded in the schema.
        /// </summary>
        [HttpGet()]
        public System.Web.Mvc.ActionResult OnVariableAdded() {
            // This action takes no arguments and does not touch the model before the credit check.
            // It only re-renders the stored model.
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationSystemEdit.OnVariableAdded")) {
                if (this.ExecuteBeforeActionMetaAction("OnVariableAdded")) {
                    controllerResult = this.OnVariableAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnVariableAdded");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationSystemEdit.OnVariableAdded"), "EvaluationSystemEdit", "EvaluationManagement");
                    }
            }
            else {
                    this.AddExecuteBeforeActionFailedMessage("OnVariableAdded");
                    // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                    // version of the view execution is done.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
        }
            else {
                this.AddCreditsInsufficientMessage();
                // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                // version of the view execution is done.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }
        
        protected virtual System.Web.Mvc.ActionResult OnVariableAddedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// There are no comments for OnScaleAdded in the schema.
        /// </summary>
        [HttpGet()]
        public System.Web.Mvc.ActionResult OnScaleAdded() {
            // This action takes no arguments and does not touch the model before the credit check.
            // It only re-renders the stored model.
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationSystemEdit.OnScaleAdded")) {
                if (this.ExecuteBeforeActionMetaAction("OnScaleAdded")) {
                    controllerResult = this.OnScaleAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnScaleAdded");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationSystemEdit.OnScaleAdded"), "EvaluationSystemEdit", "EvaluationManagement");
                    }
            }
            else {
                    this.AddExecuteBeforeActionFailedMessage("OnScaleAdded");
                    // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                    // version of the view execution is done.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
        }
            else {
                this.AddCreditsInsufficientMessage();
                // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                // version of the view execution is done.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }

        protected virtual System.Web.Mvc.ActionResult OnScaleAddedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// There are no comments for OnWeightingModelAdded in the schema.
        /// </summary>
        [HttpGet()]
        public System.Web.Mvc.ActionResult OnWeightingModelAdded() {
            // This action takes no arguments and does not touch the model before the credit check.
            // It only re-renders the stored model.
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationSystemEdit.OnWeightingModelAdded")) {
                if (this.ExecuteBeforeActionMetaAction("OnWeightingModelAdded")) {
                    controllerResult = this.OnWeightingModelAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnWeightingModelAdded");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationSystemEdit.OnWeightingModelAdded"), "EvaluationSystemEdit", "EvaluationManagement");
                    }
            }
            else {
                    this.AddExecuteBeforeActionFailedMessage("OnWeightingModelAdded");
                    // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                    // version of the view execution is done.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
        }
            else {
                this.AddCreditsInsufficientMessage();
                // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                // version of the view execution is done.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }

        protected virtual System.Web.Mvc.ActionResult OnWeightingModelAddedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// There are no comments for OnEvaluationMatrixAdded in the schema.
        /// </summary>
        [HttpGet()]
        public System.Web.Mvc.ActionResult OnEvaluationMatrixAdded() {
            // This action takes no arguments and does not touch the model before the credit check.
            // It only re-renders the stored model.
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationSystemEdit.OnEvaluationMatrixAdded")) {
                if (this.ExecuteBeforeActionMetaAction("OnEvaluationMatrixAdded")) {
                    controllerResult = this.OnEvaluationMatrixAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnEvaluationMatrixAdded");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationSystemEdit.OnEvaluationMatrixAdded"), "EvaluationSystemEdit", "EvaluationManagement");
                    }
            }
            else {
                    this.AddExecuteBeforeActionFailedMessage("OnEvaluationMatrixAdded");
                    // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                    // version of the view execution is done.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
        }
            else {
                this.AddCreditsInsufficientMessage();
                // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                // version of the view execution is done.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }

        protected virtual System.Web.Mvc.ActionResult OnEvaluationMatrixAddedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// There are no comments for ScaleChanged in the schema.
        /// </summary>
        /// <remarks>
        /// There are no comments for argument scaleId in the schema.
        /// There are no comments for argument criteriaUID in the schema.
        /// There are no comments for argument descriptor in the schema.
        /// </remarks>
        [HttpGet()]
        public System.Web.Mvc.ActionResult ScaleChanged(long? scaleId, string criteriaUID, string descriptor) {
            // All three arguments are stored in fields before ProcessScaleChangedBoundArguments
            // runs, so an override can read them. Any of the three may be null, because nothing
            // here checks them.
            this._scaleChangedScaleId = scaleId;
            this._scaleChangedCriteriaUID = criteriaUID;
            this._scaleChangedDescriptor = descriptor;
            if (this.ModelStorageEnabled) {
                // This step runs only while model storage is enabled. Otherwise the stored fields
                // are set, but no hook processes them.
                this.ProcessScaleChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationSystemEdit.ScaleChanged")) {
                if (this.ExecuteBeforeActionMetaAction("ScaleChanged")) {
                    controllerResult = this.ScaleChangedInternal();
                    this.ExecuteAfterActionMetaAction("ScaleChanged");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationSystemEdit.ScaleChanged"), "EvaluationSystemEdit", "EvaluationManagement");
                    }
            }
            else {
                    this.AddExecuteBeforeActionFailedMessage("ScaleChanged");
                    // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                    // version of the view execution is done.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
        }
            else {
                this.AddCreditsInsufficientMessage();
                // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                // version of the view execution is done.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }

        /// <summary>
        /// Unlike UpdateInternal, this does not call InitModel or check for a redirect. It always
        /// renders the stored model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ScaleChangedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Overloadable action argument processor for ScaleChanged.
        /// This method is called AFTER the ordinary action storage playback is done.
        /// Override this method to process icoming ScaleChanged bound action arguments.
        /// </summary>
        protected virtual void ProcessScaleChangedBoundArguments() {
        }

        /// <summary>
        /// There are no comments for RefreshRulesRulesGrid in the schema.
        /// </summary>
        [HttpGet()]
        public System.Web.Mvc.ActionResult RefreshRulesRulesGrid() {
            // This action takes no arguments and does not touch the model before the credit check.
            // It only re-renders the stored model.
            System.Web.Mvc.ActionResult controllerResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationSystemEdit.RefreshRulesRulesGrid")) {
                if (this.ExecuteBeforeActionMetaAction("RefreshRulesRulesGrid")) {
                    controllerResult = this.RefreshRulesRulesGridInternal();
                    this.ExecuteAfterActionMetaAction("RefreshRulesRulesGrid");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationSystemEdit.RefreshRulesRulesGrid"), "EvaluationSystemEdit", "EvaluationManagement");
                    }
            }
            else {
                    this.AddExecuteBeforeActionFailedMessage("RefreshRulesRulesGrid");
                    // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                    // version of the view execution is done.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        controllerResult = this.View(this.ViewName, this.Model);
                    }
                }
        }
            else {
                this.AddCreditsInsufficientMessage();
                // Ajax requests will cause an incorrect initialization of RootElements. In this scenario the InitializeElements should not execute, so an internalized
                // version of the view execution is done.
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    controllerResult = this.View(this.ViewName, this.Model);
                }
            }
            return controllerResult;
        }
        
        protected virtual System.Web.Mvc.ActionResult RefreshRulesRulesGridInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
    }
}
