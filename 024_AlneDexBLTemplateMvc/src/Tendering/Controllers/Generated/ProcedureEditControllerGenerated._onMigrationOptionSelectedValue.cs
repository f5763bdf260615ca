/*
 * Serves the GET event endpoints of the procedure edit screen, each running the same guarded
 * pipeline before it renders the edit view. An action that takes arguments first copies them into
 * private fields and, when ModelStorageEnabled is set, calls a bound-arguments hook and then
 * UpdateCurrentContextUrl. Every action then checks credits for its event, runs the before-action
 * meta-action, builds its result through a virtual Internal method, runs the after-action
 * meta-action and, if IsActionSuccesful holds, records the action through
 * CreditManagementHelper.CreditViewAction. When the credit check or the before-action check fails,
 * a message is added; non-AJAX requests get the full view re-rendered, while AJAX requests get an
 * empty result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region using directives
    using System;
    using System.Web.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    #endregion


    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Holds the raw value from the request so that
        /// ProcessOnMigrationOptionSelectedBoundArguments, which takes no parameters, and any
        /// override of it can read it. It may be null when the query string lacks the value.
        /// </summary>
        private string _onMigrationOptionSelectedValue;


        /// <summary>
        /// Metaaction for component ProcedureEdit on event OnMigrationOptionSelected.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnMigrationOptionSelected(string value)
        {
            // The field is set before the storage check, so it holds the request value even when
            // ModelStorageEnabled is false and the binding hook never runs.
            this._onMigrationOptionSelectedValue = value;

            // Binding and the URL update happen only when the model is kept in storage. With
            // storage off, the incoming value is kept in the field but never pushed into the
            // model.
            if (this.ModelStorageEnabled)
            {
                // Runs before any credit or meta-action check, so a bound value can change the
                // stored model even if the action is later refused. The default hook here does
                // nothing.
                ProcessOnMigrationOptionSelectedBoundArguments();

                // Called after binding, so the context URL is updated once the hook has changed
                // the model.
                UpdateCurrentContextUrl();
            }
            
            // This default is what an AJAX caller receives when either check below fails, because
            // only non-AJAX requests replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit key is "ProcedureEdit." plus the event name, without the ScreenCode
            // prefix that the crediting call further down adds.
            if (this.HasCreditsToPerformAction("ProcedureEdit.OnMigrationOptionSelected"))
            {
                // A false result from the before-action meta-action skips the Internal method, the
                // after-action meta-action and crediting.
                if (this.ExecuteBeforeActionMetaAction("OnMigrationOptionSelected"))
                {
                    // The Internal method is virtual, so an override decides the response; the
                    // default one renders the whole edit view.
                    result = this.OnMigrationOptionSelectedInternal();
                    // Runs after the result is built and before the success check, whatever the
                    // Internal method returned; its return value is ignored.
                    this.ExecuteAfterActionMetaAction("OnMigrationOptionSelected");
                    // Crediting depends only on IsActionSuccesful, so the view result is returned
                    // even when the action is not credited.
                    if (IsActionSuccesful())
                    {
                        // The credited key carries the screen code prefix: if ScreenCode were
                        // "S1", the key would be "S1.ProcedureEdit.OnMigrationOptionSelected".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.OnMigrationOptionSelected", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added even for AJAX requests, which then receive only
                    // the empty result.
                    AddExecuteBeforeActionFailedMessage("OnMigrationOptionSelected");

                    // Only full-page requests rebuild the page. The rebuild calls
                    // InitializeElements but not InitializeViewActions, unlike the default
                    // Internal method.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when HasCreditsToPerformAction refuses the event; no meta-action runs
                // and nothing is credited.
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default handling: it initializes elements and view actions, then renders ViewName with
        /// the current Model. Override it to give the event real behaviour.
        /// </summary>
        protected virtual ActionResult OnMigrationOptionSelectedInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default, so with storage enabled the option value reaches only the private
        /// field.
        /// </summary>
        protected virtual void ProcessOnMigrationOptionSelectedBoundArguments()
        {
        }

        /// <summary>
        /// Nullable because the id can be absent from the request; it then holds null.
        /// </summary>
        private System.Nullable<long> _viewAcquisitionId;

        /// <summary>
        /// Metaaction for component ProcedureEdit on event ViewAcquisition.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ViewAcquisition(Nullable<long> id)
        {
            // The id is stored unchecked, so a missing id arrives as null in the field.
            this._viewAcquisitionId = id;

            if (this.ModelStorageEnabled)
            {
                // The default hook leaves the model untouched, so selecting an acquisition changes
                // nothing unless an override reads _viewAcquisitionId.
                ProcessViewAcquisitionBoundArguments();

                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            // Each event has its own credit key, so credits can be granted to viewing an
            // acquisition separately from the other events.
            if (this.HasCreditsToPerformAction("ProcedureEdit.ViewAcquisition"))
            {
                if (this.ExecuteBeforeActionMetaAction("ViewAcquisition"))
                {
                    // The same pipeline as the other actions: the Internal result is kept even
                    // though crediting depends on IsActionSuccesful afterwards.
                    result = this.ViewAcquisitionInternal();
                    this.ExecuteAfterActionMetaAction("ViewAcquisition");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.ViewAcquisition", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ViewAcquisition");

                    // AJAX callers get the empty result here, so they need the added message to
                    // learn why nothing rendered.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rendering only; nothing here looks up the acquisition by the stored id.
        /// </summary>
        protected virtual ActionResult ViewAcquisitionInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; an override can copy _viewAcquisitionId into the model before the URL
        /// is updated.
        /// </summary>
        protected virtual void ProcessViewAcquisitionBoundArguments()
        {
        }

        /// <summary>
        /// Tri-state flag from the request: true, false or null when no value was posted.
        /// </summary>
        private System.Nullable<bool> _acquisitionFromAnnualPurchasingPlanChangedValue;

        /// <summary>
        /// Metaaction for component ProcedureEdit on event AcquisitionFromAnnualPurchasingPlanChanged.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult AcquisitionFromAnnualPurchasingPlanChanged(Nullable<bool> value)
        {
            // The flag is captured first, so the binding hook below can copy it into the dossier.
            this._acquisitionFromAnnualPurchasingPlanChangedValue = value;

            if (this.ModelStorageEnabled)
            {
                // This is the one hook in this class with a body by default, so this event changes
                // the model before the credit check runs.
                ProcessAcquisitionFromAnnualPurchasingPlanChangedBoundArguments();

                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            // Even if credits are refused here, the dossier flag has already been changed by the
            // binding step when storage is enabled.
            if (this.HasCreditsToPerformAction("ProcedureEdit.AcquisitionFromAnnualPurchasingPlanChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("AcquisitionFromAnnualPurchasingPlanChanged"))
                {
                    // The default Internal method re-renders the view, so the form shows the flag
                    // as it was just bound.
                    result = this.AcquisitionFromAnnualPurchasingPlanChangedInternal();
                    this.ExecuteAfterActionMetaAction("AcquisitionFromAnnualPurchasingPlanChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.AcquisitionFromAnnualPurchasingPlanChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AcquisitionFromAnnualPurchasingPlanChanged");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Re-renders the whole view so that parts of the form depending on the annual-plan flag
        /// reflect the newly bound value.
        /// </summary>
        protected virtual ActionResult AcquisitionFromAnnualPurchasingPlanChangedInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Writes straight into Model.CurrentDossier, so CurrentDossier.Value must be non-null
        /// whenever storage is enabled, or this line throws.
        /// </summary>
        protected virtual void ProcessAcquisitionFromAnnualPurchasingPlanChangedBoundArguments()
        {
            // The nullable is assigned as it is: a request without a value sets the dossier's
            // AcquisitionFromAnnualPurchasingPlan to null, not false.
            Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value = _acquisitionFromAnnualPurchasingPlanChangedValue;
        }

        /// <summary>
        /// Metaaction for component ProcedureEdit on event AddAcquisition.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult AddAcquisition()
        {
            // Takes no arguments, so unlike the actions above it neither binds anything nor calls
            // UpdateCurrentContextUrl.
            ActionResult result = new EmptyResult();
            // Without a binding step, this credit check is the first thing the action does.
            if (this.HasCreditsToPerformAction("ProcedureEdit.AddAcquisition"))
            {
                if (this.ExecuteBeforeActionMetaAction("AddAcquisition"))
                {
                    // The default Internal method adds no acquisition; it only re-renders the
                    // view, so adding one depends on an override or on the meta-actions.
                    result = this.AddAcquisitionInternal();
                    this.ExecuteAfterActionMetaAction("AddAcquisition");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.AddAcquisition", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddAcquisition");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Refused credits produce the same fallback as a failed before-action check, apart
                // from the message text.
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rendering only: it initializes elements and view actions and returns the edit
        /// view.
        /// </summary>
        protected virtual ActionResult AddAcquisitionInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Metaaction for component ProcedureEdit on event RemoveAcquisition.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RemoveAcquisition()
        {
            // Another parameterless action: which acquisition to remove is not passed in, so the
            // selection must already be in the model.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.RemoveAcquisition"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveAcquisition"))
                {
                    // The removal itself, if any, happens in an override of the Internal method or
                    // in the meta-actions; the default only renders.
                    result = this.RemoveAcquisitionInternal();
                    this.ExecuteAfterActionMetaAction("RemoveAcquisition");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.RemoveAcquisition", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveAcquisition");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default just re-renders, so nothing is removed unless this method is overridden.
        /// </summary>
        protected virtual ActionResult RemoveAcquisitionInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Metaaction for component ProcedureEdit on event RefreshPlannedAcquisitionsResults.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RefreshPlannedAcquisitionsResults()
        {
            // Parameterless refresh: no binding or URL update, just the guarded pipeline around a
            // re-render.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.RefreshPlannedAcquisitionsResults"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshPlannedAcquisitionsResults"))
                {
                    // The view is rebuilt from whatever the model already holds, so a refresh
                    // reflects only what earlier requests stored.
                    result = this.RefreshPlannedAcquisitionsResultsInternal();
                    this.ExecuteAfterActionMetaAction("RefreshPlannedAcquisitionsResults");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.RefreshPlannedAcquisitionsResults", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshPlannedAcquisitionsResults");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rendering; it fetches no new planned-acquisition data itself.
        /// </summary>
        protected virtual ActionResult RefreshPlannedAcquisitionsResultsInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Holds the select-all checkbox state from the request; null when the value is missing.
        /// </summary>
        private System.Nullable<bool> _selectedAllAcquisitionsValue;

        /// <summary>
        /// Metaaction for component ProcedureEdit on event SelectedAllAcquisitions.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SelectedAllAcquisitions(Nullable<bool> value)
        {
            // Stored for the binding hook, which is empty by default, so the flag does not reach
            // the model unless overridden.
            this._selectedAllAcquisitionsValue = value;

            if (this.ModelStorageEnabled)
            {
                // Unlike the annual-plan flag, this value is not written to the model by default.
                ProcessSelectedAllAcquisitionsBoundArguments();

                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.SelectedAllAcquisitions"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectedAllAcquisitions"))
                {
                    result = this.SelectedAllAcquisitionsInternal();
                    this.ExecuteAfterActionMetaAction("SelectedAllAcquisitions");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.SelectedAllAcquisitions", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectedAllAcquisitions");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rendering only; it does not apply the select-all flag to any acquisition.
        /// </summary>
        protected virtual ActionResult SelectedAllAcquisitionsInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; an override could mark every acquisition as selected from
        /// _selectedAllAcquisitionsValue.
        /// </summary>
        protected virtual void ProcessSelectedAllAcquisitionsBoundArguments()
        {
        }

        /// <summary>
        /// Together with the flag below, this identifies which acquisition's selection changed;
        /// either may be null if missing from the request.
        /// </summary>
        private System.Nullable<long> _updateSelectedAcquisitionsId;
        /// <summary>
        /// Selection state for the acquisition in the field above: true, false or null.
        /// </summary>
        private System.Nullable<bool> _updateSelectedAcquisitionsValue;

        /// <summary>
        /// Metaaction for component ProcedureEdit on event UpdateSelectedAcquisitions.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult UpdateSelectedAcquisitions(Nullable<long> id, Nullable<bool> value)
        {
            // Both arguments are stored before the storage check, so the hook sees the pair from
            // the same request.
            this._updateSelectedAcquisitionsId = id;
            this._updateSelectedAcquisitionsValue = value;

            if (this.ModelStorageEnabled)
            {
                // Empty by default, so neither the id nor the flag updates the model unless
                // overridden.
                ProcessUpdateSelectedAcquisitionsBoundArguments();

                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.UpdateSelectedAcquisitions"))
            {
                if (this.ExecuteBeforeActionMetaAction("UpdateSelectedAcquisitions"))
                {
                    result = this.UpdateSelectedAcquisitionsInternal();
                    this.ExecuteAfterActionMetaAction("UpdateSelectedAcquisitions");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.UpdateSelectedAcquisitions", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateSelectedAcquisitions");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rendering; the stored id and flag are not used here.
        /// </summary>
        protected virtual ActionResult UpdateSelectedAcquisitionsInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// An override would typically pair _updateSelectedAcquisitionsId with
        /// _updateSelectedAcquisitionsValue; the default does nothing.
        /// </summary>
        protected virtual void ProcessUpdateSelectedAcquisitionsBoundArguments()
        {
        }

        /// <summary>
        /// Holds the category code to validate; null or empty values are stored as they are, with
        /// no check here.
        /// </summary>
        private string _validateCategorizationCodeSelectedCategoryCode;

        /// <summary>
        /// Metaaction for component ProcedureEdit on event ValidateCategorizationCode.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ValidateCategorizationCode(string selectedCategoryCode)
        {
            // The code is only stored at this point; nothing in this class validates it.
            this._validateCategorizationCodeSelectedCategoryCode = selectedCategoryCode;

            if (this.ModelStorageEnabled)
            {
                // With storage enabled, the default hook leaves the model unchanged, so the URL
                // update sees the prior model.
                ProcessValidateCategorizationCodeBoundArguments();

                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.ValidateCategorizationCode"))
            {
                if (this.ExecuteBeforeActionMetaAction("ValidateCategorizationCode"))
                {
                    // Any validation result would come from an override of the Internal method or
                    // from the meta-actions; the default just re-renders.
                    result = this.ValidateCategorizationCodeInternal();
                    this.ExecuteAfterActionMetaAction("ValidateCategorizationCode");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.ValidateCategorizationCode", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ValidateCategorizationCode");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rendering; it does not check _validateCategorizationCodeSelectedCategoryCode.
        /// </summary>
        protected virtual ActionResult ValidateCategorizationCodeInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; the code reaches the model only if this is overridden.
        /// </summary>
        protected virtual void ProcessValidateCategorizationCodeBoundArguments()
        {
        }

        /// <summary>
        /// Metaaction for component ProcedureEdit on event OpenRemovalDialog.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OpenRemovalDialog()
        {
            // Parameterless: opening the dialog changes nothing before the credit check.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.OpenRemovalDialog"))
            {
                if (this.ExecuteBeforeActionMetaAction("OpenRemovalDialog"))
                {
                    // The default returns the full edit view rather than a dialog fragment, so
                    // dialog content depends on an override or on the view.
                    result = this.OpenRemovalDialogInternal();
                    this.ExecuteAfterActionMetaAction("OpenRemovalDialog");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.OpenRemovalDialog", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OpenRemovalDialog");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rendering of the whole view, which also serves AJAX callers when all checks
        /// pass.
        /// </summary>
        protected virtual ActionResult OpenRemovalDialogInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Metaaction for component ProcedureEdit on event RemoveAmortizationPlan.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RemoveAmortizationPlan()
        {
            // Parameterless removal: which plan to remove is not passed in and must already be
            // recorded in the model.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.RemoveAmortizationPlan"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveAmortizationPlan"))
                {
                    // The default Internal method removes nothing; the removal itself depends on
                    // an override or the meta-actions.
                    result = this.RemoveAmortizationPlanInternal();
                    this.ExecuteAfterActionMetaAction("RemoveAmortizationPlan");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.RemoveAmortizationPlan", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveAmortizationPlan");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rendering only; no amortization plan is removed here.
        /// </summary>
        protected virtual ActionResult RemoveAmortizationPlanInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Id of the amortization plan whose selection changed; null when the request omits it.
        /// </summary>
        private System.Nullable<long> _updateSelectedAmortizationPlansAmortizationID;

        /// <summary>
        /// Metaaction for component ProcedureEdit on event UpdateSelectedAmortizationPlans.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult UpdateSelectedAmortizationPlans(Nullable<long> amortizationID)
        {
            // Stored before any checks so that the hook can see it when storage is enabled.
            this._updateSelectedAmortizationPlansAmortizationID = amortizationID;

            if (this.ModelStorageEnabled)
            {
                // Empty by default, so the selected plans in the model do not change unless
                // overridden.
                ProcessUpdateSelectedAmortizationPlansBoundArguments();

                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.UpdateSelectedAmortizationPlans"))
            {
                if (this.ExecuteBeforeActionMetaAction("UpdateSelectedAmortizationPlans"))
                {
                    result = this.UpdateSelectedAmortizationPlansInternal();
                    this.ExecuteAfterActionMetaAction("UpdateSelectedAmortizationPlans");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.UpdateSelectedAmortizationPlans", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateSelectedAmortizationPlans");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rendering; the stored plan id is not used here.
        /// </summary>
        protected virtual ActionResult UpdateSelectedAmortizationPlansInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; an override could toggle the plan named by
        /// _updateSelectedAmortizationPlansAmortizationID.
        /// </summary>
        protected virtual void ProcessUpdateSelectedAmortizationPlansBoundArguments()
        {
        }

        /// <summary>
        /// Key passed back from a popup; it is stored as text, with no parsing or lookup here.
        /// </summary>
        private string _onAmortizationPlanAddedPopupModelKey;

        /// <summary>
        /// Metaaction for component ProcedureEdit on event OnAmortizationPlanAdded.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnAmortizationPlanAdded(string popupModelKey)
        {
            // Captured first so that the binding hook can use the key to pick up what the popup
            // added.
            this._onAmortizationPlanAddedPopupModelKey = popupModelKey;

            if (this.ModelStorageEnabled)
            {
                // Empty by default, so the popup's added plan is not merged into the model unless
                // overridden.
                ProcessOnAmortizationPlanAddedBoundArguments();

                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.OnAmortizationPlanAdded"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnAmortizationPlanAdded"))
                {
                    // The default re-renders the view from the current model, which shows the
                    // added plan only if something earlier put it there.
                    result = this.OnAmortizationPlanAddedInternal();
                    this.ExecuteAfterActionMetaAction("OnAmortizationPlanAdded");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureEdit.OnAmortizationPlanAdded", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnAmortizationPlanAdded");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default rendering; _onAmortizationPlanAddedPopupModelKey is not read here.
        /// </summary>
        protected virtual ActionResult OnAmortizationPlanAddedInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; this is where the popup key would be turned into model changes before
        /// the URL update.
        /// </summary>
        protected virtual void ProcessOnAmortizationPlanAddedBoundArguments()
        {
        }


    }
}
