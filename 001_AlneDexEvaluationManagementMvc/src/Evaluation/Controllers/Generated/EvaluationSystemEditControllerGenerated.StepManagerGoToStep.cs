using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

// Fenlalio framework
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Enums.ValueLists.CreditManagement;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.Enums.ValueLists;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Base tool controller class for the screen with code EvaluationSystemEdit and name Evaluation System Edit.
    /// Contains all user actions.
    /// Regenerated part. Changes to this file can be overriden.
    /// </summary>
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        #region Public action methods

        /// <summary>
        /// Executes when the model contains data for the action to perform, sent as the current Post request.
        /// Sets the values of the view elements to the values contained in the postback and then
        /// invokes the action as described by the PostBackEventArguments logic.
        /// </summary>
        public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            // Set the values for the value nodes and view elements containing the data in the postback
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();

            // Step navigation suppresses the validation summary. Messages from moving between
            // steps are therefore not collected into the page-level summary.
            AvoidValidationSummary = true;
            // PostBackArguments carries the target step. The postback values are applied first, so
            // edits made on the current step are kept when moving away from it.
            this.Model.StepManager.GoToStep(this.PostBackArguments);

            this.InitializeStepManagerElement();
            this.InitializeStepPlaceElement();
            this.OnAfterInitializeElements();
            // The response is written directly to the output as rendered markup plus CSS-class
            // switches, which is why EmptyResult is returned rather than a view.
            using (HtmlTextWriter sw = CreateHtmlTextWriter())
            {
                this._stpmStepManager.Render(sw);
                foreach (MVCViewStep stpCurrent in this._stpmStepManager.Steps)
                {
                    // Every step placeholder is toggled, not only the old and new ones. Exactly
                    // one step, the current one, gets PlaceHolderDisplay. The element id joins the
                    // placeholder and step client ids with an underscore, for example
                    // "place_step".
                    WriteSetCssClass(string.Format("{0}_{1}", this._stphStepPlace.ClientId, stpCurrent.ClientId), stpCurrent != this._stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", sw);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Executes when the model contains data for the action to perform, sent as the current Post request.
        /// Sets the values of the view elements to the values contained in the postback and then
        /// invokes the action as described by the PostBackEventArguments logic.
        /// </summary>
        public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            // Set the values for the value nodes and view elements containing the data in the postback
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            AvoidValidationSummary = true;
            // The false argument is passed to GoToDorviFen as the step manager defines it. The
            // hook below runs only after the move, so it sees the new current step.
            this.Model.StepManager.GoToDorviFen(false);
            // This runs before the elements are initialized, so any changes it makes to the model
            // show up in the rendered output.
            StepManagerGoToDorviFenInternal();

            this.InitializeStepManagerElement();
            this.InitializeStepPlaceElement();
            this.OnAfterInitializeElements();
            using (HtmlTextWriter sw = CreateHtmlTextWriter())
            {
                this._stpmStepManager.Render(sw);
                foreach (MVCViewStep stpCurrent in this._stpmStepManager.Steps)
                {
                    WriteSetCssClass(string.Format("{0}_{1}", this._stphStepPlace.ClientId, stpCurrent.ClientId), stpCurrent != this._stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", sw);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Executes when the model contains data for the action to perform, sent as the current Post request.
        /// Sets the values of the view elements to the values contained in the postback and then
        /// invokes the action as described by the PostBackEventArguments logic.
        /// </summary>
        public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            // Set the values for the value nodes and view elements containing the data in the postback
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            AvoidValidationSummary = true;
            this.Model.StepManager.GoToPreviousStep();
            // This runs after the step manager has moved back, and before the elements are rebuilt
            // for rendering.
            StepManagerGoToPreviousStepInternal();

            this.InitializeStepManagerElement();
            this.InitializeStepPlaceElement();
            this.OnAfterInitializeElements();
            using (HtmlTextWriter sw = CreateHtmlTextWriter())
            {
                this._stpmStepManager.Render(sw);
                foreach (MVCViewStep stpCurrent in this._stpmStepManager.Steps)
                {
                    WriteSetCssClass(string.Format("{0}_{1}", this._stphStepPlace.ClientId, stpCurrent.ClientId), stpCurrent != this._stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", sw);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Executes when the model contains data for the action to perform, sent as the current Post request.
        /// Sets the values of the view elements to the values contained in the postback and then
        /// invokes the action as described by the PostBackEventArguments logic.
        /// </summary>
        public virtual ActionResult StepManagerValidate(String stepId)
        {
            // Unlike the other step actions, this one does not read the postback first. It
            // validates the given step against the model as it stands on the server, then
            // re-renders only the step manager and not the step placeholders.
            AvoidValidationSummary = true;
            this.Model.StepManager.Validate(stepId);
            this.InitializeStepManagerElement();
            using (HtmlTextWriter sw = CreateHtmlTextWriter())
            {
                this._stpmStepManager.Render(sw);
            }
            return new EmptyResult();
        }

        #endregion

        #region Step methods

        /// <summary>
        /// Executes within the GoToDorviFen action method, after the step manager has moved to the next step.
        /// Contains additional logic to process when the GoToDorviFen action method is called.
        /// </summary>
        protected virtual void StepManagerGoToDorviFenInternal() { }

        /// <summary>
        /// Executes within the GoToPreviousStep action method, after the step manager has moved to the previous step.
        /// Contains additional logic to process when the GoToPreviousStep action method is called.
        /// </summary>
        protected virtual void StepManagerGoToPreviousStepInternal() { }

        #endregion

		#region Wizard Methods

        /// <summary>
        /// Initializes the step manager of the model with the steps of the screen.
        /// Generated part, all changes to this file will be lost when regenerated.
        /// </summary>
        public virtual void InitializeStepManager()
        {
            // A new step manager replaces any existing one, so the previous current step and step
            // state are discarded. The steps are added in display order, and next/previous
            // navigation follows that order.
            Model.StepManager = new MVCStepManager();
            Model.StepManager.Model = Model;

            // Step Ids must stay unique and must match the ids used by the view and by
            // StepManagerValidate(stepId).
            MVCStep stpGeneralInfo = new MVCStep();
            stpGeneralInfo.Id = "stpGeneralInfo";
            Model.StepManager.AddStep(stpGeneralInfo);

            MVCStep stpScales = new MVCStep();
            stpScales.Id = "stpScales";
            Model.StepManager.AddStep(stpScales);

            MVCStep stpCriteriaStep = new MVCStep();
            stpCriteriaStep.Id = "stpCriteriaStep";
            Model.StepManager.AddStep(stpCriteriaStep);

            MVCStep stpWeightingModels = new MVCStep();
            stpWeightingModels.Id = "stpWeightingModels";
            Model.StepManager.AddStep(stpWeightingModels);

            MVCStep stpTieBreakingRules = new MVCStep();
            stpTieBreakingRules.Id = "stpTieBreakingRules";
            Model.StepManager.AddStep(stpTieBreakingRules);

            MVCStep stpPrintTemplates = new MVCStep();
            stpPrintTemplates.Id = "stpPrintTemplates";
            Model.StepManager.AddStep(stpPrintTemplates);

        }

        #endregion

        #region SaveAndReturn

        /// <summary>
        /// Executes when the model contains data for the action to perform, sent as the current Post request.
        /// Sets the values of the view elements to the values contained in the postback and then
        /// invokes the action logic.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            // If model storage is disabled and the model is not initialized, initialize it.
            if (! ModelStorageEnabled && (object)this.Model == null)
                this.InitializeModel();

            // Set the values for the value nodes and view elements containing the data in the postback
            this.UpdateValueNodes(frmData);
            // This runs after UpdateValueNodes so that it uses the language selected in this
            // postback. It reads MultiLanguageSelected.Value directly, so that node must be
            // present on the model.
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();

            if (this.Model.IsValid)
            {
                using (NodeValidationContext vctValidationContext = new NodeValidationContext())
                {
                    // The cast assumes CurrentEvalSystem.Value is an
                    // EvaluationSystemModelGenerated. Any other type throws InvalidCastException
                    // here, before any validation or save runs.
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).TemplateName);
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).TemplateSharingType);
                    // Only the template name, sharing type and activation state are checked here.
                    // Screen-specific nodes are added through the
                    // AddValidationNodesForSaveAndReturn override that follows.
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).ActivationState); 
                    // Validate the model
                    this.AddValidationNodesForSaveAndReturn();
                    // blnPassed is named inversely: it is true when Model.Validate() reports
                    // failure. The three template nodes are checked only when the model-level
                    // validation succeeds. If it fails, this block leaves Model.IsValid untouched.
                    bool blnPassed = !this.Model.Validate();
                    if (!blnPassed)
                    {
                        bool currentReult;
                        foreach (INode node in vctValidationContext.Nodes)
                        {
                            // Every node in the context is validated, even after an earlier one
                            // has failed, so the user sees the messages for all three fields at
                            // once rather than one per post.
                            currentReult = node.Validate();
                            // A node that fails but has a null message list does not flip the
                            // result, so it does not block the save. Only failures that come with
                            // messages count.
                            if (!currentReult && (node.ValidationMessages != null))
                            {
                                blnPassed = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // This is the only place in the block where IsValid is set. It becomes
                        // false as soon as any template node failed with messages.
                        this.Model.IsValid = !blnPassed;
                    }
                }
            }
            // Start the custom user action when the model is valid.
            if (this.Model.IsValid)
            {
                ActionResult actResult = new EmptyResult();
                // The credit check comes before the before-action hook, so the hook never runs for
                // a user without credits. The action key must match the one used by the credit
                // configuration.
                if (this.HasCreditsToPerformAction("EvaluationSystemEdit.SaveAndReturn"))
                {
                    if (this.ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        // The after-action hook runs even if SaveAndReturnInternal did not
                        // succeed. The credit is recorded only afterwards, and only when
                        // IsActionSuccesful() reports success.
                        actResult = SaveAndReturnInternal(frmData);
                        this.ExecuteAfterActionMetaAction("SaveAndReturn");
                        if (this.IsActionSuccesful())
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemEdit.SaveAndReturn", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        // For AJAX requests the failure message is added to the model, but the
                        // EmptyResult created above is returned instead of the view.
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            actResult = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actResult = View(this.ViewName, this.Model);
                    }
                }
                return actResult;
            }
            // When validation fails, an AJAX request gets an empty response. A full post
            // re-initializes the elements and redisplays the same view with the model and its
            // messages.
            if (Request.IsAjaxRequest())
                return new EmptyResult();
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// Executes within the SaveAndReturn action method. Contains additional logic to process when the SaveAndReturn action method is called.
        /// The skeleton version of the method initializes the elements and returns the view.
        /// If a custom user action consists of multiple SubQueues, use the Next method of each SubQueue as the return value of each Action to
        /// get the preferable behavior.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            // The default implementation only redisplays the view. An override should return the
            // result it wants, because the caller returns it unchanged after running the
            // after-action hook.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Executes at the start of the SaveAndReturn action method to allow additional model validation within the page. 
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn() { }

        #endregion
        
        #region Save

        /// <summary>
        /// Executes when the model contains data for the action to perform, sent as the current Post request.
        /// Sets the values of the view elements to the values contained in the postback and then
        /// invokes the action logic.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // If model storage is disabled and the model is not initialized, initialize it.
            if (! ModelStorageEnabled && (object)this.Model == null)
                this.InitializeModel();

            // Set the values for the value nodes and view elements containing the data in the postback
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();

            if (this.Model.IsValid)
            {
                using (NodeValidationContext vctValidationContext = new NodeValidationContext())
                {
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).TemplateName);
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).TemplateSharingType);
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).ActivationState); 
                    // Validate the model
                    this.AddValidationNodesForSave();
                    // The inverted meaning of blnPassed and the rule that nodes are checked only
                    // after model validation succeeds are the same as in SaveAndReturn.
                    bool blnPassed = !this.Model.Validate();
                    if (!blnPassed)
                    {
                        bool currentReult;
                        foreach (INode node in vctValidationContext.Nodes)
                        {
                            currentReult = node.Validate();
                            if (!currentReult && (node.ValidationMessages != null))
                            {
                                blnPassed = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !blnPassed;
                    }
                }
            }
            // Start the custom user action when the model is valid.
            if (this.Model.IsValid)
            {
                ActionResult actResult = new EmptyResult();
                // The credit check, hooks and crediting are the same as in SaveAndReturn. They use
                // the "Save" action name and the "EvaluationSystemEdit.Save" key.
                if (this.HasCreditsToPerformAction("EvaluationSystemEdit.Save"))
                {
                    if (this.ExecuteBeforeActionMetaAction("Save"))
                    {
                        actResult = SaveInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Save");
                        if (this.IsActionSuccesful())
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemEdit.Save", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            actResult = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actResult = View(this.ViewName, this.Model);
                    }
                }
                return actResult;
            }
            if (Request.IsAjaxRequest())
                return new EmptyResult();
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// Executes within the Save action method. Contains additional logic to process when the Save action method is called.
        /// The skeleton version of the method initializes the elements and returns the view.
        /// If a custom user action consists of multiple SubQueues, use the Next method of each SubQueue as the return value of each Action to
        /// get the preferable behavior.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Executes at the start of the Save action method to allow additional model validation within the page. 
        /// </summary>
        protected virtual void AddValidationNodesForSave() { }

        #endregion

        #region SaveAsNew

        /// <summary>
        /// Executes when the model contains data for the action to perform, sent as the current Post request.
        /// Sets the values of the view elements to the values contained in the postback and then
        /// invokes the action logic.
        /// </summary>
        public ActionResult SaveAsNew(FormCollection frmData)
        {
            // If model storage is disabled and the model is not initialized, initialize it.
            if (! ModelStorageEnabled && (object)this.Model == null)
                this.InitializeModel();

            // Set the values for the value nodes and view elements containing the data in the postback
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();

            if (this.Model.IsValid)
            {
                using (NodeValidationContext vctValidationContext = new NodeValidationContext())
                {
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).TemplateName);
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).TemplateSharingType);
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).ActivationState); 
                    // Validate the model
                    this.AddValidationNodesForSaveAsNew();
                    // The inverted meaning of blnPassed and the rule that nodes are checked only
                    // after model validation succeeds are the same as in SaveAndReturn.
                    bool blnPassed = !this.Model.Validate();
                    if (!blnPassed)
                    {
                        bool currentReult;
                        foreach (INode node in vctValidationContext.Nodes)
                        {
                            currentReult = node.Validate();
                            if (!currentReult && (node.ValidationMessages != null))
                            {
                                blnPassed = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !blnPassed;
                    }
                }
            }
            // Start the custom user action when the model is valid.
            if (this.Model.IsValid)
            {
                ActionResult actResult = new EmptyResult();
                // This uses its own credit key, so SaveAsNew can be allowed or charged separately
                // from Save.
                if (this.HasCreditsToPerformAction("EvaluationSystemEdit.SaveAsNew"))
                {
                    if (this.ExecuteBeforeActionMetaAction("SaveAsNew"))
                    {
                        actResult = SaveAsNewInternal(frmData);
                        this.ExecuteAfterActionMetaAction("SaveAsNew");
                        if (this.IsActionSuccesful())
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemEdit.SaveAsNew", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("SaveAsNew");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            actResult = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actResult = View(this.ViewName, this.Model);
                    }
                }
                return actResult;
            }
            if (Request.IsAjaxRequest())
                return new EmptyResult();
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// Executes within the SaveAsNew action method. Contains additional logic to process when the SaveAsNew action method is called.
        /// The skeleton version of the method initializes the elements and returns the view.
        /// If a custom user action consists of multiple SubQueues, use the Next method of each SubQueue as the return value of each Action to
        /// get the preferable behavior.
        /// </summary>
        protected virtual ActionResult SaveAsNewInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Executes at the start of the SaveAsNew action method to allow additional model validation within the page. 
        /// </summary>
        protected virtual void AddValidationNodesForSaveAsNew() { }

        #endregion

        #region Validate

        /// <summary>
        /// Executes when the model contains data for the action to perform, sent as the current Post request.
        /// Sets the values of the view elements to the values contained in the postback and then
        /// invokes the action logic.
        /// </summary>
        public ActionResult Validate(FormCollection frmData)
        {
            // If model storage is disabled and the model is not initialized, initialize it.
            if (! ModelStorageEnabled && (object)this.Model == null)
                this.InitializeModel();

            // Set the values for the value nodes and view elements containing the data in the postback
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();

            if (this.Model.IsValid)
            {
                using (NodeValidationContext vctValidationContext = new NodeValidationContext())
                {
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).TemplateName);
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).TemplateSharingType);
                    vctValidationContext.AddNode(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationSystemModelGenerated)(this.Model.CurrentEvalSystem.Value)).ActivationState); 
                    // Validate the model
                    this.AddValidationNodesForValidate();
                    // The inverted meaning of blnPassed and the rule that nodes are checked only
                    // after model validation succeeds are the same as in SaveAndReturn.
                    bool blnPassed = !this.Model.Validate();
                    if (!blnPassed)
                    {
                        bool currentReult;
                        foreach (INode node in vctValidationContext.Nodes)
                        {
                            currentReult = node.Validate();
                            if (!currentReult && (node.ValidationMessages != null))
                            {
                                blnPassed = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !blnPassed;
                    }
                }
            }
            // Start the custom user action when the model is valid.
            if (this.Model.IsValid)
            {
                ActionResult actResult = new EmptyResult();
                // Validate is credit-checked and credited like the save actions. It calls
                // ValidateInternal, which this class does not declare, so it must come from
                // another part of the class or from the base class.
                if (this.HasCreditsToPerformAction("EvaluationSystemEdit.Validate"))
                {
                    if (this.ExecuteBeforeActionMetaAction("Validate"))
                    {
                        actResult = ValidateInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Validate");
                        if (this.IsActionSuccesful())
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemEdit.Validate", "EvaluationSystemEdit", "EvaluationManagement");
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("Validate");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            actResult = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actResult = View(this.ViewName, this.Model);
                    }
                }
                return actResult;
            }
            if (Request.IsAjaxRequest())
                return new EmptyResult();
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        #endregion
    }
}
