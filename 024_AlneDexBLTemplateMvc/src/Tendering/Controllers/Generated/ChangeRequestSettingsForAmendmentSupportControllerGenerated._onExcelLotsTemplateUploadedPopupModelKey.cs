using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.FilterAttributes;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Export;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Items;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcBase.Models.Base;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base for the amendment-settings screen controller. Every public action runs the same
    /// sequence: a null Model closes the modal, then a credit check, then the before hook, the
    /// virtual Internal method, the after hook, and a credit charge only if the action succeeded.
    /// Subclasses change behaviour by overriding the Internal and Process methods, not the public
    /// actions.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Used as the controller argument when charging credits. It must match the route name that
        /// the ViewName and ScreenCode properties also use.
        /// </summary>
        /// <summary>
        /// The popup-key and ID fields below are written at the start of their action, before any
        /// Process override runs. They hold only the current request's argument, so an override can
        /// read them without getting a separate parameter.
        /// </summary>
        private string _onExcelLotsTemplateUploadedPopupModelKey;
        private string _repaymentPlanAmendmentUploadPopupModelKey;
        /// <summary>
        /// Null when the request carries no amortizationID. Overrides that read this field must
        /// allow for that.
        /// </summary>
        private Int64? _updateSelectedAmortizationPlansAmortizationID;
        private string _onAmortizationPlanAddedPopupModelKey;
        private string _onAmendmentWarrantyDocumentAddedPopupModelKey;
        private string _onAmendmentWarrantyDocumentsUploadedPopupModelKey;
        /// <summary>
        /// This method executes the 'ExportLotsTemplate' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportLotsTemplate()
        {
            // Check Model precondition.
            if (Model == null) return CloseModal();
            // Stays an empty response when a check fails on an AJAX request. The caller then gets
            // no markup and only the queued message.
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            // This check key has no ScreenCode prefix, but the charge key passed to
            // CreditViewAction below does. Keep both strings as they are, or the check and the
            // charge will refer to different entries.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ExportLotsTemplate"))
            {
                if (ExecuteBeforeActionMetaAction("ExportLotsTemplate"))
                {
                    // Runs only when the before hook returns true. A false result skips both the
                    // logic and the after hook.
                    executionResult = this.ExportLotsTemplateInternal();
                    // Runs after the Internal result has been built but before it is returned, so
                    // this hook can still change the Model or the messages that the view will
                    // render.
                    ExecuteAfterActionMetaAction("ExportLotsTemplate");
                    // Checked after the after hook, so a failure reported by either the Internal
                    // method or the after hook means no credits are charged.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.ExportLotsTemplate", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is queued for every request type. Only non-AJAX requests
                    // get the full view re-rendered below.
                    AddExecuteBeforeActionFailedMessage("ExportLotsTemplate");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        // Elements must be initialised before View is called, because the view
                        // renders them. View actions are not set up on this fallback path.
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // No hook runs when credits are insufficient, so the before and after hooks never
                // see this request.
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'ExportLotsTemplate' application event.
        /// </summary>
        protected virtual ActionResult ExportLotsTemplateInternal()
        {
            // Default logic only re-renders the screen. Overrides replace this to do the real work
            // of the action.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// This method executes the 'OnLotsImportModeSelected' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnLotsImportModeSelected()
        {
            // Check Model precondition.
            if (Model == null) return CloseModal();
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            // The check key has no ScreenCode prefix here, unlike the charge key used further
            // down.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnLotsImportModeSelected"))
            {
                if (ExecuteBeforeActionMetaAction("OnLotsImportModeSelected"))
                {
                    executionResult = this.OnLotsImportModeSelectedInternal();
                    ExecuteAfterActionMetaAction("OnLotsImportModeSelected");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.OnLotsImportModeSelected", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnLotsImportModeSelected");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'OnLotsImportModeSelected' application event.
        /// </summary>
        protected virtual ActionResult OnLotsImportModeSelectedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// This method executes the 'OnExcelLotsTemplateUploaded' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnExcelLotsTemplateUploaded(String popupModelKey)
        {
            // Check if ModelStorageEnabled
            // then in normal execution
            // model will be restored and
            // then changes will persist
            _onExcelLotsTemplateUploadedPopupModelKey = popupModelKey;
            // When model storage is enabled, the restored model is updated from the bound
            // arguments first. The context URL is then refreshed so that later requests restore
            // the changed state. Both steps happen before the Model null check.
            if (ModelStorageEnabled)
            {
                // Runs before the Model null check, so an override must not assume that Model is
                // set.
                ProcessOnExcelLotsTemplateUploadedBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Check Model precondition.
            if (Model == null) return CloseModal();
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            // Actions that take arguments use the ScreenCode-prefixed key for both the credit
            // check and the charge.
            if (HasCreditsToPerformAction(ScreenCode+".ChangeRequestSettingsForAmendmentSupport.OnExcelLotsTemplateUploaded"))
            {
                if (ExecuteBeforeActionMetaAction("OnExcelLotsTemplateUploaded"))
                {
                    executionResult = this.OnExcelLotsTemplateUploadedInternal();
                    ExecuteAfterActionMetaAction("OnExcelLotsTemplateUploaded");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.OnExcelLotsTemplateUploaded", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnExcelLotsTemplateUploaded");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'OnExcelLotsTemplateUploaded' application event.
        /// </summary>
        protected virtual ActionResult OnExcelLotsTemplateUploadedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Implement this method and check for specified binding arguments to
        /// update the Model when posting back and skipping requery of design-time components.
        /// </summary>
        protected virtual void ProcessOnExcelLotsTemplateUploadedBoundArguments()
        {
        }
        /// <summary>
        /// This method executes the 'ValidateIfImportLotsHasTerminated' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ValidateIfImportLotsHasTerminated()
        {
            // Check Model precondition.
            if (Model == null) return CloseModal();
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ValidateIfImportLotsHasTerminated"))
            {
                if (ExecuteBeforeActionMetaAction("ValidateIfImportLotsHasTerminated"))
                {
                    executionResult = this.ValidateIfImportLotsHasTerminatedInternal();
                    ExecuteAfterActionMetaAction("ValidateIfImportLotsHasTerminated");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.ValidateIfImportLotsHasTerminated", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ValidateIfImportLotsHasTerminated");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'ValidateIfImportLotsHasTerminated' application event.
        /// </summary>
        protected virtual ActionResult ValidateIfImportLotsHasTerminatedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// This method executes the 'RepaymentPlanAmendmentUpload' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RepaymentPlanAmendmentUpload(String popupModelKey)
        {
            // Check if ModelStorageEnabled
            // then in normal execution
            // model will be restored and
            // then changes will persist
            _repaymentPlanAmendmentUploadPopupModelKey = popupModelKey;
            // Same restore-then-update order as the other upload actions. The popup key is already
            // in its field before the override runs.
            if (ModelStorageEnabled)
            {
                // Runs before the Model null check, so an override must not assume that Model is
                // set.
                ProcessRepaymentPlanAmendmentUploadBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Check Model precondition.
            if (Model == null) return CloseModal();
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            if (HasCreditsToPerformAction(ScreenCode+".ChangeRequestSettingsForAmendmentSupport.RepaymentPlanAmendmentUpload"))
            {
                if (ExecuteBeforeActionMetaAction("RepaymentPlanAmendmentUpload"))
                {
                    executionResult = this.RepaymentPlanAmendmentUploadInternal();
                    ExecuteAfterActionMetaAction("RepaymentPlanAmendmentUpload");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.RepaymentPlanAmendmentUpload", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RepaymentPlanAmendmentUpload");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'RepaymentPlanAmendmentUpload' application event.
        /// </summary>
        protected virtual ActionResult RepaymentPlanAmendmentUploadInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Implement this method and check for specified binding arguments to
        /// update the Model when posting back and skipping requery of design-time components.
        /// </summary>
        protected virtual void ProcessRepaymentPlanAmendmentUploadBoundArguments()
        {
        }
        /// <summary>
        /// This method executes the 'OpenRemovalDialog' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenRemovalDialog()
        {
            // Check Model precondition.
            if (Model == null) return CloseModal();
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            // The check key has no ScreenCode prefix here, unlike the charge key used further
            // down.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OpenRemovalDialog"))
            {
                if (ExecuteBeforeActionMetaAction("OpenRemovalDialog"))
                {
                    executionResult = this.OpenRemovalDialogInternal();
                    ExecuteAfterActionMetaAction("OpenRemovalDialog");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.OpenRemovalDialog", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OpenRemovalDialog");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'OpenRemovalDialog' application event.
        /// </summary>
        protected virtual ActionResult OpenRemovalDialogInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// This method executes the 'RemoveAmortizationPlan' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveAmortizationPlan()
        {
            // Check Model precondition.
            if (Model == null) return CloseModal();
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            // The check key has no ScreenCode prefix here, unlike the charge key used further
            // down.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.RemoveAmortizationPlan"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveAmortizationPlan"))
                {
                    executionResult = this.RemoveAmortizationPlanInternal();
                    ExecuteAfterActionMetaAction("RemoveAmortizationPlan");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.RemoveAmortizationPlan", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveAmortizationPlan");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'RemoveAmortizationPlan' application event.
        /// </summary>
        protected virtual ActionResult RemoveAmortizationPlanInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// This method executes the 'UpdateSelectedAmortizationPlans' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateSelectedAmortizationPlans(Int64? amortizationID)
        {
            // Check if ModelStorageEnabled
            // then in normal execution
            // model will be restored and
            // then changes will persist
            _updateSelectedAmortizationPlansAmortizationID = amortizationID;
            // The selected amortization ID is applied to the stored model before the credit check.
            // That update has already taken effect even if the credit check or the before hook
            // then fails.
            if (ModelStorageEnabled)
            {
                ProcessUpdateSelectedAmortizationPlansBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Check Model precondition.
            if (Model == null) return CloseModal();
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            if (HasCreditsToPerformAction(ScreenCode+".ChangeRequestSettingsForAmendmentSupport.UpdateSelectedAmortizationPlans"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateSelectedAmortizationPlans"))
                {
                    executionResult = this.UpdateSelectedAmortizationPlansInternal();
                    ExecuteAfterActionMetaAction("UpdateSelectedAmortizationPlans");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.UpdateSelectedAmortizationPlans", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateSelectedAmortizationPlans");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'UpdateSelectedAmortizationPlans' application event.
        /// </summary>
        protected virtual ActionResult UpdateSelectedAmortizationPlansInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Implement this method and check for specified binding arguments to
        /// update the Model when posting back and skipping requery of design-time components.
        /// </summary>
        protected virtual void ProcessUpdateSelectedAmortizationPlansBoundArguments()
        {
        }
        /// <summary>
        /// This method executes the 'OnAmortizationPlanAdded' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnAmortizationPlanAdded(String popupModelKey)
        {
            // Check if ModelStorageEnabled
            // then in normal execution
            // model will be restored and
            // then changes will persist
            _onAmortizationPlanAddedPopupModelKey = popupModelKey;
            // The popup key from the add-plan popup is applied before the checks. The popup key
            // lets an override find the popup's stored model.
            if (ModelStorageEnabled)
            {
                ProcessOnAmortizationPlanAddedBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Check Model precondition.
            if (Model == null) return CloseModal();
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            if (HasCreditsToPerformAction(ScreenCode+".ChangeRequestSettingsForAmendmentSupport.OnAmortizationPlanAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnAmortizationPlanAdded"))
                {
                    executionResult = this.OnAmortizationPlanAddedInternal();
                    ExecuteAfterActionMetaAction("OnAmortizationPlanAdded");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.OnAmortizationPlanAdded", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnAmortizationPlanAdded");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'OnAmortizationPlanAdded' application event.
        /// </summary>
        protected virtual ActionResult OnAmortizationPlanAddedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Implement this method and check for specified binding arguments to
        /// update the Model when posting back and skipping requery of design-time components.
        /// </summary>
        protected virtual void ProcessOnAmortizationPlanAddedBoundArguments()
        {
        }
        /// <summary>
        /// This method executes the 'RemoveAmendmentWarrantyDocuments' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveAmendmentWarrantyDocuments(String grdWarrantyDocsAmendmentGridSelection)
        {
            // Check if ModelStorageEnabled
            // then in normal execution
            // model will be restored and
            // then changes will persist
            if (ModelStorageEnabled && Model != null)
            {
                // The grid selection string is parsed into the model's selected warranty documents
                // before the hooks run. This lets the Internal override act on the posted
                // selection.
                ProcessRemoveAmendmentWarrantyDocumentsSelectionArguments(grdWarrantyDocsAmendmentGridSelection);
                UpdateCurrentContextUrl();
            }
            // Check Model precondition.
            if (Model == null) return CloseModal();
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            // The only POST action on this controller. The grid selection is sent in the form
            // data.
            if (HasCreditsToPerformAction(ScreenCode+".ChangeRequestSettingsForAmendmentSupport.RemoveAmendmentWarrantyDocuments"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveAmendmentWarrantyDocuments"))
                {
                    executionResult = this.RemoveAmendmentWarrantyDocumentsInternal();
                    ExecuteAfterActionMetaAction("RemoveAmendmentWarrantyDocuments");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.RemoveAmendmentWarrantyDocuments", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveAmendmentWarrantyDocuments");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'RemoveAmendmentWarrantyDocuments' application event.
        /// </summary>
        protected virtual ActionResult RemoveAmendmentWarrantyDocumentsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Processes the binding arguments of the 'RemoveAmendmentWarrantyDocuments' application event when posting
        /// back from the grid. Used for skipping requery of the design-time components.
        /// </summary>
        protected virtual void ProcessRemoveAmendmentWarrantyDocumentsSelectionArguments(String grdWarrantyDocsAmendmentGridSelection)
        {
            // Replaces the whole selection with the parsed list, not merging with earlier
            // selections. Only the rows posted in this request end up selected.
            Model.SelectedWarrantyDocs.SetValueFromSelectionList(ParseGridSelection(grdWarrantyDocsAmendmentGridSelection));
        }
        /// <summary>
        /// This method executes the 'OnAmendmentWarrantyDocumentAdded' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnAmendmentWarrantyDocumentAdded(String popupModelKey)
        {
            // Check if ModelStorageEnabled
            // then in normal execution
            // model will be restored and
            // then changes will persist
            _onAmendmentWarrantyDocumentAddedPopupModelKey = popupModelKey;
            // The popup key is stored and applied before the checks, the same way as in the other
            // popup-return actions.
            if (ModelStorageEnabled)
            {
                ProcessOnAmendmentWarrantyDocumentAddedBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Check Model precondition.
            if (Model == null) return CloseModal();
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            if (HasCreditsToPerformAction(ScreenCode+".ChangeRequestSettingsForAmendmentSupport.OnAmendmentWarrantyDocumentAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnAmendmentWarrantyDocumentAdded"))
                {
                    executionResult = this.OnAmendmentWarrantyDocumentAddedInternal();
                    ExecuteAfterActionMetaAction("OnAmendmentWarrantyDocumentAdded");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.OnAmendmentWarrantyDocumentAdded", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnAmendmentWarrantyDocumentAdded");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'OnAmendmentWarrantyDocumentAdded' application event.
        /// </summary>
        protected virtual ActionResult OnAmendmentWarrantyDocumentAddedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Implement this method and check for specified binding arguments to
        /// update the Model when posting back and skipping requery of design-time components.
        /// </summary>
        protected virtual void ProcessOnAmendmentWarrantyDocumentAddedBoundArguments()
        {
        }
        /// <summary>
        /// This method executes the 'OnAmendmentWarrantyDocumentsUploaded' application event upon user request.
        /// 
        /// <para>Checks preconditions and if any fail, reports error and shows default view.</para>
        /// <para>Invoke before action event.</para>
        /// <para>Execute application logic in the internal method.</para>
        /// <para>Invoke after action event.</para>
        /// Artificial event, allows external and internal code to be ran before/after the application event internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnAmendmentWarrantyDocumentsUploaded(String popupModelKey)
        {
            // Check if ModelStorageEnabled
            // then in normal execution
            // model will be restored and
            // then changes will persist
            _onAmendmentWarrantyDocumentsUploadedPopupModelKey = popupModelKey;
            // The uploaded-documents popup key is applied to the stored model before the credit
            // check and the hooks.
            if (ModelStorageEnabled)
            {
                ProcessOnAmendmentWarrantyDocumentsUploadedBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Check Model precondition.
            if (Model == null) return CloseModal();
            ActionResult executionResult = new EmptyResult(); // Continue normal execution.
            if (HasCreditsToPerformAction(ScreenCode+".ChangeRequestSettingsForAmendmentSupport.OnAmendmentWarrantyDocumentsUploaded"))
            {
                if (ExecuteBeforeActionMetaAction("OnAmendmentWarrantyDocumentsUploaded"))
                {
                    executionResult = this.OnAmendmentWarrantyDocumentsUploadedInternal();
                    ExecuteAfterActionMetaAction("OnAmendmentWarrantyDocumentsUploaded");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".ChangeRequestSettingsForAmendmentSupport.OnAmendmentWarrantyDocumentsUploaded", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnAmendmentWarrantyDocumentsUploaded");
                    // ReSharper disable once InconsistentNaming
                    var isAjaxRequest = Request.IsAjaxRequest();
                    if (!isAjaxRequest)
                    {
                        InitializeElements();
                        executionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // ReSharper disable once InconsistentNaming
                var isAjaxRequest = Request.IsAjaxRequest();
                if (!isAjaxRequest)
                {
                    InitializeElements();
                    executionResult = View(ViewName, Model);
                }
            }
            return executionResult;
        }
        /// <summary>
        /// Performs the internal logic of the 'OnAmendmentWarrantyDocumentsUploaded' application event.
        /// </summary>
        protected virtual ActionResult OnAmendmentWarrantyDocumentsUploadedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Implement this method and check for specified binding arguments to
        /// update the Model when posting back and skipping requery of design-time components.
        /// </summary>
        protected virtual void ProcessOnAmendmentWarrantyDocumentsUploadedBoundArguments()
        {
        }
    }
}
