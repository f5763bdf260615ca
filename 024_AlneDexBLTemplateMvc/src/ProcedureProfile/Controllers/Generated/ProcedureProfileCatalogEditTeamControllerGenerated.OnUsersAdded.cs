/*
 * Handles the team-editing screen's GET actions for users, business units, member regions and
 * workflow hooks, plus paging and ordering for the users document access grid. Each of the ten
 * non-grid actions passes one gate: HasCreditsToPerformAction, then ExecuteBeforeActionMetaAction.
 * Only when both return true does it run its virtual ...Internal method, then
 * ExecuteAfterActionMetaAction and, if IsActionSuccesful, CreditViewAction. Actions that take
 * arguments first copy them into instance fields and, when model storage is enabled, run an
 * overridable hook and UpdateCurrentContextUrl before the gate. InitModelInternal loads the model
 * through ProcedureProfileServiceClient unless AvoidCallingInitTransaction is set, which the grid
 * paging action sets when it builds a model itself.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
    
    
    /// <summary>
    /// Controller ProcedureProfileCatalogEditTeam generated based on bussiness template.
    /// </summary>
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel> {

        /// <summary>
        /// GET only and without arguments, so unlike the hook and workflow actions it stores no
        /// fields and never calls a bound-argument hook or UpdateCurrentContextUrl.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnUsersAdded() {
            // EmptyResult is the fallback. An AJAX request gets it back when either gate refuses,
            // because only non-AJAX requests are given a rendered view on those paths.
            ActionResult returnResult = new EmptyResult();
            // The credit check uses the bare key "ProcedureProfileCatalogEditTeam.OnUsersAdded",
            // while the later CreditViewAction key is prefixed with ScreenCode. With a ScreenCode
            // of S, the check uses that bare string and the crediting call uses
            // "S.ProcedureProfileCatalogEditTeam.OnUsersAdded".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.OnUsersAdded")) {
                // Reached only after the credit check passes. A false result here skips Internal,
                // the after-meta-action and crediting, and leads to the refusal branch instead.
                if (this.ExecuteBeforeActionMetaAction("OnUsersAdded")) {
                    // Internal is the override point, and its result replaces the EmptyResult. It
                    // is returned whatever IsActionSuccesful reports afterwards.
                    returnResult = this.OnUsersAddedInternal();
                    // Runs after Internal has built its result and runs even when the action turns
                    // out unsuccessful. It receives only the action name, so it has no access to
                    // returnResult.
                    this.ExecuteAfterActionMetaAction("OnUsersAdded");
                    // Crediting is decided only after both Internal and the after-meta-action have
                    // run, so state set by either can decide whether CreditViewAction is called.
                    // An unsuccessful action still returns Internal's result, just without
                    // crediting.
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileCatalogEditTeam.OnUsersAdded"), "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else {
                    // The refusal message is added for AJAX and full requests alike. Only the way
                    // the response is produced differs between them.
                    this.AddExecuteBeforeActionFailedMessage("OnUsersAdded");
                    if (!this.Request.IsAjaxRequest()) {
                        // Only InitializeElements runs here, not InitializeViewActions as in the
                        // Internal default. The view is then rendered again with the Model as it
                        // stands.
                        this.InitializeElements();
                        returnResult = View(ViewName, this.Model);
                    }
                }
            }
            else {
                // With insufficient credits, neither meta action runs. After the message is added,
                // only full-page requests get the view back, and AJAX callers receive the
                // EmptyResult.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Default body run when both gates pass: elements first, then view actions, then ViewName
        /// rendered with Model. An override replaces all three steps, so it must repeat the setup
        /// if its view depends on it.
        /// </summary>
        protected virtual ActionResult OnUsersAddedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Same gate as OnUsersAdded, keyed by "OnBusinessUnitsAdded". That name appears in the
        /// credit key, both meta actions, the refusal message and the ScreenCode-prefixed crediting
        /// key, so renaming the action means changing every occurrence.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnBusinessUnitsAdded() {
            ActionResult returnResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.OnBusinessUnitsAdded")) {
                if (this.ExecuteBeforeActionMetaAction("OnBusinessUnitsAdded")) {
                    returnResult = this.OnBusinessUnitsAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnBusinessUnitsAdded");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileCatalogEditTeam.OnBusinessUnitsAdded"), "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("OnBusinessUnitsAdded");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Default handling identical to OnUsersAddedInternal; override this to give business-unit
        /// additions their own behaviour.
        /// </summary>
        protected virtual ActionResult OnBusinessUnitsAddedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Both query arguments are stored in fields first, so they hold this request's values even
        /// when credits or the before-meta-action later refuse.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult EditMemberRegions(string documentName, string memberKey) {
            _editMemberRegionsDocumentName = documentName;
            _editMemberRegionsMemberKey = memberKey;
            // With model storage enabled, the hook runs first and then UpdateCurrentContextUrl,
            // both ahead of the credit check. The context URL is therefore updated even for a
            // request the gate then refuses.
            if (base.ModelStorageEnabled) {
                // Runs with _editMemberRegionsDocumentName and _editMemberRegionsMemberKey already
                // assigned from this request.
                ProcessEditMemberRegionsBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            // From here the flow matches OnUsersAdded exactly, keyed by "EditMemberRegions".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.EditMemberRegions")) {
                if (this.ExecuteBeforeActionMetaAction("EditMemberRegions")) {
                    returnResult = this.EditMemberRegionsInternal();
                    this.ExecuteAfterActionMetaAction("EditMemberRegions");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileCatalogEditTeam.EditMemberRegions"), "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("EditMemberRegions");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Does not read the stored document name or member key; an override that needs them can
        /// take them from the fields set at the start of EditMemberRegions.
        /// </summary>
        protected virtual ActionResult EditMemberRegionsInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default and called only when ModelStorageEnabled is true. Overrides run before
        /// the gate, so work done here happens even for refused requests.
        /// </summary>
        protected virtual void ProcessEditMemberRegionsBoundArguments() {
        }

        /// <summary>
        /// Same pattern as EditMemberRegions with a single argument, stored in
        /// _removeWorkflowHookName before the storage check.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RemoveWorkflow(string hookName) {
            _removeWorkflowHookName = hookName;
            if (base.ModelStorageEnabled) {
                // Called only with model storage enabled, ahead of UpdateCurrentContextUrl and the
                // gate.
                ProcessRemoveWorkflowBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            // Gate and crediting keyed by "RemoveWorkflow"; refused AJAX requests get the
            // EmptyResult.
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.RemoveWorkflow")) {
                if (this.ExecuteBeforeActionMetaAction("RemoveWorkflow")) {
                    returnResult = this.RemoveWorkflowInternal();
                    this.ExecuteAfterActionMetaAction("RemoveWorkflow");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileCatalogEditTeam.RemoveWorkflow"), "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("RemoveWorkflow");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// The default removes nothing itself; it only re-initialises and renders, so any removal
        /// has to come from an override or from the meta actions.
        /// </summary>
        protected virtual ActionResult RemoveWorkflowInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook; _removeWorkflowHookName is already set when it runs.
        /// </summary>
        protected virtual void ProcessRemoveWorkflowBoundArguments() {
        }

        /// <summary>
        /// Stores both hookName and hookType. Each field is overwritten on every call, so a missing
        /// query value leaves it null rather than keeping an earlier value.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SelectWorkflow(string hookName, string hookType) {
            _selectWorkflowHookName = hookName;
            _selectWorkflowHookType = hookType;
            if (base.ModelStorageEnabled) {
                // Called only with model storage enabled, with both SelectWorkflow fields already
                // assigned.
                ProcessSelectWorkflowBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            // Gate and crediting keyed by "SelectWorkflow".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.SelectWorkflow")) {
                if (this.ExecuteBeforeActionMetaAction("SelectWorkflow")) {
                    returnResult = this.SelectWorkflowInternal();
                    this.ExecuteAfterActionMetaAction("SelectWorkflow");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileCatalogEditTeam.SelectWorkflow"), "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SelectWorkflow");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// The default ignores hookName and hookType and renders the same view as every other
        /// action here.
        /// </summary>
        protected virtual ActionResult SelectWorkflowInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook, run before UpdateCurrentContextUrl and before the credit check.
        /// </summary>
        protected virtual void ProcessSelectWorkflowBoundArguments() {
        }

        /// <summary>
        /// Stores hookName in _onWorkflowSelectedHookName, a separate field from the one
        /// SelectWorkflow uses, so the two calls do not overwrite each other's values.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnWorkflowSelected(string hookName) {
            _onWorkflowSelectedHookName = hookName;
            if (base.ModelStorageEnabled) {
                ProcessOnWorkflowSelectedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            // Gate and crediting keyed by "OnWorkflowSelected".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.OnWorkflowSelected")) {
                if (this.ExecuteBeforeActionMetaAction("OnWorkflowSelected")) {
                    returnResult = this.OnWorkflowSelectedInternal();
                    this.ExecuteAfterActionMetaAction("OnWorkflowSelected");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileCatalogEditTeam.OnWorkflowSelected"), "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("OnWorkflowSelected");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Default handling is the shared re-initialise-and-render sequence.
        /// </summary>
        protected virtual ActionResult OnWorkflowSelectedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook for OnWorkflowSelected.
        /// </summary>
        protected virtual void ProcessOnWorkflowSelectedBoundArguments() {
        }

        /// <summary>
        /// Stores hookName in _createWorkflowHookName before the storage check.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult CreateWorkflow(string hookName) {
            _createWorkflowHookName = hookName;
            if (base.ModelStorageEnabled) {
                ProcessCreateWorkflowBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            // Gate and crediting keyed by "CreateWorkflow".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.CreateWorkflow")) {
                if (this.ExecuteBeforeActionMetaAction("CreateWorkflow")) {
                    returnResult = this.CreateWorkflowInternal();
                    this.ExecuteAfterActionMetaAction("CreateWorkflow");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileCatalogEditTeam.CreateWorkflow"), "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("CreateWorkflow");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// The default creates nothing; it renders the current Model like the other Internal
        /// methods.
        /// </summary>
        protected virtual ActionResult CreateWorkflowInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook for CreateWorkflow.
        /// </summary>
        protected virtual void ProcessCreateWorkflowBoundArguments() {
        }

        /// <summary>
        /// Takes a workflowModelKey rather than a hook name and stores it in
        /// _onWorkflowCreatedWorkflowModelKey.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnWorkflowCreated(string workflowModelKey) {
            _onWorkflowCreatedWorkflowModelKey = workflowModelKey;
            if (base.ModelStorageEnabled) {
                ProcessOnWorkflowCreatedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            // Gate and crediting keyed by "OnWorkflowCreated".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.OnWorkflowCreated")) {
                if (this.ExecuteBeforeActionMetaAction("OnWorkflowCreated")) {
                    returnResult = this.OnWorkflowCreatedInternal();
                    this.ExecuteAfterActionMetaAction("OnWorkflowCreated");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileCatalogEditTeam.OnWorkflowCreated"), "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("OnWorkflowCreated");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// The stored workflowModelKey is not used by this default.
        /// </summary>
        protected virtual ActionResult OnWorkflowCreatedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook for OnWorkflowCreated.
        /// </summary>
        protected virtual void ProcessOnWorkflowCreatedBoundArguments() {
        }

        /// <summary>
        /// Stores hookName in _editWorkflowHookName before the storage check.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult EditWorkflow(string hookName) {
            _editWorkflowHookName = hookName;
            if (base.ModelStorageEnabled) {
                ProcessEditWorkflowBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            // Gate and crediting keyed by "EditWorkflow".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.EditWorkflow")) {
                if (this.ExecuteBeforeActionMetaAction("EditWorkflow")) {
                    returnResult = this.EditWorkflowInternal();
                    this.ExecuteAfterActionMetaAction("EditWorkflow");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileCatalogEditTeam.EditWorkflow"), "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("EditWorkflow");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Default handling is the shared re-initialise-and-render sequence.
        /// </summary>
        protected virtual ActionResult EditWorkflowInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook for EditWorkflow.
        /// </summary>
        protected virtual void ProcessEditWorkflowBoundArguments() {
        }

        /// <summary>
        /// Stores workflowModelKey in _onWorkflowUpdatedWorkflowModelKey, a field separate from the
        /// one OnWorkflowCreated uses.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnWorkflowUpdated(string workflowModelKey) {
            _onWorkflowUpdatedWorkflowModelKey = workflowModelKey;
            if (base.ModelStorageEnabled) {
                ProcessOnWorkflowUpdatedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            // Gate and crediting keyed by "OnWorkflowUpdated".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.OnWorkflowUpdated")) {
                if (this.ExecuteBeforeActionMetaAction("OnWorkflowUpdated")) {
                    returnResult = this.OnWorkflowUpdatedInternal();
                    this.ExecuteAfterActionMetaAction("OnWorkflowUpdated");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileCatalogEditTeam.OnWorkflowUpdated"), "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("OnWorkflowUpdated");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Default handling is the shared re-initialise-and-render sequence.
        /// </summary>
        protected virtual ActionResult OnWorkflowUpdatedInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook for OnWorkflowUpdated.
        /// </summary>
        protected virtual void ProcessOnWorkflowUpdatedBoundArguments() {
        }

        /// <summary>
        /// POST paging action, with no credit check or meta actions. currentPerspective and
        /// currentInitAction are used only when a model has to be built here.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult UsersDocumentAccessGridGoToPage(int startIdx, int endIdx, int pageNumber, Nullable<ProcedureProfileCatalogEditTeamPerspectiveEnum> currentPerspective, Nullable<ProcedureProfileCatalogEditTeamInitActionEnum> currentInitAction, string grdUsersDocumentAccessGridSelection) {
            // A model is built only when storage is disabled and no Model exists. Otherwise the
            // method continues with whatever Model is present.
            if ((!this.ModelStorageEnabled && (this.Model == null))) {
                // Both values are copied into fields before InitializeModel, so model building can
                // read this request's perspective and init action.
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;
                // While this flag is true, InitModelInternal below skips its service request and
                // page-name assignment, so a model built for paging is not loaded from the
                // procedure profile service.
                AvoidCallingInitTransaction = true;
                InitializeModel(false, null, null, null);
            }
            // The posted grid selection is applied, once a model exists, before paging, so rows
            // ticked on the current page are kept in SelectedUsersDocumentAccess.
            this.Model.SelectedUsersDocumentAccess.SetValueFromSelectionList(ParseGridSelection(grdUsersDocumentAccessGridSelection));
            // startIdx, endIdx and pageNumber are passed to the Internal method unchanged.
            return UsersDocumentAccessGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// GET ordering action, with no credit check or meta actions. Unlike GoToPage, it neither
        /// builds a model nor applies the selection here; it passes the raw selection string on
        /// with columnId and sort.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult UsersDocumentAccessGridOrderBy(string columnId, string sort, string grdUsersDocumentAccessGridSelection) {
            return UsersDocumentAccessGridOrderByInternal(columnId, sort, grdUsersDocumentAccessGridSelection);
        }

        /// <summary>
        /// When AvoidCallingInitTransaction is true, this method does nothing at all, and
        /// CurrentPageName is left untouched too.
        /// </summary>
        protected override void InitModelInternal() {
            if (!this.AvoidCallingInitTransaction) {
                InitProcedureProfileCatalogEditTeamModelResponseMessage response = null;
                // The using block disposes the proxy as soon as the response arrives, before
                // FillModel runs. If the service call throws, FillModel and the page-name
                // assignment are both skipped.
                using (ProcedureProfileServiceClient proxy = new ProcedureProfileServiceClient()) {
                    // The request starts from CurrentUserContext and is then completed by
                    // FillInitModelRequestMessage, which must run before the service call.
                    InitProcedureProfileCatalogEditTeamModelRequestMessage request = new InitProcedureProfileCatalogEditTeamModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(request);
                    response = proxy.InitProcedureProfileCatalogEditTeamModel(request);
                }
                // FillModel receives the response outside the using block, after the proxy has
                // been disposed.
                this.FillModel(response);
                // Assigned after FillModel, so this label is the CurrentPageName left on the
                // model. It is looked up by ScreenCode with the text "Procedure Profile Team" and
                // wrapped in a StringValueWrapper.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Team"));
            }
        }
    }
}
