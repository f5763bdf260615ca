/*
 * Handles POST requests from the funding-source checkboxes of the change-request amendment
 * settings screen, one public action per checkbox. Each action first stores the posted nullable
 * bool in its field; when model storage is enabled and a model is loaded, a matching
 * Process...BoundArguments method copies that value onto the current amendment's SIIFIntegration
 * and the context URL is refreshed. With no model the action just closes the modal. Otherwise it
 * checks credits, then a before-action rule, renders through its virtual ...Internal method, runs
 * the after-action rule and charges credits only if the action succeeded. A refused check adds a
 * message, and the view is re-rendered only for non-Ajax requests.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ListModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Archive.Client.Helpers;
using AlneDex.Archive.Client.Model;
using System.ComponentModel.DataAnnotations;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// This is the controller name passed to the credit helper when a checkbox action is
        /// charged.
        /// </summary>
        /// <summary>
        /// Each field holds the last posted value for one funding-source checkbox between the
        /// action and its Process...BoundArguments method. A null value stays null and is written
        /// to the amendment as null, not as false.
        /// </summary>
        private bool? _budgetOriginIRCheckChangedBudgetOriginIRCheckValue;

        /// <summary>
        /// Written by BudgetOriginSFPCheckChanged and read by
        /// ProcessBudgetOriginSFPCheckChangedBoundArguments, which copies it into
        /// SchoolFeedingProgramsCheck.
        /// </summary>
        private bool? _budgetOriginSFPCheckChangedBudgetOriginSFPCheckValue;

        /// <summary>
        /// Written by BudgetOriginMBMRCheckChanged and copied into
        /// MunicipalitiesBanksMagdalenaRiverCheck by its Process method.
        /// </summary>
        private bool? _budgetOriginMBMRCheckChangedBudgetOriginMBMRCheckValue;

        /// <summary>
        /// Written by BudgetOriginDWBSCheckChanged and copied into
        /// DrinkingWaterAndBasicSanitationCheck by its Process method.
        /// </summary>
        private bool? _budgetOriginDWBSCheckChangedBudgetOriginDWBSCheckValue;

        /// <summary>
        /// Written by BudgetOriginCECCCheckChanged and copied into
        /// ComprehensiveEarlyChildhoodCareCheck by its Process method.
        /// </summary>
        private bool? _budgetOriginCECCCheckChangedBudgetOriginCECCCheckValue;

        /// <summary>
        /// Written by BudgetOriginGRSCheckChanged and copied into GeneralRoyaltySystemCheck by its
        /// Process method.
        /// </summary>
        private bool? _budgetOriginGRSCheckChangedBudgetOriginGRSCheckValue;

        /// <summary>
        /// Written by BudgetOriginOwnResourcesAGRICheckChanged and copied into
        /// OwnResourcesAGRICheck by its Process method.
        /// </summary>
        private bool? _budgetOriginOwnResourcesAGRICheckChangedBudgetOriginOwnResourcesAGRICheckValue;

        /// <summary>
        /// Written by BudgetOriginCreditResourcesCheckChanged and copied into CreditResourcesCheck
        /// by its Process method.
        /// </summary>
        private bool? _budgetOriginCreditResourcesCheckChangedBudgetOriginCreditResourcesCheckValue;

        /// <summary>
        /// Written by BudgetOriginOwnResourcesCheckChanged at the start of that action, before any
        /// model or credit check.
        /// </summary>
        private bool? _budgetOriginOwnResourcesCheckChangedBudgetOriginOwnResourcesCheckValue;

        /// <summary>
        /// Copies the stored IR checkbox value into IndigenousReservesCheck; it takes no
        /// parameters, so the field must already hold the posted value when it runs.
        /// </summary>
        protected virtual void ProcessBudgetOriginIRCheckChangedBoundArguments()
        {
            // CurrentAmendment.Value and SIIFIntegration.Value are read with no null checks, so
            // this line needs a loaded Model; the actions in this class call their Process methods
            // only inside a Model != null test.
            Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value = this._budgetOriginIRCheckChangedBudgetOriginIRCheckValue;
        }
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult BudgetOriginSFPCheckChanged(bool? budgetOriginSFPCheckValue)
        {
            // The value goes into the field before anything else because
            // ProcessBudgetOriginSFPCheckChangedBoundArguments takes no arguments and reads only
            // this field.
            this._budgetOriginSFPCheckChangedBudgetOriginSFPCheckValue = budgetOriginSFPCheckValue;
            // The posted value is written onto the amendment, when a model is loaded, before the
            // credit and rule checks. A tick is therefore kept on the stored model even if the
            // action is later refused for lack of credits or by a before-action rule.
            if (ModelStorageEnabled && Model != null)
            {
                // Runs only when storage is enabled and a model exists; if storage is disabled,
                // the posted value stays in the field and the amendment is left unchanged.
                ProcessBudgetOriginSFPCheckChangedBoundArguments();
                // The context URL is refreshed only after the amendment has been updated, and only
                // on this same storage-enabled path.
                UpdateCurrentContextUrl();
            }
            // A missing model short-circuits the whole action: no credit check, no meta actions
            // and no message, only the modal-closing result.
            if (Model == null)
            {
                return CloseModal();
            }
            // EmptyResult is the default that is returned to Ajax callers when the credit check or
            // the before-action rule refuses the action, since only non-Ajax requests replace it
            // with a view.
            ActionResult result = new EmptyResult();
            // The credit check uses the controller-qualified action name without ScreenCode,
            // whereas the charge below prefixes ScreenCode and a dot to the same name.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.BudgetOriginSFPCheckChanged"))
            {
                // The before-action meta action is looked up by the bare action name; if it
                // returns false, BudgetOriginSFPCheckChangedInternal is never called.
                if (ExecuteBeforeActionMetaAction("BudgetOriginSFPCheckChanged"))
                {
                    result = BudgetOriginSFPCheckChangedInternal();
                    // The after-action meta action runs once the Internal result has been built
                    // and before the success test, so it can still affect whether credits are
                    // charged.
                    ExecuteAfterActionMetaAction("BudgetOriginSFPCheckChanged");
                    // Credits are charged only when IsActionSuccesful reports success after both
                    // meta actions have run; a failed action returns its view without a charge.
                    if (this.IsActionSuccesful())
                    {
                        // The charge key is ScreenCode +
                        // ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginSFPCheckChanged",
                        // passed with CONTROLLER_NAME and the "BusinessLine" argument.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginSFPCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // A refused before-action rule records a message; Ajax requests then get the
                    // empty result, while full-page requests fall through to the view re-render.
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginSFPCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        // This re-render calls InitializeElements but not InitializeViewActions,
                        // unlike BudgetOriginSFPCheckChangedInternal, so view actions are not
                        // prepared on the refused path.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits add their own message and skip both meta actions; the
                // re-render below again applies only to non-Ajax requests.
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
            /// The normal success path, virtual so a subclass can replace the rendering; it
            /// prepares both elements and view actions before returning the ViewName view with the
            /// current Model.
            /// </summary>
            protected virtual System.Web.Mvc.ActionResult BudgetOriginSFPCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
    /// <summary>
    /// Copies the stored SFP value into SchoolFeedingProgramsCheck, null included; it needs a
    /// loaded Model because the Value chain is read unchecked.
    /// </summary>
    protected virtual void ProcessBudgetOriginSFPCheckChangedBoundArguments()
        {
            Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value = this._budgetOriginSFPCheckChangedBudgetOriginSFPCheckValue;
        }
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult BudgetOriginMBMRCheckChanged(bool? budgetOriginMBMRCheckValue)
        {
            // Stored first so that ProcessBudgetOriginMBMRCheckChangedBoundArguments, which reads
            // only this field, sees the value just posted.
            this._budgetOriginMBMRCheckChangedBudgetOriginMBMRCheckValue = budgetOriginMBMRCheckValue;
            if (ModelStorageEnabled && Model != null)
            {
                // The amendment is updated before the credit check, so a refused action still
                // leaves the new value on a stored model.
                ProcessBudgetOriginMBMRCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                // Without a model nothing is checked, charged or rendered; only the modal-closing
                // result is returned.
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Credit lookup key lacks ScreenCode; the charge key at the success step adds it as a
            // prefix.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.BudgetOriginMBMRCheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginMBMRCheckChanged"))
                {
                    // Reached only when credits suffice and the before-action rule allows the
                    // action.
                    result = BudgetOriginMBMRCheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginMBMRCheckChanged");
                    // Credits for MBMR are charged only after a successful action, never on either
                    // refused path.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginMBMRCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginMBMRCheckChanged");
                    // Ajax callers keep the empty result; other requests get the view rebuilt with
                    // InitializeElements only.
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
            /// Default MBMR rendering, overridable; elements and view actions are both initialized
            /// before the view is returned.
            /// </summary>
            protected virtual System.Web.Mvc.ActionResult BudgetOriginMBMRCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
    /// <summary>
    /// Writes the stored MBMR value, possibly null, into MunicipalitiesBanksMagdalenaRiverCheck on
    /// the current amendment.
    /// </summary>
    protected virtual void ProcessBudgetOriginMBMRCheckChangedBoundArguments()
        {
            Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.Value = this._budgetOriginMBMRCheckChangedBudgetOriginMBMRCheckValue;
        }
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult BudgetOriginDWBSCheckChanged(bool? budgetOriginDWBSCheckValue)
        {
            // The DWBS action follows the same order: store field, update the amendment if storage
            // allows, then close the modal or run the checks.
            this._budgetOriginDWBSCheckChangedBudgetOriginDWBSCheckValue = budgetOriginDWBSCheckValue;
            if (ModelStorageEnabled && Model != null)
            {
                // Reads the field just set; skipped when storage is disabled, so the amendment
                // then keeps its previous DWBS value.
                ProcessBudgetOriginDWBSCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Failing this check skips the before-action rule and adds the insufficient-credits
            // message instead.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.BudgetOriginDWBSCheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginDWBSCheckChanged"))
                {
                    result = BudgetOriginDWBSCheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginDWBSCheckChanged");
                    // Success here, judged after the after-action meta action, is the only
                    // condition that triggers the DWBS credit charge.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginDWBSCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginDWBSCheckChanged");
                    // The view is rebuilt only for full-page requests; Ajax requests receive the
                    // empty result.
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
            /// Overridable DWBS rendering that prepares elements and view actions before returning
            /// the view.
            /// </summary>
            protected virtual System.Web.Mvc.ActionResult BudgetOriginDWBSCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
    /// <summary>
    /// Copies the stored DWBS value into DrinkingWaterAndBasicSanitationCheck, passing null through
    /// unchanged.
    /// </summary>
    protected virtual void ProcessBudgetOriginDWBSCheckChangedBoundArguments()
        {
            Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value = this._budgetOriginDWBSCheckChangedBudgetOriginDWBSCheckValue;
        }
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult BudgetOriginCECCCheckChanged(bool? budgetOriginCECCCheckValue)
        {
            // CECC value is stored before the model test, so it is kept in the field even when the
            // action closes the modal.
            this._budgetOriginCECCCheckChangedBudgetOriginCECCCheckValue = budgetOriginCECCCheckValue;
            if (ModelStorageEnabled && Model != null)
            {
                // Updates ComprehensiveEarlyChildhoodCareCheck through the Process method before
                // any credit or rule check.
                ProcessBudgetOriginCECCCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.BudgetOriginCECCCheckChanged"))
            {
                // A false result from the before-action rule keeps
                // BudgetOriginCECCCheckChangedInternal from running and records the failure
                // message.
                if (ExecuteBeforeActionMetaAction("BudgetOriginCECCCheckChanged"))
                {
                    result = BudgetOriginCECCCheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginCECCCheckChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Charge key for CECC is ScreenCode followed by
                        // ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginCECCCheckChanged".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginCECCCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginCECCCheckChanged");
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
                // Only non-Ajax requests get a re-rendered view after the insufficient-credits
                // message.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
            /// <summary>
            /// Overridable CECC rendering path used only when both checks pass.
            /// </summary>
            protected virtual System.Web.Mvc.ActionResult BudgetOriginCECCCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
    /// <summary>
    /// Writes the stored CECC value onto the amendment; requires a loaded Model because the Value
    /// chain is not null-checked.
    /// </summary>
    protected virtual void ProcessBudgetOriginCECCCheckChangedBoundArguments()
        {
            Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value = this._budgetOriginCECCCheckChangedBudgetOriginCECCCheckValue;
        }
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult BudgetOriginGRSCheckChanged(bool? budgetOriginGRSCheckValue)
        {
            // GRS value is stored first for ProcessBudgetOriginGRSCheckChangedBoundArguments to
            // read.
            this._budgetOriginGRSCheckChangedBudgetOriginGRSCheckValue = budgetOriginGRSCheckValue;
            if (ModelStorageEnabled && Model != null)
            {
                // Sets GeneralRoyaltySystemCheck before the checks, so a refusal does not undo the
                // change on a stored model.
                ProcessBudgetOriginGRSCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Credits are tested with the unprefixed action key; the prefixed key is used only
            // when charging.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.BudgetOriginGRSCheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginGRSCheckChanged"))
                {
                    result = BudgetOriginGRSCheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginGRSCheckChanged");
                    // The GRS charge happens only when IsActionSuccesful is true after the
                    // after-action meta action.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginGRSCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginGRSCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits: the message is added and both meta actions are skipped.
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
            /// Overridable GRS rendering; unlike the refused paths, it also calls
            /// InitializeViewActions.
            /// </summary>
            protected virtual System.Web.Mvc.ActionResult BudgetOriginGRSCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
    /// <summary>
    /// Copies the stored GRS value into GeneralRoyaltySystemCheck, null included.
    /// </summary>
    protected virtual void ProcessBudgetOriginGRSCheckChangedBoundArguments()
        {
            Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.Value = this._budgetOriginGRSCheckChangedBudgetOriginGRSCheckValue;
        }
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult BudgetOriginOwnResourcesAGRICheckChanged(bool? budgetOriginOwnResourcesAGRICheckValue)
        {
            // AGRI own-resources value is stored before any model or credit test.
            this._budgetOriginOwnResourcesAGRICheckChangedBudgetOriginOwnResourcesAGRICheckValue = budgetOriginOwnResourcesAGRICheckValue;
            if (ModelStorageEnabled && Model != null)
            {
                // Updates OwnResourcesAGRICheck on the current amendment only when storage is
                // enabled and a model exists.
                ProcessBudgetOriginOwnResourcesAGRICheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.BudgetOriginOwnResourcesAGRICheckChanged"))
            {
                // The before-action rule for AGRI is looked up by its bare action name.
                if (ExecuteBeforeActionMetaAction("BudgetOriginOwnResourcesAGRICheckChanged"))
                {
                    result = BudgetOriginOwnResourcesAGRICheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginOwnResourcesAGRICheckChanged");
                    if (this.IsActionSuccesful())
                    {
                        // AGRI credits are charged under ScreenCode plus
                        // ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginOwnResourcesAGRICheckChanged",
                        // only on success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginOwnResourcesAGRICheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginOwnResourcesAGRICheckChanged");
                    // Full-page requests get the view rebuilt with InitializeElements; Ajax
                    // requests keep the empty result.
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
            /// Overridable AGRI rendering, reached only after both checks pass.
            /// </summary>
            protected virtual System.Web.Mvc.ActionResult BudgetOriginOwnResourcesAGRICheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
    /// <summary>
    /// Writes the stored AGRI value into OwnResourcesAGRICheck without null-checking the amendment
    /// chain.
    /// </summary>
    protected virtual void ProcessBudgetOriginOwnResourcesAGRICheckChangedBoundArguments()
        {
            Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.Value = this._budgetOriginOwnResourcesAGRICheckChangedBudgetOriginOwnResourcesAGRICheckValue;
        }
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult BudgetOriginCreditResourcesCheckChanged(bool? budgetOriginCreditResourcesCheckValue)
        {
            // Credit-resources value is stored first so its Process method can read it without
            // parameters.
            this._budgetOriginCreditResourcesCheckChangedBudgetOriginCreditResourcesCheckValue = budgetOriginCreditResourcesCheckValue;
            if (ModelStorageEnabled && Model != null)
            {
                // Sets CreditResourcesCheck before the credit test, so the value persists on a
                // stored model even if the action is refused.
                ProcessBudgetOriginCreditResourcesCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            // A failed credit check here adds the insufficient-credits message and never evaluates
            // the before-action rule.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.BudgetOriginCreditResourcesCheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginCreditResourcesCheckChanged"))
                {
                    result = BudgetOriginCreditResourcesCheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginCreditResourcesCheckChanged");
                    // Credit-resources credits are charged only after a successful action.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginCreditResourcesCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginCreditResourcesCheckChanged");
                    // Only non-Ajax requests replace the empty result with a re-rendered view.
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
            /// Overridable credit-resources rendering that also prepares view actions.
            /// </summary>
            protected virtual System.Web.Mvc.ActionResult BudgetOriginCreditResourcesCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
    /// <summary>
    /// Copies the stored credit-resources value, possibly null, into CreditResourcesCheck.
    /// </summary>
    protected virtual void ProcessBudgetOriginCreditResourcesCheckChangedBoundArguments()
        {
            Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck.Value = this._budgetOriginCreditResourcesCheckChangedBudgetOriginCreditResourcesCheckValue;
        }
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult BudgetOriginOwnResourcesCheckChanged(bool? budgetOriginOwnResourcesCheckValue)
        {
            // Own-resources value is stored before the model test, matching the order of the other
            // checkbox actions.
            this._budgetOriginOwnResourcesCheckChangedBudgetOriginOwnResourcesCheckValue = budgetOriginOwnResourcesCheckValue;
            if (ModelStorageEnabled && Model != null)
            {
                // Updates the amendment through the own-resources Process method only when storage
                // is enabled and a model is loaded.
                ProcessBudgetOriginOwnResourcesCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Checked with the unprefixed key
            // "ChangeRequestSettingsForAmendmentSupport.BudgetOriginOwnResourcesCheckChanged"; the
            // charge below adds ScreenCode in front.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.BudgetOriginOwnResourcesCheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginOwnResourcesCheckChanged"))
                {
                    result = BudgetOriginOwnResourcesCheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginOwnResourcesCheckChanged");
                    // Own-resources credits are charged only when the action reports success after
                    // the after-action meta action.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginOwnResourcesCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginOwnResourcesCheckChanged");
                    // Ajax callers get the empty result after the rule-failure message; others get
                    // the view rebuilt without view actions.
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
                // After the insufficient-credits message, the view is re-rendered only for
                // non-Ajax requests.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
            /// <summary>
            /// Overridable own-resources rendering; initializes elements and view actions, then
            /// returns the ViewName view with the current Model.
            /// </summary>
            protected virtual System.Web.Mvc.ActionResult BudgetOriginOwnResourcesCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
    }
}
