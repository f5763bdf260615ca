/*
 * Handles the form posts and the GET entry point of the annual purchasing plan edit screen. Every
 * posted action runs the same steps. If model storage is off and Model is null, the model is
 * created. Then the form values are copied into the model nodes, the credit check and the before
 * hook run, a virtual ...Internal method does the work, the after hook runs, and credit use is
 * recorded when the action succeeded. SaveProceedPurchasingPlan adds a validation stage before
 * those steps, and nothing else it does runs unless that stage passes. View builds a fresh model
 * itself when storage is enabled. On the fallback paths, a non-AJAX request gets the page back and
 * an AJAX request gets an EmptyResult.
 */
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Utility;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Enumerators;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Providers;
using AlneDex.BLTemplate.Mvc.App.Models;

using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.Services.Community.Contracts.Structures;
using AlneDex.Services.Marketplace.Contracts.Exceptions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Base class for <see cref="AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController"/>
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Saves changes made to documento and submit it
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        /// <returns></returns>
        public ActionResult SaveProceedPurchasingPlan(FormCollection frmData)
        {
            // A missing Model is created here only when ModelStorageEnabled is false. With storage
            // enabled the code relies on Model already being set. Model is dereferenced at the
            // IsValid check below, so it must not be null by then.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                    InitializeModel();
            }

            // The posted values go into the model nodes before any check runs, so the validation
            // below sees what the user submitted and not the previous state of the model.
            UpdateValueNodes(frmData);
            // This runs after UpdateValueNodes, so the reference data norm step works on the
            // values that were just submitted.
            MainFormUpdateReferenceDataVersionNorm();

            // The node checks run only when the model is already flagged valid. A model that
            // arrives invalid skips straight to the error branch further down and is never
            // validated again here.
            if (Model.IsValid)
            {
                // The context gathers the nodes to check for this action and is disposed when the
                // block ends. The loop over its Nodes has to stay inside the using block.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    // These eight plan fields are added on every save. Derived classes add more
                    // nodes through AddValidationNodesForSaveProceedPurchasingPlan, which runs
                    // after them and before any check.
                    validationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.Year);
                    validationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactName);
                    validationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactPhone);
                    validationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactEmail);
                    validationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia);
                    validationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia);
                    validationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.MissionVision);
                    validationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective);
                    //Extensible attributes
                    AddValidationNodesForSaveProceedPurchasingPlan();

                    // The model-wide check comes first. If it fails, the per-node loop and the
                    // assignment of Model.IsValid are skipped. Model.IsValid then keeps whatever
                    // state Model.Validate left it in.
                    bool hasErrors = !Model.Validate();
                    if (!hasErrors)
                    {
                        // The variable is declared outside the loop and reassigned for each node.
                        // Only its value for the current node matters.
                        bool isValid;
                        // The loop does not stop at the first failure. Every node is checked, so
                        // messages from all failing fields are gathered in one pass.
                        foreach (var node in validationContext.Nodes)
                        {
                            // Each node applies its own rules. The result only marks an error when
                            // the node also supplies messages, as checked below.
                            isValid = node.Validate();
                            if (!isValid)
                            {
                                // A node that fails but has null ValidationMessages does not set
                                // hasErrors. For example, if Year fails with no messages and all
                                // other nodes pass, hasErrors stays false and the save goes ahead.
                                if (node.ValidationMessages != null)
                                {
                                    hasErrors = true;
                                    // The node's messages are copied onto the model, so the
                                    // re-rendered view can show them next to the rest of the
                                    // model's messages.
                                    Model.AddValidationMessages(node.ValidationMessages);
                                }
                            }
                        }
                        // For example, if ContactEmail fails with one message and the other nodes
                        // pass, hasErrors is true and Model.IsValid becomes false. The method then
                        // takes the error branch instead of saving.
                        Model.IsValid = !hasErrors;
                    }
                }
            }
            // This is read again because the validation block above may have just set
            // Model.IsValid to false.
            if (Model.IsValid)
            {
                // This stays EmptyResult when a guard fails on an AJAX request. The caller then
                // gets an empty response, and the added message stays on the model.
                ActionResult resultAux = new EmptyResult();
                // The credit check uses the key
                // "AnnualPurchasingPlanEdit.SaveProceedPurchasingPlan". The credit recording below
                // uses the same key with ScreenCode and a dot in front.
                if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.SaveProceedPurchasingPlan"))
                {
                    // The before hook can veto the action. SaveProceedPurchasingPlanInternal runs
                    // only when the hook returns true.
                    if (ExecuteBeforeActionMetaAction("SaveProceedPurchasingPlan"))
                    {
                        // Derived classes override the Internal method to do the real work. Its
                        // result becomes the response for this action.
                        resultAux = SaveProceedPurchasingPlanInternal(frmData);
                        // The after hook runs once the Internal method has returned and before the
                        // success check. It does not run if the Internal method throws.
                        ExecuteAfterActionMetaAction("SaveProceedPurchasingPlan");
                        // Credit use is recorded only when IsActionSuccesful returns true, after
                        // both hooks have run.
                        if (IsActionSuccesful())
                        {
                            // The key is built by prefixing ScreenCode. For example, with a
                            // ScreenCode of "S1" it becomes
                            // "S1.AnnualPurchasingPlanEdit.SaveProceedPurchasingPlan".
                            CreditManagementHelper.CreditViewAction(this,ScreenCode+".AnnualPurchasingPlanEdit.SaveProceedPurchasingPlan","AnnualPurchasingPlanEdit","BusinessLine");
                        }
                    }
                    else
                    {
                        // The failure message is added before the AJAX check, so it is on the
                        // model whether or not a view is rendered.
                        AddExecuteBeforeActionFailedMessage("SaveProceedPurchasingPlan");
                        if(!Request.IsAjaxRequest()){
                            // The elements are rebuilt before View is called, so the re-rendered
                            // page has its controls for the current model state.
                            InitializeElements();
                            resultAux = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // With insufficient credits neither hook runs and neither does the Internal
                    // method. The request only carries the message back.
                    AddCreditsInsufficientMessage();
                    if(!Request.IsAjaxRequest()){
                        InitializeElements();
                        resultAux = View(ViewName, Model);
                    }
                }
                return resultAux;
            }
            else
            {
                // An AJAX post that fails validation gets an empty result. The messages added
                // during validation stay on the model, and this response does not render them.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                // A normal post that fails validation gets the full page back with the same model,
                // so the user sees the submitted values and the validation messages.
                InitializeElements();
                return View(ViewName, Model);
            }
        }
        /// <summary>
        /// Internal method used by action 'SaveProceedPurchasingPlan'. Do not call directly.
        /// Method used to perform action 'SaveProceedPurchasingPlan'
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        protected virtual ActionResult SaveProceedPurchasingPlanInternal(FormCollection frmData)
        {
            // The base behaviour is to rebuild the elements and render the current view with the
            // model. An override replaces this with the action's own work.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Calls other methods to add validation nodes for action resulting in invocation of the 'SaveProceedPurchasingPlan' method
        /// Indicates that it is possible to override this method in derived classes
        /// </summary>
        protected virtual void AddValidationNodesForSaveProceedPurchasingPlan()
        {         }
        /// <summary>
        /// Clean filters applied  to super AquisitionList
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        /// <returns></returns>
        public ActionResult CleanAcquisitionsFilter(FormCollection frmData)
        {
            // As in SaveProceedPurchasingPlan, a null model is created only when storage is off,
            // and the form values are applied before anything else.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                    InitializeModel();
            }

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // This action has no validation gate. It goes ahead even when the model holds invalid
            // values, as long as the credit check and the before hook pass.
            ActionResult resultAux = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.CleanAcquisitionsFilter"))
            {
                if (ExecuteBeforeActionMetaAction("CleanAcquisitionsFilter"))
                {
                    // The Internal method is where a derived class resets the acquisitions filter.
                    // The base version only re-renders.
                    resultAux = CleanAcquisitionsFilterInternal(frmData);
                    ExecuteAfterActionMetaAction("CleanAcquisitionsFilter");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode+".AnnualPurchasingPlanEdit.CleanAcquisitionsFilter","AnnualPurchasingPlanEdit","BusinessLine");
                    }
                }
                else
                {
                    // When the before hook fails, a non-AJAX request gets the unchanged page with
                    // the message. An AJAX request gets an empty result.
                    AddExecuteBeforeActionFailedMessage("CleanAcquisitionsFilter");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAux = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAux = View(ViewName, Model);
                }
            }
            return resultAux;
        }
        /// <summary>
        /// Internal method used by action 'CleanAcquisitionsFilter'. Do not call directly.
        /// Method used to perform action 'CleanAcquisitionsFilter'
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        protected virtual ActionResult CleanAcquisitionsFilterInternal(FormCollection frmData)
        {
            // The base implementation rebuilds the elements and renders ViewName with the current
            // model. It does not change the model.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Clean filters applied  to super NeedsList
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        /// <returns></returns>
        public ActionResult CleanNeedsFilter(FormCollection frmData)
        {
            // The model is created on demand only when storage is off. Submitted values are then
            // applied before the filter action runs.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                    InitializeModel();
            }

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // Like the other filter action, this one is not validated first, so the needs filter
            // can be cleared while other fields are still invalid.
            ActionResult resultAux = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.CleanNeedsFilter"))
            {
                if (ExecuteBeforeActionMetaAction("CleanNeedsFilter"))
                {
                    // CleanNeedsFilterInternal is the override point for the filter reset. Its
                    // result is returned only when the before hook allowed it.
                    resultAux = CleanNeedsFilterInternal(frmData);
                    ExecuteAfterActionMetaAction("CleanNeedsFilter");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode+".AnnualPurchasingPlanEdit.CleanNeedsFilter","AnnualPurchasingPlanEdit","BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CleanNeedsFilter");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAux = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAux = View(ViewName, Model);
                }
            }
            return resultAux;
        }
        /// <summary>
        /// Internal method used by action 'CleanNeedsFilter'. Do not call directly.
        /// Method used to perform action 'CleanNeedsFilter'
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        protected virtual ActionResult CleanNeedsFilterInternal(FormCollection frmData)
        {
            // The base version re-renders ViewName with the model after rebuilding the elements.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Modified an closed plan to try new distributions
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        /// <returns></returns>
        public ActionResult ModifyPurchasingPlan(FormCollection frmData)
        {
            // The model is created on demand only when storage is off, and the posted values are
            // copied in before the action runs.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                    InitializeModel();
            }

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // ModifyPurchasingPlan goes through the credit check and hooks without validating the
            // form first.
            ActionResult resultAux = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ModifyPurchasingPlan"))
            {
                if (ExecuteBeforeActionMetaAction("ModifyPurchasingPlan"))
                {
                    // ModifyPurchasingPlanInternal is the override point. The after hook and the
                    // credit recording follow only on this path.
                    resultAux = ModifyPurchasingPlanInternal(frmData);
                    ExecuteAfterActionMetaAction("ModifyPurchasingPlan");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode+".AnnualPurchasingPlanEdit.ModifyPurchasingPlan","AnnualPurchasingPlanEdit","BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ModifyPurchasingPlan");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAux = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAux = View(ViewName, Model);
                }
            }
            return resultAux;
        }
        /// <summary>
        /// Internal method used by action 'ModifyPurchasingPlan'. Do not call directly.
        /// Method used to perform action 'ModifyPurchasingPlan'
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        protected virtual ActionResult ModifyPurchasingPlanInternal(FormCollection frmData)
        {
            // The base version rebuilds the elements and renders the current model.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// CloseAction of dialog modal CancelDialog
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        /// <returns></returns>
        public ActionResult CancelDialogModalAction(FormCollection frmData)
        {
            // The dialog close action still applies the posted form values, so any edits made on
            // the page before closing are kept in the model.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                    InitializeModel();
            }

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // No validation runs here, so closing the dialog is not blocked by invalid fields
            // elsewhere on the form.
            ActionResult resultAux = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.CancelDialogModalAction"))
            {
                if (ExecuteBeforeActionMetaAction("CancelDialogModalAction"))
                {
                    // CancelDialogModalActionInternal is the override point for what closing the
                    // CancelDialog does.
                    resultAux = CancelDialogModalActionInternal(frmData);
                    ExecuteAfterActionMetaAction("CancelDialogModalAction");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode+".AnnualPurchasingPlanEdit.CancelDialogModalAction","AnnualPurchasingPlanEdit","BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CancelDialogModalAction");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAux = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAux = View(ViewName, Model);
                }
            }
            return resultAux;
        }
        /// <summary>
        /// Internal method used by action 'CancelDialogModalAction'. Do not call directly.
        /// Method used to perform action 'CancelDialogModalAction'
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
		protected virtual ActionResult CancelDialogModalActionInternal(FormCollection frmData)
        {
            // The base version re-renders the page with the current model.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// CloseAction of dialog modal CancelAccessDialog
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        /// <returns></returns>
        public ActionResult CancelAccessDialogModalAction(FormCollection frmData)
        {
            // As with the other dialog close action, the posted form values are applied even
            // though the action only closes a dialog.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                    InitializeModel();
            }

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // The credit key here is "AnnualPurchasingPlanEdit.CancelAccessDialogModalAction",
            // which is separate from the other dialog's key.
            ActionResult resultAux = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.CancelAccessDialogModalAction"))
            {
                if (ExecuteBeforeActionMetaAction("CancelAccessDialogModalAction"))
                {
                    // CancelAccessDialogModalActionInternal is the override point for closing the
                    // CancelAccessDialog.
                    resultAux = CancelAccessDialogModalActionInternal(frmData);
                    ExecuteAfterActionMetaAction("CancelAccessDialogModalAction");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode+".AnnualPurchasingPlanEdit.CancelAccessDialogModalAction","AnnualPurchasingPlanEdit","BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CancelAccessDialogModalAction");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAux = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAux = View(ViewName, Model);
                }
            }
            return resultAux;
        }
        /// <summary>
        /// Internal method used by action 'CancelAccessDialogModalAction'. Do not call directly.
        /// Method used to perform action 'CancelAccessDialogModalAction'
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
		protected virtual ActionResult CancelAccessDialogModalActionInternal(FormCollection frmData)
        {
            // The base version re-renders the page with the current model.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// ChangeDocState of action ChangeDocState
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        /// <returns></returns>
        public ActionResult ChangeDocState(FormCollection frmData)
        {
            // A state change also applies the submitted values first, so the Internal method sees
            // the current form contents.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                    InitializeModel();
            }

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // ChangeDocState is not gated by validation. Any field checks a state change needs
            // have to be done in the hooks or in the override.
            ActionResult resultAux = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ChangeDocState"))
            {
                if (ExecuteBeforeActionMetaAction("ChangeDocState"))
                {
                    // ChangeDocStateInternal is the override point for the state change. The after
                    // hook and the credit recording follow it.
                    resultAux = ChangeDocStateInternal(frmData);
                    ExecuteAfterActionMetaAction("ChangeDocState");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode+".AnnualPurchasingPlanEdit.ChangeDocState","AnnualPurchasingPlanEdit","BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeDocState");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAux = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAux = View(ViewName, Model);
                }
            }
            return resultAux;
        }
        /// <summary>
        /// Internal method used by action 'ChangeDocState'. Do not call directly.
        /// Method used to perform action 'ChangeDocState'
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            // The base version rebuilds the elements and renders the current model.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Confirms the dissociation of a procedure
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        /// <returns></returns>
        public ActionResult ConfirmDissociateProcedure(FormCollection frmData)
        {
            // The model is created on demand only when storage is off, and the posted values are
            // applied before the dissociation is confirmed.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                    InitializeModel();
            }

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // There is no validation gate, so the confirmation can go ahead even when other fields
            // on the form are invalid.
            ActionResult resultAux = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ConfirmDissociateProcedure"))
            {
                if (ExecuteBeforeActionMetaAction("ConfirmDissociateProcedure"))
                {
                    // ConfirmDissociateProcedureInternal is the override point for the
                    // dissociation itself.
                    resultAux = ConfirmDissociateProcedureInternal(frmData);
                    ExecuteAfterActionMetaAction("ConfirmDissociateProcedure");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode+".AnnualPurchasingPlanEdit.ConfirmDissociateProcedure","AnnualPurchasingPlanEdit","BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmDissociateProcedure");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAux = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAux = View(ViewName, Model);
                }
            }
            return resultAux;
        }
        /// <summary>
        /// Internal method used by action 'ConfirmDissociateProcedure'. Do not call directly.
        /// Method used to perform action 'ConfirmDissociateProcedure'
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        protected virtual ActionResult ConfirmDissociateProcedureInternal(FormCollection frmData)
        {
            // The base version re-renders the page with the current model.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Fill the model with the form submited by the main view form
        /// </summary>
        /// <param name="frmData">Rendered HTML form elements</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Update all reference data norm version values for all nodes in 'StepsForm'
        /// </summary>
        private void StepsFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <summary>
        /// Updates extensible attributes nodes on client when have extensible attributes nodes
        /// </summary>
        private void StepsFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Update all reference data norm version values for all nodes in 'MainForm'
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <summary>
        /// Updates extensible attributes nodes on client when have extensible attributes nodes
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Overriden method called to obtain a new instance of the model for this controller
        /// </summary>
        /// <returns></returns>
        protected override AnnualPurchasingPlanEditModel CreateModel() { return new AnnualPurchasingPlanEditModel(_currentInitAction, _currentPerspective); }
        /// <summary>
        /// Entry point for action 'View'
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(long? id, string hidePreviousVersionsStep, string docUniqueIdentifier)
        {
            // The route arguments are kept in fields because ViewInternal and the initialization
            // steps take no parameters. Those steps can read them later in this request.
            _viewId = id;
            _viewHidePreviousVersionsStep = hidePreviousVersionsStep;
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            // Only with storage enabled is a new model built here. Otherwise Model is left as it
            // is before the credit check.
            if (ModelStorageEnabled)
            {
                // The before and after hooks bracket the model's construction, so overrides can
                // prepare for the new instance and adjust it.
                this.BeforeModelInstanciation();
                // The perspective is cast from _currentPerspective when it has a value. When it is
                // null it falls back to 2. For example, a null _currentPerspective gives
                // (AnnualPurchasingPlanEditPerspectiveEnum)2.
                this.Model = new AnnualPurchasingPlanEditModel(AnnualPurchasingPlanEditInitActionEnum.View, (AnnualPurchasingPlanEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 2));
                this.AfterModelInstanciation();
                // The set-up order is fixed: step manager, then model attributes, then the bound
                // arguments, then the default values, then the context URL.
                InitializeStepManager();
                InitializeModelAttributes();
                // The bound arguments are processed after the attributes are initialized and
                // before SetModelDefaultValues runs.
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // Unlike the posted actions, View applies no form values because a GET carries none.
            // It goes straight to the credit check.
            ActionResult resultAux = new EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    // ViewInternal takes no form data. It relies on the fields set at the start of
                    // this method and on the model built above.
                    resultAux = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        // The credit key for View follows the same ScreenCode-prefixed pattern as
                        // the posted actions.
                        CreditManagementHelper.CreditViewAction(this,ScreenCode+".AnnualPurchasingPlanEdit.View","AnnualPurchasingPlanEdit","BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAux = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAux = View(ViewName, Model);
                }
            }
            return resultAux;
        }
        /// <summary>
        /// Internal method used by action 'View'. Do not call directly.
        /// Method used to perform action 'View'
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult ViewInternal()
        {
            // InitModel runs before anything is rendered. If it leads to a redirect, the method
            // stops at the check below and returns an empty result.
            InitModel();
            // When a redirect is under way, nothing is rendered, so the redirect response is not
            // overwritten by a view.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // AvoidInitializingElements lets a derived class skip building the elements and the
            // view actions, for example when it sets them up itself.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            // AvoidRender lets an override produce no view. The method then returns an empty
            // result even though the model was initialized.
            if (!AvoidRender)
            {
                return View(ViewName, Model);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Method used to process view-bound arguments
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
            
        }
        /// <summary>
        /// Returns a base url to access the current instance
        /// </summary>
        /// <returns></returns>
        protected virtual string GetViewHyperLink()
        {
            // The URL is relative and carries only the Perspective query value. For example, if
            // CurrentPerspective formats as "2", the result is
            // "App/AnnualPurchasingPlanEdit/View?Perspective=2".
            StringBuilder sbUrl = new StringBuilder();
            sbUrl.Append("App/AnnualPurchasingPlanEdit/View");
            // The value comes from Model.CurrentPerspective and not from _currentPerspective.
            // Model must be set before this is called.
            sbUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective );
            return sbUrl.ToString();
        }

    }
}
