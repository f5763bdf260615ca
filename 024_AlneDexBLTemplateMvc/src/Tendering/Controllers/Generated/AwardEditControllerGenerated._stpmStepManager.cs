/*
 * Runs the step navigation and form-post actions of the award edit screen. Each post action copies
 * the posted form into the model and may validate a set of model nodes. It then checks credits and
 * a before-action hook, runs an overridable Internal method and an after-action hook, and records
 * credit use when the action succeeded. The step actions move Model.StepManager and write the step
 * manager markup and per-step show/hide CSS classes straight to an HTML writer, returning an empty
 * result. InitializeStepManager builds that step manager with its two steps, which the step
 * actions then drive.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.Linq;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// View element for the step manager; the step actions read it only after
        /// InitializeStepManagerElement has run, and use it to render markup and to list the steps
        /// and the current step.
        /// </summary>
        protected MVCViewStepManager _stpmStepManager;
        /// <summary>
        /// Placeholder element holding one panel per step; its ClientId is the prefix of each
        /// panel's element id, used when toggling visibility.
        /// </summary>
        protected MVCViewStepsPlaceHolder _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;

        #region ViewName
        #endregion
        #region ScreenCode
        #endregion
        #region Actions
        /// <summary>
        /// Moves the step manager with GoToDorviFen and redraws the step area without rendering a
        /// full view, so it suits partial page updates.
        /// </summary>
        public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            // Posted values are applied before navigating, so the step change sees what the user
            // has typed.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            AvoidValidationSummary = true;
            // Navigation happens on the model first; the Internal hook and the element
            // initialization below then work from the new current step.
            Model.StepManager.GoToDorviFen();
            #region Update StepManager
            StepManagerGoToDorviFenInternal();
            #endregion
            #region Update View
            // The elements are rebuilt after navigation so that _stpmStepManager and the
            // placeholder reflect the new CurrentStep when rendered.
            InitializeStepManagerElement();
            InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            OnAfterInitializeElements();
            using (var swr = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(swr);
                // Every step gets a class, not only the current one, so a panel shown before the
                // move is hidden again. For a placeholder ClientId "ph" and step ClientId "s1" the
                // target id is "ph_s1"; it gets PlaceHolderDisplay only if that step is
                // CurrentStep, else PlaceHolderHidden.
                foreach (var step in _stpmStepManager.Steps)
                {
                    WriteSetCssClass(string.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), step == _stpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", swr);
                }
            }
            #endregion
            // The output was already written through the writer, which the using block disposes,
            // so the action result itself adds no content.
            return new EmptyResult();
        }
        /// <summary>
        /// Same flow as StepManagerGoToDorviFen, except that it moves back with GoToPreviousStep
        /// and calls its own Internal hook.
        /// </summary>
        public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            AvoidValidationSummary = true;
            Model.StepManager.GoToPreviousStep();
            #region Update StepManager
            // Hook for subclasses to act after the backward move and before the view elements are
            // rebuilt.
            StepManagerGoToPreviousStepInternal();
            #endregion
            #region Update View
            InitializeStepManagerElement();
            InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            OnAfterInitializeElements();
            using (var swr = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(swr);
                // Rewrites the show/hide class for each step panel so only the step the manager
                // now points to stays visible.
                foreach (var step in _stpmStepManager.Steps)
                {
                    WriteSetCssClass(string.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), step == _stpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", swr);
                }
            }
            #endregion
            return new EmptyResult();
        }
        /// <summary>
        /// Validates one step by id and re-renders only the step manager markup. It does not apply
        /// posted form values and does not touch the placeholder panels, so panel visibility is
        /// left as it was.
        /// </summary>
        public virtual ActionResult StepManagerValidate(string stepId)
        {
            AvoidValidationSummary = true;
            
            Model.StepManager.Validate(stepId);
            #region Update View
            InitializeStepManagerElement();
            using (var swr = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(swr);
            }
            #endregion
            return new EmptyResult();
        }
        /// <summary>
        /// Empty by default; runs after GoToDorviFen has moved the model and before the elements
        /// are re-initialized, so an override sees the new step.
        /// </summary>
        protected virtual void StepManagerGoToDorviFenInternal()
        {
            
        }
        /// <summary>
        /// Empty by default; the counterpart of StepManagerGoToDorviFenInternal for the backward
        /// move.
        /// </summary>
        protected virtual void StepManagerGoToPreviousStepInternal()
        {
            
        }
        #endregion
        #region InitializeStepManager
        /// <summary>
        /// Replaces any existing Model.StepManager with a new one, so earlier step state is
        /// discarded. It gives the manager a back-reference to the model and adds two steps in this
        /// order: stpRepliesSelection, then stpReports.
        /// </summary>
        public virtual void InitializeStepManager()
        {
            Model.StepManager = new Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager();
            Model.StepManager.Model = Model;
            

            var stpRepliesSelection = new Fenlalio.CommonLibrary.MvcLib.Models.MVCStep();

            // The step Id is the key that StepManagerValidate receives as stepId.
            stpRepliesSelection.Id = "stpRepliesSelection";
            Model.StepManager.AddStep(stpRepliesSelection);


            var stpReports = new Fenlalio.CommonLibrary.MvcLib.Models.MVCStep();

            stpReports.Id = "stpReports";
            Model.StepManager.AddStep(stpReports);

        }
        #endregion
        #region SubmitObjectionReply
        /// <summary>
        /// Has no authorization attribute and does no node validation before the credit check,
        /// unlike Save.
        /// </summary>
        public ActionResult SubmitObjectionReply(FormCollection frmData)
        {
            // When model storage is off and there is no model yet, a fresh one is built so
            // UpdateValueNodes has something to write into.
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Starts as an empty result, which is what an Ajax request gets back when the credit
            // check or the before hook fails.
            var result = (ActionResult)new EmptyResult();

            // The credit check uses the key without the screen code prefix, while the credit
            // record below uses ScreenCode in front; with ScreenCode "X" the record key is
            // "X.AwardEdit.SubmitObjectionReply".
            if (HasCreditsToPerformAction("AwardEdit.SubmitObjectionReply"))
            {
                if (ExecuteBeforeActionMetaAction("SubmitObjectionReply"))
                {
                    result = SubmitObjectionReplyInternal(frmData);
                    // The after hook runs whenever the before hook passed, whatever the Internal
                    // method did; credit is recorded only when IsActionSuccesful reports success
                    // afterwards.
                    ExecuteAfterActionMetaAction("SubmitObjectionReply");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AwardEdit.SubmitObjectionReply"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SubmitObjectionReply");
                    // Only full page posts get the view re-rendered with the failure message; Ajax
                    // posts keep the empty result.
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
        /// <summary>
        /// Default behaviour only redisplays the screen; virtual so a subclass can supply the real
        /// objection reply work.
        /// </summary>
        protected virtual ActionResult SubmitObjectionReplyInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion
        #region SaveAndReturn
        /// <summary>
        /// The authorization attribute is an MVC filter, so it runs before this method body and
        /// before any model handling.
        /// </summary>
        [AwardEditSaveAndReturnAuthorization]
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Node validation is attempted only if the model is already marked valid; a model that
            // is already invalid goes straight to the redisplay branch below.
            if (Model.IsValid)
            {
                // The context gathers the nodes checked for this action: CurrentAward, PCICode and
                // any added by AddValidationNodesForSaveAndReturn.
                using (var myValidationContext = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    //add nodes to the context
                    myValidationContext.AddNode(Model.CurrentAward);
                    myValidationContext.AddNode(Model.PCICode);
                    AddValidationNodesForSaveAndReturn();

                    // The flag starts as the negation of Model.Validate() and is set to true when
                    // a node fails, so it means "a failure was found" despite its name. The
                    // per-node loop runs only when Model.Validate() returned true.
                    bool allSucceeded = !Model.Validate();

                    if (!allSucceeded)
                    {
                        // Every node is validated, not just up to the first failure, so all
                        // messages reach the model together.
                        foreach (var item in myValidationContext.Nodes)
                        {
                            var result = item.Validate();
                            // A node counts as failed here only if Validate returns false and it
                            // has a non-null message collection; only such a node makes
                            // Model.IsValid false.
                            if (!result && item.ValidationMessages != null)
                            {
                                allSucceeded = true;
                                Model.AddValidationMessages(item.ValidationMessages);
                            }
                        }
                        Model.IsValid = !allSucceeded;
                    }
                }
            }

            // Checked again because the validation block above may have cleared it.
            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("AwardEdit.SaveAndReturn"))
                {
                    if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        result = SaveAndReturnInternal(frmData);
                        ExecuteAfterActionMetaAction("SaveAndReturn");
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AwardEdit.SaveAndReturn"), "AwardEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SaveAndReturn");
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
                // This is the outcome of the credit and hook checks, or an empty result for Ajax
                // posts that failed one of them.
                return result;
            }
            else
            {
                // Invalid full page posts redisplay the form with the validation messages; invalid
                // Ajax posts get an empty result.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                else
                {
                    return new EmptyResult();
                }
            }
        }
        /// <summary>
        /// Default only redisplays the screen; virtual so a subclass can replace the
        /// save-and-return work.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty by default; an override can add more nodes to the context so they are validated
        /// with CurrentAward and PCICode.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
            
        }
        #endregion
        #region Save
        /// <summary>
        /// Validates the same nodes as SaveAndReturn, then goes through the same credit, hook and
        /// Internal sequence under the key "AwardEdit.Save".
        /// </summary>
        [AwardEditSaveAuthorization]
        public ActionResult Save(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid)
            {
                using (var myValidationContext = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    //add nodes to the context
                    myValidationContext.AddNode(Model.CurrentAward);
                    myValidationContext.AddNode(Model.PCICode);
                    AddValidationNodesForSave();

                    // Same inverted flag as the other validating actions: it is false after a
                    // successful Model.Validate(), and the loop below sets it to true on the first
                    // counted node failure.
                    bool allSucceeded = !Model.Validate();

                    if (!allSucceeded)
                    {
                        foreach (var item in myValidationContext.Nodes)
                        {
                            var result = item.Validate();
                            if (!result && item.ValidationMessages != null)
                            {
                                allSucceeded = true;
                                Model.AddValidationMessages(item.ValidationMessages);
                            }
                        }
                        // For example, if CurrentAward passes and PCICode fails with messages, the
                        // flag ends true and IsValid becomes false, so the redisplay branch runs.
                        Model.IsValid = !allSucceeded;
                    }
                }
            }

            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("AwardEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        // Runs only after validation, credits and the before hook have all passed.
                        result = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AwardEdit.Save"), "AwardEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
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
            else
            {
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                else
                {
                    return new EmptyResult();
                }
            }
        }
        /// <summary>
        /// Default only redisplays the screen; virtual so a subclass can replace the save work.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty by default; hook for adding nodes to the Save validation context.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
            
        }
        #endregion
        #region ChangePreliminaryReport
        /// <summary>
        /// Validates CurrentAward and PCICode like Save, but under the ChangePreliminaryReport
        /// credit key and hooks.
        /// </summary>
        [AwardEditChangePreliminaryReportAuthorization]
        public ActionResult ChangePreliminaryReport(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid)
            {
                using (var myValidationContext = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    //add nodes to the context
                    myValidationContext.AddNode(Model.CurrentAward);
                    myValidationContext.AddNode(Model.PCICode);
                    AddValidationNodesForChangePreliminaryReport();

                    bool allSucceeded = !Model.Validate();

                    if (!allSucceeded)
                    {
                        foreach (var item in myValidationContext.Nodes)
                        {
                            var result = item.Validate();
                            if (!result && item.ValidationMessages != null)
                            {
                                allSucceeded = true;
                                Model.AddValidationMessages(item.ValidationMessages);
                            }
                        }
                        // Only reached when model-level validation returned true; the result
                        // reflects the node checks alone.
                        Model.IsValid = !allSucceeded;
                    }
                }
            }

            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("AwardEdit.ChangePreliminaryReport"))
                {
                    if (ExecuteBeforeActionMetaAction("ChangePreliminaryReport"))
                    {
                        // The Internal method decides the response; the default redisplays the
                        // view.
                        result = ChangePreliminaryReportInternal(frmData);
                        ExecuteAfterActionMetaAction("ChangePreliminaryReport");
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AwardEdit.ChangePreliminaryReport"), "AwardEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("ChangePreliminaryReport");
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
            else
            {
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                else
                {
                    return new EmptyResult();
                }
            }
        }
        /// <summary>
        /// Default only redisplays the screen; virtual so a subclass can supply the report change.
        /// </summary>
        protected virtual ActionResult ChangePreliminaryReportInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty by default; hook for adding nodes to the ChangePreliminaryReport validation
        /// context.
        /// </summary>
        protected virtual void AddValidationNodesForChangePreliminaryReport()
        {
            
        }
        #endregion
        #region SendPreliminaryReport
        /// <summary>
        /// The only validating action that does not check CurrentAward and PCICode; it checks the
        /// objections due date of the current preliminary report instead.
        /// </summary>
        [AwardEditSendPreliminaryReportAuthorization]
        public ActionResult SendPreliminaryReport(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid)
            {
                using (var myValidationContext = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    //add nodes to the context
                    myValidationContext.AddNode(Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate);
                    AddValidationNodesForSendPreliminaryReport();

                    bool allSucceeded = !Model.Validate();

                    if (!allSucceeded)
                    {
                        foreach (var item in myValidationContext.Nodes)
                        {
                            var result = item.Validate();
                            if (!result && item.ValidationMessages != null)
                            {
                                allSucceeded = true;
                                Model.AddValidationMessages(item.ValidationMessages);
                            }
                        }
                        // With a single default node, IsValid becomes false exactly when the due
                        // date node fails and has messages, unless an override added more nodes.
                        Model.IsValid = !allSucceeded;
                    }
                }
            }

            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("AwardEdit.SendPreliminaryReport"))
                {
                    if (ExecuteBeforeActionMetaAction("SendPreliminaryReport"))
                    {
                        // Runs only when the due date check, the credits and the before hook have
                        // all passed.
                        result = SendPreliminaryReportInternal(frmData);
                        ExecuteAfterActionMetaAction("SendPreliminaryReport");
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AwardEdit.SendPreliminaryReport"), "AwardEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SendPreliminaryReport");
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
            else
            {
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
                else
                {
                    return new EmptyResult();
                }
            }
        }
        /// <summary>
        /// Default only redisplays the screen; virtual so a subclass can send the report.
        /// </summary>
        protected virtual ActionResult SendPreliminaryReportInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty by default; hook for adding nodes beside the due date node.
        /// </summary>
        protected virtual void AddValidationNodesForSendPreliminaryReport()
        {
            
        }
        #endregion
        #region ContinueSendPreliminaryReport
        /// <summary>
        /// Like SubmitObjectionReply, this follow-up to SendPreliminaryReport skips node validation
        /// and has no authorization attribute; credits and hooks still apply.
        /// </summary>
        public ActionResult ContinueSendPreliminaryReport(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            var result = (ActionResult)new EmptyResult();

            if (HasCreditsToPerformAction("AwardEdit.ContinueSendPreliminaryReport"))
            {
                if (ExecuteBeforeActionMetaAction("ContinueSendPreliminaryReport"))
                {
                    // Passes the raw form on as well, although its values were already applied to
                    // the model above.
                    result = ContinueSendPreliminaryReportInternal(frmData);
                    ExecuteAfterActionMetaAction("ContinueSendPreliminaryReport");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AwardEdit.ContinueSendPreliminaryReport"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ContinueSendPreliminaryReport");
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
        /// <summary>
        /// Default only redisplays the screen; virtual so a subclass can continue the send.
        /// </summary>
        protected virtual ActionResult ContinueSendPreliminaryReportInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion
        #region Print
        /// <summary>
        /// Uses the unvalidated pipeline with the "AwardEdit.Print" credit key, so printing works
        /// even while the form has validation errors.
        /// </summary>
        public ActionResult Print(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            var result = (ActionResult)new EmptyResult();

            // Printing can still be refused for lack of credits or by the before hook, which adds
            // a message and redisplays the page for non-Ajax posts.
            if (HasCreditsToPerformAction("AwardEdit.Print"))
            {
                if (ExecuteBeforeActionMetaAction("Print"))
                {
                    result = PrintInternal(frmData);
                    ExecuteAfterActionMetaAction("Print");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AwardEdit.Print"), "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Print");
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
        /// <summary>
        /// Default only redisplays the screen; virtual so a subclass can produce the printed
        /// output.
        /// </summary>
        protected virtual ActionResult PrintInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion
    }
}
