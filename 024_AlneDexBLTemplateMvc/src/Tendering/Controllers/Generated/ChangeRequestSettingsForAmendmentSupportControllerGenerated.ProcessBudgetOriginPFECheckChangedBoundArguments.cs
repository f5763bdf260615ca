/*
 * Handles POST callbacks from a screen's budget-origin check boxes, each of which sets one
 * nullable flag under Model.CurrentAmendment.Value.SIIFIntegration.Value. Every public action
 * follows the same pipeline. It stores the posted value in a field. When model storage is enabled
 * and a model is loaded, it copies that value into the model through a virtual
 * Process...BoundArguments hook and calls UpdateCurrentContextUrl. It closes the modal if there is
 * no model. It then checks credits, runs the before and after meta-actions around a virtual
 * ...Internal method that renders ViewName, and records credit only when IsActionSuccesful. On any
 * refusal, non-AJAX requests get the full view re-rendered and AJAX requests get an EmptyResult.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Xml.Schema;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using AlneDex.Services.Marketplace.Contracts; 
using AlneDex.Services.Marketplace.Contracts.Faults;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public  abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Reads the field rather than a parameter, so the action must assign the field before
		/// calling this hook. It dereferences CurrentAmendment.Value and SIIFIntegration.Value
		/// without checks, so it relies on the caller's Model != null guard and on both values
		/// being present.
		/// </summary>
		protected virtual void ProcessBudgetOriginPFECheckChangedBoundArguments()
		{
			Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.Value = _budgetOriginPFECheckChangedBudgetOriginPFECheckValue;
		}

		/// <summary>
		/// Same pipeline as every action here, traced in full for this one. A posted value of true,
		/// false or null ends up in ParticipationForHealthCheck, and the response depends on
		/// credits, the before meta-action and whether the request is AJAX.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BudgetOriginPFHCheckChanged(bool? budgetOriginPFHCheckValue)
        {
            // With standard MVC binding, a missing or unparseable form value binds as null for
            // bool?, and null is stored and later written to the model unchanged.
            _budgetOriginPFHCheckChangedBudgetOriginPFHCheckValue = budgetOriginPFHCheckValue;
			// If storage is disabled, only the field changes here; the model keeps its old flag
			// value.
			if (ModelStorageEnabled && Model != null)
			{
				ProcessBudgetOriginPFHCheckChangedBoundArguments();
				// Runs only after the model was actually modified, so an unchanged model never
				// triggers a context URL update.
				UpdateCurrentContextUrl();
			}
            // A null model ends the request before any credit check or meta-action, so no credit
            // is consumed.
            if (Model == null)
            {
                return CloseModal();
            }

            // Stays the result for AJAX requests that are refused, so the client gets an empty
            // body and only the added message.
            ActionResult actionResult = new EmptyResult();
            // The credit key is CONTROLLER_NAME followed by ".BudgetOriginPFHCheckChanged",
            // without the ScreenCode prefix that the recorded credit view uses.
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".BudgetOriginPFHCheckChanged"))
            {
                // A false result from the before meta-action cancels the Internal render and the
                // after meta-action.
                if (ExecuteBeforeActionMetaAction("BudgetOriginPFHCheckChanged"))
                {
                    actionResult = BudgetOriginPFHCheckChangedInternal();
                    // Runs after the view result is built but before it executes, and its return
                    // value is ignored; success is judged separately by IsActionSuccesful.
                    ExecuteAfterActionMetaAction("BudgetOriginPFHCheckChanged");
                    if (IsActionSuccesful())
                    {
						// The recorded key is ScreenCode, a dot, CONTROLLER_NAME and
						// ".BudgetOriginPFHCheckChanged", so it differs from the key checked
						// above.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".BudgetOriginPFHCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // The message is added on both AJAX and non-AJAX paths; only non-AJAX requests
                    // also get the view re-rendered.
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginPFHCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                       // The failure paths call InitializeElements but not InitializeViewActions,
                       // unlike the Internal method.
                       InitializeElements();
                       actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The posted value was already written into the model above, so it stays there
                // even though the action is refused for lack of credits.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
		}

        /// <summary>
        /// Overriding this changes the success response only; failure responses are built inline in
        /// the action. It always returns the full view, even for AJAX requests.
        /// </summary>
        protected virtual ActionResult BudgetOriginPFHCheckChangedInternal()
		{
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

		/// <summary>
		/// Same contract as the other hooks: it needs the field set first and a loaded model with a
		/// non-null amendment and SIIF integration value.
		/// </summary>
		protected virtual void ProcessBudgetOriginPFHCheckChangedBoundArguments()
		{
			Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.Value = _budgetOriginPFHCheckChangedBudgetOriginPFHCheckValue;
		}

		/// <summary>
		/// Identical pipeline, with the posted value going to GeneralPurposeParticipationCheck and
		/// every meta-action and credit key using "BudgetOriginGPPCheckChanged".
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BudgetOriginGPPCheckChanged(bool? budgetOriginGPPCheckValue)
        {
            _budgetOriginGPPCheckChangedBudgetOriginGPPCheckValue = budgetOriginGPPCheckValue;
			if (ModelStorageEnabled && Model != null)
			{
				// Writes the value before credits are checked, so a later refusal does not roll
				// back the model change.
				ProcessBudgetOriginGPPCheckChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult actionResult = new EmptyResult();
            // For example, the check key here is CONTROLLER_NAME plus
            // ".BudgetOriginGPPCheckChanged".
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".BudgetOriginGPPCheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginGPPCheckChanged"))
                {
                    actionResult = BudgetOriginGPPCheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginGPPCheckChanged");
                    if (IsActionSuccesful())
                    {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".BudgetOriginGPPCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginGPPCheckChanged");
                    // AJAX callers fall through with the initial EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                       InitializeElements();
                       actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
		}

        /// <summary>
        /// Called only after credits pass and the before meta-action returns true.
        /// </summary>
        protected virtual ActionResult BudgetOriginGPPCheckChangedInternal()
		{
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

		/// <summary>
		/// Copies the stored nullable value into GeneralPurposeParticipationCheck; the action must
		/// assign the field first.
		/// </summary>
		protected virtual void ProcessBudgetOriginGPPCheckChangedBoundArguments()
		{
			Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value = _budgetOriginGPPCheckChangedBudgetOriginGPPCheckValue;
		}

		/// <summary>
		/// Same pipeline, targeting SportsAndRecreationCheck and using
		/// "BudgetOriginSARCheckChanged" for meta-actions and credits.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BudgetOriginSARCheckChanged(bool? budgetOriginSARCheckValue)
        {
            _budgetOriginSARCheckChangedBudgetOriginSARCheckValue = budgetOriginSARCheckValue;
			if (ModelStorageEnabled && Model != null)
			{
				ProcessBudgetOriginSARCheckChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
            if (Model == null)
            {
                // Without a model, the hook was skipped above, so this returns before anything
                // reads the model.
                return CloseModal();
            }

            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".BudgetOriginSARCheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginSARCheckChanged"))
                {
                    actionResult = BudgetOriginSARCheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginSARCheckChanged");
                    // Credit is recorded only on this path: credits available, before meta-action
                    // passed and the action reported success.
                    if (IsActionSuccesful())
                    {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".BudgetOriginSARCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginSARCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                       InitializeElements();
                       actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Re-renders the current model, including the just-written flag, so the page
                // reflects the change even though the action was refused.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
		}

        /// <summary>
        /// Success response for the SAR check box; same build steps as the other Internal methods.
        /// </summary>
        protected virtual ActionResult BudgetOriginSARCheckChangedInternal()
		{
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

		/// <summary>
		/// Copies the stored value into SportsAndRecreationCheck; null clears the flag to null
		/// rather than false.
		/// </summary>
		protected virtual void ProcessBudgetOriginSARCheckChangedBoundArguments()
		{
			Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value = _budgetOriginSARCheckChangedBudgetOriginSARCheckValue;
		}

		/// <summary>
		/// Same pipeline, targeting CultureCheck and using "BudgetOriginCultureCheckChanged" as the
		/// action name everywhere.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BudgetOriginCultureCheckChanged(bool? budgetOriginCultureCheckValue)
        {
            _budgetOriginCultureCheckChangedBudgetOriginCultureCheckValue = budgetOriginCultureCheckValue;
			if (ModelStorageEnabled && Model != null)
			{
				ProcessBudgetOriginCultureCheckChangedBoundArguments();
				// Only reached when both storage is enabled and a model exists.
				UpdateCurrentContextUrl();
			}
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".BudgetOriginCultureCheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginCultureCheckChanged"))
                {
                    actionResult = BudgetOriginCultureCheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginCultureCheckChanged");
                    // The after meta-action has already run at this point, so it can influence
                    // IsActionSuccesful.
                    if (IsActionSuccesful())
                    {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".BudgetOriginCultureCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginCultureCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                       InitializeElements();
                       actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // As in the other actions, an AJAX request gets an EmptyResult here with the
                // insufficient-credits message added.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
		}

        /// <summary>
        /// Success response for the culture check box.
        /// </summary>
        protected virtual ActionResult BudgetOriginCultureCheckChangedInternal()
		{
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

		/// <summary>
		/// Copies the stored value into CultureCheck; the action must assign the field first.
		/// </summary>
		protected virtual void ProcessBudgetOriginCultureCheckChangedBoundArguments()
		{
			Model.CurrentAmendment.Value.SIIFIntegration.Value.CultureCheck.Value = _budgetOriginCultureCheckChangedBudgetOriginCultureCheckValue;
		}

		/// <summary>
		/// Same pipeline, targeting GeneralPurposeFreeInvestmentCheck and using
		/// "BudgetOriginGPFICheckChanged".
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BudgetOriginGPFICheckChanged(bool? budgetOriginGPFICheckValue)
        {
            // The posted value is applied, when a model is loaded, before the credit check.
            _budgetOriginGPFICheckChangedBudgetOriginGPFICheckValue = budgetOriginGPFICheckValue;
			if (ModelStorageEnabled && Model != null)
			{
				ProcessBudgetOriginGPFICheckChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
            if (Model == null)
            {
                // Returned before the credit check, so no credit is consumed and no meta-action
                // runs.
                return CloseModal();
            }

            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".BudgetOriginGPFICheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginGPFICheckChanged"))
                {
                    actionResult = BudgetOriginGPFICheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginGPFICheckChanged");
                    // The success check follows the after meta-action, so a failure reported by
                    // that step suppresses the credit record.
                    if (IsActionSuccesful())
                    {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".BudgetOriginGPFICheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginGPFICheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                       InitializeElements();
                       actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
		}

        /// <summary>
        /// Success response for the GPFI check box.
        /// </summary>
        protected virtual ActionResult BudgetOriginGPFICheckChangedInternal()
		{
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

		/// <summary>
		/// Copies the stored value into GeneralPurposeFreeInvestmentCheck; relies on a loaded
		/// model.
		/// </summary>
		protected virtual void ProcessBudgetOriginGPFICheckChangedBoundArguments()
		{
			Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.Value = _budgetOriginGPFICheckChangedBudgetOriginGPFICheckValue;
		}

		/// <summary>
		/// Same pipeline, targeting GeneralPurposeUnrestrictedCategoriesCheck and using
		/// "BudgetOriginGPUCCheckChanged".
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BudgetOriginGPUCCheckChanged(bool? budgetOriginGPUCCheckValue)
        {
            _budgetOriginGPUCCheckChangedBudgetOriginGPUCCheckValue = budgetOriginGPUCCheckValue;
			if (ModelStorageEnabled && Model != null)
			{
				ProcessBudgetOriginGPUCCheckChangedBoundArguments();
				// Called right after the hook so the context URL update sees the updated model.
				UpdateCurrentContextUrl();
			}
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".BudgetOriginGPUCCheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginGPUCCheckChanged"))
                {
                    actionResult = BudgetOriginGPUCCheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginGPUCCheckChanged");
                    if (IsActionSuccesful())
                    {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".BudgetOriginGPUCCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // The message names this action, so it can be traced to the GPUC check box.
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginGPUCCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                       InitializeElements();
                       actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The check below has the same AJAX and non-AJAX split as the before-action
                // failure branch.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
		}

        /// <summary>
        /// Success response for the GPUC check box.
        /// </summary>
        protected virtual ActionResult BudgetOriginGPUCCheckChangedInternal()
		{
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

		/// <summary>
		/// Copies the stored value into GeneralPurposeUnrestrictedCategoriesCheck; needs the field
		/// assigned first.
		/// </summary>
		protected virtual void ProcessBudgetOriginGPUCCheckChangedBoundArguments()
		{
			Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value = _budgetOriginGPUCCheckChangedBudgetOriginGPUCCheckValue;
		}

		/// <summary>
		/// Same pipeline, targeting SpecialAllocationsCheck and using "BudgetOriginSACheckChanged".
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BudgetOriginSACheckChanged(bool? budgetOriginSACheckValue)
        {
            _budgetOriginSACheckChangedBudgetOriginSACheckValue = budgetOriginSACheckValue;
			if (ModelStorageEnabled && Model != null)
			{
				ProcessBudgetOriginSACheckChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult actionResult = new EmptyResult();
            // The check key is CONTROLLER_NAME plus ".BudgetOriginSACheckChanged"; a false result
            // takes the insufficient-credits branch.
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".BudgetOriginSACheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginSACheckChanged"))
                {
                    actionResult = BudgetOriginSACheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginSACheckChanged");
                    if (IsActionSuccesful())
                    {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".BudgetOriginSACheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginSACheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                       // InitializeElements prepares the page before the full view is returned to
                       // a non-AJAX caller.
                       InitializeElements();
                       actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
		}

        /// <summary>
        /// Success response for the SA check box.
        /// </summary>
        protected virtual ActionResult BudgetOriginSACheckChangedInternal()
		{
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

		/// <summary>
		/// Copies the stored value into SpecialAllocationsCheck; the action must assign the field
		/// first.
		/// </summary>
		protected virtual void ProcessBudgetOriginSACheckChangedBoundArguments()
		{
			Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value = _budgetOriginSACheckChangedBudgetOriginSACheckValue;
		}

		/// <summary>
		/// Same pipeline for the IR check box, using "BudgetOriginIRCheckChanged" for meta-actions
		/// and credits.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BudgetOriginIRCheckChanged(bool? budgetOriginIRCheckValue)
        {
            _budgetOriginIRCheckChangedBudgetOriginIRCheckValue = budgetOriginIRCheckValue;
			if (ModelStorageEnabled && Model != null)
			{
				// The overridable hook applies the stored IR value to the model before credits are
				// checked, as in the other actions.
				ProcessBudgetOriginIRCheckChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".BudgetOriginIRCheckChanged"))
            {
                if (ExecuteBeforeActionMetaAction("BudgetOriginIRCheckChanged"))
                {
                    actionResult = BudgetOriginIRCheckChangedInternal();
                    ExecuteAfterActionMetaAction("BudgetOriginIRCheckChanged");
                    if (IsActionSuccesful())
                    {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".BudgetOriginIRCheckChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginIRCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                       InitializeElements();
                       actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // On this path the refusal leaves the IR value already written into the model.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
		}

        /// <summary>
        /// Success response for the IR check box; override it to change what a successful IR change
        /// renders.
        /// </summary>
        protected virtual ActionResult BudgetOriginIRCheckChangedInternal()
		{
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}
	}
}
