/*
 * Handles GET requests that report a changed budget-origin checkbox on the procedure edit screen
 * and copy each new value into the SIIFIntegration branch of the current request model. Each of
 * the eight actions takes the same path. It stores its nullable bool argument in its own field.
 * When model storage is enabled, it applies that value through an overridable process method and
 * refreshes the context URL. It then checks credits and the before-action meta action, runs an
 * overridable internal handler that rebuilds the view, and runs the after-action meta action.
 * Credit use is recorded only when the action reports success.
 */
using System;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MenuModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using AlneDex.BLTemplate.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.MetaModel;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Archive;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// The action parameter value cached so that instance
        /// specific method handlers can process it as they wish.
        /// </summary>
        private Nullable<bool> _budgetOriginGPUCCheckChangedBudgetOriginGPUCCheckValue;
        /// <summary>
        /// Takes the new state of one checkbox as a nullable bool. A request without the parameter
        /// binds null, and that null is written into the model just like true or false. The value
        /// is applied to the model first. The request then has to pass the credit gate and the
        /// before-action gate, and only when both pass is the view rebuilt and credit use recorded.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult BudgetOriginGPUCCheckChanged(Nullable<bool> budgetOriginGPUCCheckValue)
        {
            //caching the parameter value(s) for handling over the current model storage data
            _budgetOriginGPUCCheckChangedBudgetOriginGPUCCheckValue = budgetOriginGPUCCheckValue;

            // The model is written before any credit or meta-action check. When storage is
            // enabled, the new checkbox value therefore stays in the model even if the request is
            // refused afterwards for credits or by the before-action.
            if (ModelStorageEnabled)
            {
                // Reads the cached field rather than the parameter, so an override of the process
                // method gets the value without a signature change.
                ProcessBudgetOriginGPUCCheckChangedBoundArguments();
                // Comes after the model change so the context URL is refreshed once the model
                // already holds the new value.
                UpdateCurrentContextUrl();
            }

            // Remains the result on refused AJAX requests. Those get an empty body, while the
            // failure message is only added to the controller.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // The check uses the key "ProcedureEdit.BudgetOriginGPUCCheckChanged", while the
            // recording call below prefixes ScreenCode. With ScreenCode "S1", for example, the
            // recorded key is "S1.ProcedureEdit.BudgetOriginGPUCCheckChanged", so the two strings
            // differ.
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginGPUCCheckChanged"))
            {
                // A false return skips the internal handler, the after-action and the credit
                // recording, and leads to the failure branch below.
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginGPUCCheckChanged"))
                {
                    // The returned ViewResult is executed only after this action returns. Changes
                    // that the after-action makes to the same model object therefore still show in
                    // the rendered page.
                    result = BudgetOriginGPUCCheckChangedInternal();
                    // Runs whether or not the action succeeded; success is judged only after this
                    // call.
                    this.ExecuteAfterActionMetaAction("BudgetOriginGPUCCheckChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Passes the screen-qualified action key together with the fixed strings
                        // "ProcedureEdit" and "BusinessLine". It is reached only when both gates
                        // passed and the action reports success.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.BudgetOriginGPUCCheckChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The before-action refused the request, so neither the internal handler nor
                    // the after-action runs.
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginGPUCCheckChanged");
                    // Non-AJAX callers get the full page back with the message. AJAX callers fall
                    // through to the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        // Only elements are initialized on this path. View actions are not
                        // refreshed, unlike in the internal handler.
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                    // Credits were insufficient, so none of the meta actions run and nothing is
                    // recorded.
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        // Renders the model, which already carries the new checkbox value when
                        // storage is enabled.
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }
        /// <summary>
        /// Runs only after both gates pass. It rebuilds the elements, then the view actions, and
        /// returns the configured view with the current model. Override it to change what a
        /// successful change renders.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult BudgetOriginGPUCCheckChangedInternal()
        {
            InitializeElements();
            //refreshing view code
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Dynamic TreeModel processor for the named bound arguments
        /// </summary>
        protected virtual void ProcessBudgetOriginGPUCCheckChangedBoundArguments()
        {
            // Expects CurrentRequest and its SIIFIntegration node to carry values. The cached
            // value, including null, replaces GeneralPurposeUnrestrictedCategoriesCheck, so a
            // missing parameter clears that checkbox state in the model.
            Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value = _budgetOriginGPUCCheckChangedBudgetOriginGPUCCheckValue;
        }

        /// <summary>
        /// The action parameter value cached so that instance
        /// specific method handlers can process it as they wish.
        /// </summary>
        private Nullable<bool> _budgetOriginSACheckChangedBudgetOriginSACheckValue;
        /// <summary>
        /// Same sequence as the action above, for the checkbox stored in SpecialAllocationsCheck.
        /// The bound value is cached in its own field, so the value cached by another action is not
        /// touched.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult BudgetOriginSACheckChanged(Nullable<bool> budgetOriginSACheckValue)
        {
            //caching the parameter value(s) for handling over the current model storage data
            _budgetOriginSACheckChangedBudgetOriginSACheckValue = budgetOriginSACheckValue;

            // When storage is disabled, the value is cached but not written to the model by this
            // action.
            if (ModelStorageEnabled)
            {
                ProcessBudgetOriginSACheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Empty unless one of the branches below assigns a view.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // The key here has no ScreenCode prefix, unlike the key passed when credit use is
            // recorded.
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginSACheckChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginSACheckChanged"))
                {
                    result = BudgetOriginSACheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginSACheckChanged");
                    // The after-action has already run at this point, so a failure it reports also
                    // prevents the recording.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.BudgetOriginSACheckChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginSACheckChanged");
                    // Only non-AJAX requests are re-rendered on refusal.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                    // The message is added even for AJAX requests, although they receive an empty
                    // result.
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }
        /// <summary>
        /// Element initialization must come before the view-action refresh because both run against
        /// the same Model that the view then receives.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult BudgetOriginSACheckChangedInternal()
        {
            InitializeElements();
            //refreshing view code
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Dynamic TreeModel processor for the named bound arguments
        /// </summary>
        protected virtual void ProcessBudgetOriginSACheckChangedBoundArguments()
        {
            // Overwrites SpecialAllocationsCheck with the cached value. A null argument leaves
            // that check without a value.
            Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value = _budgetOriginSACheckChangedBudgetOriginSACheckValue;
        }

        /// <summary>
        /// The action parameter value cached so that instance
        /// specific method handlers can process it as they wish.
        /// </summary>
        private Nullable<bool> _budgetOriginIRCheckChangedBudgetOriginIRCheckValue;
        /// <summary>
        /// Applies the checkbox stored in IndigenousReservesCheck, using the same gate order as the
        /// other actions.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult BudgetOriginIRCheckChanged(Nullable<bool> budgetOriginIRCheckValue)
        {
            //caching the parameter value(s) for handling over the current model storage data
            _budgetOriginIRCheckChangedBudgetOriginIRCheckValue = budgetOriginIRCheckValue;

            // The model write depends only on this flag, not on credits or meta actions.
            if (ModelStorageEnabled)
            {
                ProcessBudgetOriginIRCheckChangedBoundArguments();
                // Runs after the process method, so an override that changes more of the model is
                // included in the refreshed context URL.
                UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // With too few credits, the model keeps the value written above, but the view is not
            // rebuilt through the internal handler.
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginIRCheckChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginIRCheckChanged"))
                {
                    result = BudgetOriginIRCheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginIRCheckChanged");
                    // Credit use is recorded only when both this check and the earlier gates
                    // succeed.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.BudgetOriginIRCheckChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginIRCheckChanged");
                    // AJAX callers get the empty result, and the page is not refreshed.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }
        /// <summary>
        /// Called only from the success branch of its action. Overriding it does not affect the
        /// refusal branches, which render the view themselves.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult BudgetOriginIRCheckChangedInternal()
        {
            InitializeElements();
            //refreshing view code
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Dynamic TreeModel processor for the named bound arguments
        /// </summary>
        protected virtual void ProcessBudgetOriginIRCheckChangedBoundArguments()
        {
            // Writes the cached value into IndigenousReservesCheck. This needs the CurrentRequest
            // and SIIFIntegration values along the path to be set.
            Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value = _budgetOriginIRCheckChangedBudgetOriginIRCheckValue;
        }

        /// <summary>
        /// The action parameter value cached so that instance
        /// specific method handlers can process it as they wish.
        /// </summary>
        private Nullable<bool> _budgetOriginSFPCheckChangedBudgetOriginSFPCheckValue;
        /// <summary>
        /// Applies the checkbox stored in SchoolFeedingProgramsCheck. The parameter name must match
        /// the query key budgetOriginSFPCheckValue for the value to bind; otherwise it is null.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult BudgetOriginSFPCheckChanged(Nullable<bool> budgetOriginSFPCheckValue)
        {
            //caching the parameter value(s) for handling over the current model storage data
            _budgetOriginSFPCheckChangedBudgetOriginSFPCheckValue = budgetOriginSFPCheckValue;

            // Any value cached by an earlier request on this controller instance is replaced
            // before this check.
            if (ModelStorageEnabled)
            {
                ProcessBudgetOriginSFPCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginSFPCheckChanged"))
            {
                // The meta-action name passed here lacks the "ProcedureEdit." prefix used in the
                // credit key.
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginSFPCheckChanged"))
                {
                    result = BudgetOriginSFPCheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginSFPCheckChanged");
                    // Recording is skipped when the action is unsuccessful, even though the
                    // internal handler already produced a view.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.BudgetOriginSFPCheckChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginSFPCheckChanged");
                    // The refusal re-render uses the same ViewName as the success path.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }
        /// <summary>
        /// Rebuilds elements and view actions before returning the view, so the view sees the
        /// updated checkbox.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult BudgetOriginSFPCheckChangedInternal()
        {
            InitializeElements();
            //refreshing view code
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Dynamic TreeModel processor for the named bound arguments
        /// </summary>
        protected virtual void ProcessBudgetOriginSFPCheckChangedBoundArguments()
        {
            // Sets SchoolFeedingProgramsCheck from the cached field, with null clearing the stored
            // state.
            Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value = _budgetOriginSFPCheckChangedBudgetOriginSFPCheckValue;
        }

        /// <summary>
        /// The action parameter value cached so that instance
        /// specific method handlers can process it as they wish.
        /// </summary>
        private Nullable<bool> _budgetOriginMBMRCheckChangedBudgetOriginMBMRCheckValue;
        /// <summary>
        /// Applies the checkbox stored in MunicipalitiesBanksMagdalenaRiverCheck, with the same
        /// caching and gating as the other checkbox actions.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult BudgetOriginMBMRCheckChanged(Nullable<bool> budgetOriginMBMRCheckValue)
        {
            //caching the parameter value(s) for handling over the current model storage data
            _budgetOriginMBMRCheckChangedBudgetOriginMBMRCheckValue = budgetOriginMBMRCheckValue;

            // Skipped when storage is disabled; the credit and meta-action gates still run either
            // way.
            if (ModelStorageEnabled)
            {
                ProcessBudgetOriginMBMRCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // Each checkbox action checks its own credit key, so credits are judged per action
            // name.
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginMBMRCheckChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginMBMRCheckChanged"))
                {
                    result = BudgetOriginMBMRCheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginMBMRCheckChanged");
                    // Success is read after the after-action, so that action can still affect the
                    // outcome.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.BudgetOriginMBMRCheckChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginMBMRCheckChanged");
                    // The else branch of the before-action check renders only for non-AJAX
                    // requests.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }
        /// <summary>
        /// Default success handler for this checkbox; it returns the full edit view rather than a
        /// partial.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult BudgetOriginMBMRCheckChangedInternal()
        {
            InitializeElements();
            //refreshing view code
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Dynamic TreeModel processor for the named bound arguments
        /// </summary>
        protected virtual void ProcessBudgetOriginMBMRCheckChangedBoundArguments()
        {
            // Stores the cached value in MunicipalitiesBanksMagdalenaRiverCheck on the
            // SIIFIntegration node.
            Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value = _budgetOriginMBMRCheckChangedBudgetOriginMBMRCheckValue;
        }

        /// <summary>
        /// The action parameter value cached so that instance
        /// specific method handlers can process it as they wish.
        /// </summary>
        private Nullable<bool> _budgetOriginDWBSCheckChangedBudgetOriginDWBSCheckValue;
        /// <summary>
        /// Applies the checkbox stored in DrinkingWaterAndBasicSanitationCheck, following the same
        /// order: cache, model write, credit gate, before-action, handler, after-action, recording.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult BudgetOriginDWBSCheckChanged(Nullable<bool> budgetOriginDWBSCheckValue)
        {
            //caching the parameter value(s) for handling over the current model storage data
            _budgetOriginDWBSCheckChangedBudgetOriginDWBSCheckValue = budgetOriginDWBSCheckValue;

            // A false flag leaves both the model and the context URL unchanged here.
            if (ModelStorageEnabled)
            {
                ProcessBudgetOriginDWBSCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // If this check fails, the before-action meta action is never run.
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginDWBSCheckChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginDWBSCheckChanged"))
                {
                    result = BudgetOriginDWBSCheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginDWBSCheckChanged");
                    if (this.IsActionSuccesful())
                    {
                        // The fixed strings passed here match those used by the other checkbox
                        // actions.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.BudgetOriginDWBSCheckChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginDWBSCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                    // Adds the insufficient-credits message and then re-renders only when the
                    // request is not AJAX.
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }
        /// <summary>
        /// Overridable success path for this checkbox; the view is built from Model after elements
        /// and view actions are initialized.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult BudgetOriginDWBSCheckChangedInternal()
        {
            InitializeElements();
            //refreshing view code
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Dynamic TreeModel processor for the named bound arguments
        /// </summary>
        protected virtual void ProcessBudgetOriginDWBSCheckChangedBoundArguments()
        {
            // Writes the cached value into DrinkingWaterAndBasicSanitationCheck, overwriting any
            // earlier value.
            Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value = _budgetOriginDWBSCheckChangedBudgetOriginDWBSCheckValue;
        }

        /// <summary>
        /// The action parameter value cached so that instance
        /// specific method handlers can process it as they wish.
        /// </summary>
        private Nullable<bool> _budgetOriginCECCCheckChangedBudgetOriginCECCCheckValue;
        /// <summary>
        /// Applies the checkbox stored in ComprehensiveEarlyChildhoodCareCheck, with the same gates
        /// as the others.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult BudgetOriginCECCCheckChanged(Nullable<bool> budgetOriginCECCCheckValue)
        {
            //caching the parameter value(s) for handling over the current model storage data
            _budgetOriginCECCCheckChangedBudgetOriginCECCCheckValue = budgetOriginCECCCheckValue;

            // The model is changed first, so a refused request still leaves the new value stored.
            if (ModelStorageEnabled)
            {
                ProcessBudgetOriginCECCCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // The credit key ends with the action name, as for each of the other checkbox actions.
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginCECCCheckChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginCECCCheckChanged"))
                {
                    result = BudgetOriginCECCCheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginCECCCheckChanged");
                    // Only successful actions are passed to CreditManagementHelper.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.BudgetOriginCECCCheckChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginCECCCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                    // Reached when credits are insufficient; the before-action is not consulted on
                    // this path.
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }
        /// <summary>
        /// Rebuilds the edit view for a successful change to this checkbox.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult BudgetOriginCECCCheckChangedInternal()
        {
            InitializeElements();
            //refreshing view code
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Dynamic TreeModel processor for the named bound arguments
        /// </summary>
        protected virtual void ProcessBudgetOriginCECCCheckChangedBoundArguments()
        {
            // Sets ComprehensiveEarlyChildhoodCareCheck from the cached value; null leaves it
            // without a value.
            Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value = _budgetOriginCECCCheckChangedBudgetOriginCECCCheckValue;
        }

        /// <summary>
        /// The action parameter value cached so that instance
        /// specific method handlers can process it as they wish.
        /// </summary>
        private Nullable<bool> _budgetOriginGRSCheckChangedBudgetOriginGRSCheckValue;
        /// <summary>
        /// Applies the checkbox stored in GeneralRoyaltySystemCheck, the last of the checkbox
        /// actions on this controller.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult BudgetOriginGRSCheckChanged(Nullable<bool> budgetOriginGRSCheckValue)
        {
            //caching the parameter value(s) for handling over the current model storage data
            _budgetOriginGRSCheckChangedBudgetOriginGRSCheckValue = budgetOriginGRSCheckValue;

            // The cached field is set even when this block is skipped, so an override of the
            // process method can read it later in the same request.
            if (ModelStorageEnabled)
            {
                ProcessBudgetOriginGRSCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginGRSCheckChanged"))
            {
                // When this returns false, the empty result is replaced only for non-AJAX
                // requests.
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginGRSCheckChanged"))
                {
                    result = BudgetOriginGRSCheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginGRSCheckChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Recorded with the ScreenCode-prefixed key only after a successful
                        // action.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.BudgetOriginGRSCheckChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginGRSCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                    // The message is queued before any rendering so that the re-rendered page can
                    // show it.
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }
        /// <summary>
        /// Default success handler for this checkbox; it initializes elements, then view actions,
        /// and returns the view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult BudgetOriginGRSCheckChangedInternal()
        {
            InitializeElements();
            //refreshing view code
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Dynamic TreeModel processor for the named bound arguments
        /// </summary>
        protected virtual void ProcessBudgetOriginGRSCheckChangedBoundArguments()
        {
            // Writes the cached value into GeneralRoyaltySystemCheck on the SIIFIntegration node
            // of the current request.
            Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.Value = _budgetOriginGRSCheckChangedBudgetOriginGRSCheckValue;
        }
    }
}
