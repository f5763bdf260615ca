/*
 * Serves one MVC screen for a procedure inbox, with GET actions that open it in Update or View
 * mode, a form-post action that changes a document state, and several GET actions that re-render
 * the screen after edits. Every public action runs the same gate: a credit check, a before-action
 * meta action, a protected virtual Internal method that produces the result, an after-action meta
 * action, and a credit charge only when the action succeeded. Update and View build a fresh model
 * when model storage is enabled, then fill its attributes, bound arguments and defaults in a fixed
 * order. The remaining actions work on the Model already held by the controller. Hyperlink, page
 * and package identifiers are derived from the model's init action and perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BusinessItemLibrary.MVC.Models.Common;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Misc;
    using Fenlalio.CommonLibrary.MvcBase.Base;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Serialize;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Additional;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Generated class containing the necessary code for the correct execution of a controller used for implementing the
    /// ProcedureInboxEdit UI screen. This file should not me modified.
    /// </summary>
    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
    {
        #region Private Fields
        
        #endregion
        
        #region Public Properties and Indexers
        #endregion
        #region Virtual, Wrapper and Template Methods for Controller
        /// <summary>
        /// Initializes the root model object associated with this controller.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Gives every model attribute a new, empty value so later steps never find a null.
            // Update and View call this right after the model is created and before bound
            // arguments and defaults are applied, so those later values land on these fresh
            // objects.
            Model.CurrentInbox.Value = new ProcedureInboxModel();
            Model.OpeningPhases.Value = new NodeBase<OpeningPhaseModelValueNode>();
            // Each tree node gets InitializeChildNodes right after it is created, before anything
            // can add children; the same pairing is kept for every NodeBase value below.
            Model.OpeningPhases.Value.InitializeChildNodes();
            Model.InvolvedParties.Value = new NodeBase<ProcedureInboxPartyModelValueNode>();
            Model.InvolvedParties.Value.InitializeChildNodes();
            Model.NonComplianceInEdition.Value = new InboxEnvelopeNonComplianceModel();
            Model.NoteInEdition.Value = new InboxEnvelopeNoteModel();
            Model.ViewOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.ViewOptions.Value.InitializeChildNodes();
            Model.DocumentsSelection.Value = new NodeBase<LongValuePairModelValueNode>();
            Model.DocumentsSelection.Value.InitializeChildNodes();
        }
        /// <summary>
        /// Implements the wrapper action with the same name.
        /// </summary>
        public ActionResult ChangeDocState(FormCollection frmData)
        {
            // With model storage disabled and no model yet, one is built before the form data is
            // read. With storage enabled an existing Model is expected here.
            if ((!ModelStorageEnabled &&Model == null))
            {
                InitializeModel(false, null, null, null);
            }
            // Posted form values are copied into the value nodes first, so the reference data hook
            // and the validation below see the submitted values.
            UpdateValueNodes(frmData);
            // This private hook has an empty body here, so it currently changes nothing between
            // binding and validation.
            MainFormUpdateReferenceDataVersionNorm();
            // Validation runs only when the model is still valid after binding; a model already
            // marked invalid skips it and falls through to the invalid branch further down.
            if (Model.IsValid)
            {
                // The context is disposed at the end of this block, so CurrentInbox and any nodes
                // added by the hook count only for this one validation.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(Model.CurrentInbox);
                    // Empty virtual hook that runs while the context is open; an override can
                    // widen what the second pass checks for this action.
                    AddValidationNodesForChangeDocState();
                    // The whole model is validated first; the per-node pass below runs only if
                    // this fails.
                    bool modelIsWrongFlag = (!Model.Validate());
                    if (modelIsWrongFlag)
                    {
                        // Perform a second validation process, which takes into consideration only 
                        // the nodes which were added to the validation context
                        bool tempNodeFlag;
                        foreach (INode validationNode in validationContext.Nodes)
                        {
                            tempNodeFlag = validationNode.Validate();
                            // A node that fails but has null ValidationMessages adds no messages
                            // and does not set the flag here.
                            if ((!tempNodeFlag
                                        && (validationNode.ValidationMessages != null)))
                            {
                                modelIsWrongFlag = true;
                                Model.AddValidationMessages(validationNode.ValidationMessages);
                            }
                        }
                        // This branch is entered only after Model.Validate returned false, so the
                        // flag is already true and IsValid ends false; the loop's effect is to
                        // gather the messages of the failing context nodes.
                        Model.IsValid = (!modelIsWrongFlag);
                    }
                }
            }
            // Checked again because the validation above may have cleared IsValid.
            if (Model.IsValid)
            {
                // The credit check uses the key without the screen code prefix, while the charge
                // below prefixes ScreenCode.
                if (this.HasCreditsToPerformAction("ProcedureInboxEdit.ChangeDocState"))
                {
                    // Declared without a value, so every branch below must assign it; that is why
                    // the failed before-action path sets an EmptyResult for AJAX requests.
                    ActionResult actionResult;
                    if (this.ExecuteBeforeActionMetaAction("ChangeDocState"))
                    {
                        actionResult = this.ChangeDocStateInternal(frmData);
                        this.ExecuteAfterActionMetaAction("ChangeDocState");
                        // Credits are charged only after both meta actions ran and the action
                        // reports success; a failed action leaves credits untouched.
                        if (this.IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureInboxEdit.ChangeDocState"), "ProcedureInboxEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        // When the before-action meta action refuses, the Internal method and the
                        // after-action meta action are both skipped.
                        this.AddExecuteBeforeActionFailedMessage("ChangeDocState");
                        // A normal request gets the full view again, with its elements built
                        // first, so the message can be shown; an AJAX request gets an empty body.
                        if ((!this.Request.IsAjaxRequest()))
                        {
                            this.InitializeElements();
                            actionResult = this.View(this.ViewName, Model);
                        }
                        else
                        {
                            actionResult = new EmptyResult();
                        }
                    }
                    return actionResult;
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, Model);
                    }
                    else
                    {
                        return new EmptyResult();
                    }
                }
            }
            else
            {
                // An invalid model is never passed to the credit check or the meta actions; the
                // view is re-rendered with the validation messages for non-AJAX requests.
                if (this.Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }
        /// <summary>
        /// Defines the actual wrapper logic for the action with the same name.
        /// </summary>
        protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            // The default body just rebuilds the elements and re-renders the current model;
            // overrides supply the actual state change.
            this.InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Add validation nodes for the validation of this specific wrapper action.
        /// </summary>
        protected virtual void AddValidationNodesForChangeDocState()
        {
        }
        /// <summary>
        /// Replaces existing values in the MainForm with what is being sent in the form.
        /// </summary>
        /// <param name="frmData">The form collection (associated with the processed request) containing the incoming form fields.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        /// <summary>
        /// This method updates the necessary extensible attributes at the form's scope level.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <summary>
        /// This method updates the necessary extensible attributes at the form's scope level.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Creates the main model instance.
        /// </summary>
        protected override ProcedureInboxEditModel CreateModel()
        {
            // Builds the model from the init action and perspective held in controller fields.
            return new ProcedureInboxEditModel(_currentInitAction, _currentPerspective);
        }
        /// <summary>
        /// Implements the wrapper action with the same name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(Nullable<ProcedureInboxEditPerspectiveEnum> perspective, string docUniqueIdentifier, Nullable<long> phaseId)
        {
            // The arguments are kept in fields so the bound-argument step and later overrides can
            // read them after the model is built.
            _currentPerspective = perspective;
            _updateDocUniqueIdentifier = docUniqueIdentifier;
            _updatePhaseId = phaseId;
            // With model storage disabled this setup is skipped and no new model is created in
            // this method.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to View, so a request without one opens in the
                // View perspective.
                Model = new ProcedureInboxEditModel(ProcedureInboxEditInitActionEnum.Update, (_currentPerspective.HasValue ? _currentPerspective.Value : ProcedureInboxEditPerspectiveEnum.View));
                this.AfterModelInstanciation();
                // The order matters: fresh attributes first, then the request arguments, then
                // defaults, then the context URL, which is built from the finished model.
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Starts as EmptyResult, so an AJAX request that fails the credit or before-action
            // check returns an empty body.
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureInboxEdit.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    // The Internal method does the model loading and rendering; the after-action
                    // meta action runs even if it returned an EmptyResult.
                    actionResult = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureInboxEdit.Update"), "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Defines the actual wrapper logic for the action with the same name.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            // The model is loaded first; if that leads to a redirect, nothing is rendered and an
            // empty result is returned so the redirect is not overridden.
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // AvoidInitializingElements and AvoidRender let an override skip building the elements
            // and rendering independently; with AvoidRender set, the result is empty.
            if ((!AvoidInitializingElements))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            if ((!AvoidRender))
            {
                return View(ViewName, Model);
            }
            else
            {
                return new EmptyResult();
            }
        }
        /// <summary>
        /// Processes and validates the arguments given to the controller constructor on the first UPDATE request.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
            // The perspective is overwritten only when _givenPerspective has a value; otherwise
            // the one passed to the model constructor stays.
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            // The phase id is always copied, so a request without phaseId leaves SelectedPhaseId
            // with no value.
            Model.SelectedPhaseId.Value = _updatePhaseId;
        }

        
        /// <summary>
        /// Generates a hyperlink that can be used to navigate to this form.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            // Builds a relative path with the current perspective and, when set, the selected
            // phase.
            StringBuilder sbHyperLink = new StringBuilder();
            sbHyperLink.Append("Tendering/ProcedureInboxEdit/Update");
            // The perspective enum is formatted by name, giving for example
            // Tendering/ProcedureInboxEdit/Update?Perspective=View.
            sbHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag is false and is never set to true, so the separator below is always '&'
            // after the Perspective argument.
            bool isNewQueryStringArgFlag = false;
            if (Model.SelectedPhaseId.HasValue)
            {
                sbHyperLink.Append((isNewQueryStringArgFlag ? '?' : '&'));
                // With a phase selected the link gains a second argument, for example
                // ...?Perspective=View&PhaseId= followed by the formatted SelectedPhaseId.
                sbHyperLink.AppendFormat("PhaseId={0}", Model.SelectedPhaseId);
                isNewQueryStringArgFlag = false;
            }
            return sbHyperLink.ToString();
        }

        /// <summary>
        /// Implements the wrapper action with the same name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(Nullable<ProcedureInboxEditPerspectiveEnum> perspective, string docUniqueIdentifier, Nullable<long> phaseId)
        {
            // Mirrors Update step for step, but creates the model with the View init action and
            // keeps the arguments in the View fields.
            _currentPerspective = perspective;
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            _viewPhaseId = phaseId;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // As in Update, a missing perspective falls back to View.
                Model = new ProcedureInboxEditModel(ProcedureInboxEditInitActionEnum.View, (_currentPerspective.HasValue ? _currentPerspective.Value : ProcedureInboxEditPerspectiveEnum.View));
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                // Reads _viewPhaseId instead of the Update fields, so the two actions do not share
                // their arguments.
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureInboxEdit.View"))
            {
                if (this.ExecuteBeforeActionMetaAction("View"))
                {
                    // Same gate as Update: credits, before-action meta action, Internal method,
                    // after-action meta action, then a charge on success.
                    actionResult = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureInboxEdit.View"), "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Defines the actual wrapper logic for the action with the same name.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            // Same sequence as UpdateInternal: load the model, stop on a redirect, then build the
            // elements and render unless told to avoid them.
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if ((!AvoidInitializingElements))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            if ((!AvoidRender))
            {
                return View(ViewName, Model);
            }
            else
            {
                return new EmptyResult();
            }
        }
        /// <summary>
        /// Processes and validates the arguments given to the controller constructor on the first VIEW request.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            // A View request without phaseId leaves SelectedPhaseId empty, and GetViewHyperLink
            // then omits PhaseId.
            Model.SelectedPhaseId.Value = _viewPhaseId;
        }

        
        /// <summary>
        /// Generates a hyperlink that can be used to navigate to this form.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder sbHyperLink = new StringBuilder();
            sbHyperLink.Append("Tendering/ProcedureInboxEdit/View");
            // Same format as the Update link, with the View action in the path.
            sbHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool isNewQueryStringArgFlag = false;
            if (Model.SelectedPhaseId.HasValue)
            {
                sbHyperLink.Append((isNewQueryStringArgFlag ? '?' : '&'));
                sbHyperLink.AppendFormat("PhaseId={0}", Model.SelectedPhaseId);
                isNewQueryStringArgFlag = false;
            }
            return sbHyperLink.ToString();
        }

        /// <summary>
        /// Gets a hyperlink that can be used to navigate to this form.
        /// </summary>
        protected override string GetHyperLink()
        {
            // Returns null when there is no model, or when its init action is neither Update nor
            // View.
            string hyperLink = null;
            if ((Model != null))
            {
                // The link follows the action that created the model, so a model opened by View
                // links back to View.
                if ((Model.InitAction == ProcedureInboxEditInitActionEnum.Update))
                {
                    hyperLink = GetUpdateHyperLink();
                }
                else
                {
                    if ((Model.InitAction == ProcedureInboxEditInitActionEnum.View))
                    {
                        hyperLink = GetViewHyperLink();
                    }
                }
            }
            return hyperLink;
        }
        /// <summary>
        /// Gets the page identifier.
        /// </summary>
        protected override string GetPageId()
        {
            string tempPageId = null;
            if ((Model != null))
            {
                // The View perspective maps to one page id and PhasesView to another; any other
                // perspective leaves the result null.
                if ((Model.CurrentPerspective == ProcedureInboxEditPerspectiveEnum.View))
                {
                    tempPageId = "10004306";
                }
                else
                {
                    if ((Model.CurrentPerspective == ProcedureInboxEditPerspectiveEnum.PhasesView))
                    {
                        tempPageId = "10004315";
                    }
                }
            }
            else
            {
                // Without a model the page id is the same one used for the View perspective.
                tempPageId = "10004306";
            }
            return tempPageId;
        }
        /// <summary>
        /// Gets the package identifier.
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model yields null here rather than the View identifier.
            string tempPackageId = null;
            if ((Model != null))
            {
                if ((Model.CurrentPerspective == ProcedureInboxEditPerspectiveEnum.View))
                {
                    // Each package id is the page id for the same perspective prefixed with
                    // tendering.
                    tempPackageId = "tendering.10004306";
                }
                else
                {
                    if ((Model.CurrentPerspective == ProcedureInboxEditPerspectiveEnum.PhasesView))
                    {
                        tempPackageId = "tendering.10004315";
                    }
                }
            }
            return tempPackageId;
        }

        /// <summary>
        /// Implements the wrapper action with the same name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnNoteAdded(Nullable<ProcedureInboxEditPerspectiveEnum> perspective)
        {
            // Builds no model and binds no arguments; the Internal method re-renders the Model the
            // controller already holds.
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureInboxEdit.OnNoteAdded"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnNoteAdded"))
                {
                    actionResult = this.OnNoteAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnNoteAdded");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureInboxEdit.OnNoteAdded"), "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnNoteAdded");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Defines the actual wrapper logic for the action with the same name.
        /// </summary>
        protected virtual ActionResult OnNoteAddedInternal()
        {
            // The default rebuilds the elements and view actions before rendering, so the screen
            // reflects the note that was just added.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Implements the wrapper action with the same name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnNonComplianceAdded(Nullable<ProcedureInboxEditPerspectiveEnum> perspective)
        {
            // Same gate as OnNoteAdded, with its own credit key and meta action name.
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureInboxEdit.OnNonComplianceAdded"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnNonComplianceAdded"))
                {
                    actionResult = this.OnNonComplianceAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnNonComplianceAdded");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureInboxEdit.OnNonComplianceAdded"), "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnNonComplianceAdded");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Defines the actual wrapper logic for the action with the same name.
        /// </summary>
        protected virtual ActionResult OnNonComplianceAddedInternal()
        {
            // Rebuilds the elements and view actions before rendering, so the screen reflects the
            // added non-compliance.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Implements the wrapper action with the same name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnLotChanged(Nullable<ProcedureInboxEditPerspectiveEnum> perspective)
        {
            // Same gate again, keyed on OnLotChanged; no new model is built.
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureInboxEdit.OnLotChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnLotChanged"))
                {
                    actionResult = this.OnLotChangedInternal();
                    this.ExecuteAfterActionMetaAction("OnLotChanged");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureInboxEdit.OnLotChanged"), "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnLotChanged");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Defines the actual wrapper logic for the action with the same name.
        /// </summary>
        protected virtual ActionResult OnLotChangedInternal()
        {
            // Re-renders with freshly built elements and view actions so they match the changed
            // lot.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Implements the wrapper action with the same name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveNonCompliance(Nullable<ProcedureInboxEditPerspectiveEnum> perspective, Nullable<long> id, Nullable<int> nonComplianceIndex, Nullable<long> envelopeId, Nullable<int> envelopeIndex, Nullable<int> phaseIndex)
        {
            // The id and the non-compliance, envelope and phase indexes are only stored in fields
            // here; removing anything is left to the Internal method or its override.
            _removeNonComplianceId = id;
            _removeNonComplianceNonComplianceIndex = nonComplianceIndex;
            _removeNonComplianceEnvelopeId = envelopeId;
            _removeNonComplianceEnvelopeIndex = envelopeIndex;
            _removeNonCompliancePhaseIndex = phaseIndex;
            // Unlike Update and View, no model is created here; the hook runs on the existing
            // Model and the context URL is then refreshed.
            if (ModelStorageEnabled)
            {
                ProcessRemoveNonComplianceBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureInboxEdit.RemoveNonCompliance"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveNonCompliance"))
                {
                    // With the default Internal method nothing is removed; the screen is only
                    // rebuilt and rendered.
                    actionResult = this.RemoveNonComplianceInternal();
                    this.ExecuteAfterActionMetaAction("RemoveNonCompliance");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureInboxEdit.RemoveNonCompliance"), "ProcedureInboxEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveNonCompliance");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Defines the actual wrapper logic for the action with the same name.
        /// </summary>
        protected virtual ActionResult RemoveNonComplianceInternal()
        {
            // The default only re-renders; an override must do the removal using the stored
            // fields.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Processes and validates the arguments given to the controller constructor on the incoming request.
        /// </summary>
        protected virtual void ProcessRemoveNonComplianceBoundArguments()
        {
        }
        #endregion
    }
}
