/*
 * Handles eight GET trigger actions on the procedure edit screen. Each action carries one nullable
 * check value for a budget origin flag that lives under the current request's SIIFIntegration
 * model. Every action runs the same pipeline. It stores the argument in a private field, then,
 * when ModelStorageEnabled is true, copies the value into the model and refreshes the context URL.
 * It then gates the work on HasCreditsToPerformAction and ExecuteBeforeActionMetaAction. When both
 * pass, the virtual Internal method builds the view and the after-action meta action runs; on
 * success, view actions, result publication and credit accounting follow in that order. When
 * either gate fails, a message is added, a non-Ajax request gets the edit view again and an Ajax
 * request gets an empty result.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using AlneDex.Mvc.Marketplace.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Configuration;
using Fenlalio.Translator;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Folders.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Offers;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        #region Business rules  for Trigger: BudgetOriginGNBCheckChanged


        /// <summary>
        /// Holds the bound argument so that ProcessBudgetOriginGNBCheckChangedBoundArguments, which
        /// takes no parameter, can read it. It lives only as long as this controller instance and
        /// is overwritten on every call of the action.
        /// </summary>
        private bool? _budgetOriginGNBCheckChangedBudgetOriginGNBCheckValue;

        
        /// <summary>
        /// Action that handles the activation of the TriggerButton of Trigger BudgetOriginGNBCheckChanged .
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BudgetOriginGNBCheckChanged(bool? budgetOriginGNBCheckValue)
        {
            // Stored first, before any gate, so the value is kept even when the credit check or
            // the before-action check later rejects the request.
            this._budgetOriginGNBCheckChangedBudgetOriginGNBCheckValue = budgetOriginGNBCheckValue;
            
            // When model storage is off, the argument stays in the field but is not written to the
            // model, and the context URL is not updated. The credit check, meta actions and view
            // still run.
            if (ModelStorageEnabled)
            {
                // The model is updated before UpdateCurrentContextUrl and before the credit and
                // meta-action checks, so everything after this point, including the view built by
                // the Internal method, works on the new check value.
                this.ProcessBudgetOriginGNBCheckChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Default result. It is what an Ajax request gets back on either failure branch,
            // because only non-Ajax requests replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit key here has no ScreenCode prefix, unlike the key passed to
            // CreditViewAction below.
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginGNBCheckChanged"))
            {
                // A false return skips both the Internal method and the after-action meta action.
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginGNBCheckChanged"))
                {
                    // Called through a virtual method so that a derived controller can change what
                    // the trigger renders without rewriting this gating pipeline.
                    result = this.BudgetOriginGNBCheckChangedInternal();
                    // Runs after the Internal method has produced its result and before the
                    // success check. The returned ActionResult is not reassigned after this call.
                    this.ExecuteAfterActionMetaAction("BudgetOriginGNBCheckChanged");
                    // This check has no else branch. When the action is not successful, the
                    // Internal result is still returned, but no view actions, publication or
                    // credit charge take place.
                    if (this.IsActionSuccesful())
                    {
                        // View actions are processed before result publication. Both helpers
                        // receive the controller itself and the screen name "ProcedureEdit".
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessActionOnView(this, "BudgetOriginGNBCheckChanged", "ProcedureEdit");
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessResultPublication(this, "ProcedureEdit");

                        // The credit key is built by prefixing ScreenCode. With a ScreenCode of
                        // "S1", for example, the key becomes
                        // "S1.ProcedureEdit.BudgetOriginGNBCheckChanged".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BudgetOriginGNBCheckChanged", "ProcedureEdit", "BusinessLine");
                     
                    }
                }
                else
                {
                    // Reached when the before-action meta action returns false. The Internal
                    // method and the after-action step never run in this case.
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginGNBCheckChanged");
                    // Ajax callers keep the EmptyResult and receive no markup. Regular requests
                    // are shown the edit view again with the current model.
                    if (!Request.IsAjaxRequest())
                    {
                        // Only InitializeElements runs here, not InitializeViewActions as in the
                        // Internal method.
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Reached when HasCreditsToPerformAction returns false. Neither meta action nor
                // the Internal method is invoked.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            // Returns one of three outcomes: the Internal result, a re-rendered edit view, or the
            // EmptyResult for a rejected Ajax request.
            return result;
        }

        /// <summary>
        /// Virtual method that supports the main code of the BudgetOriginGNBCheckChanged action.
        /// </summary>
        protected virtual ActionResult BudgetOriginGNBCheckChangedInternal()
        {
            // Elements are initialized before view actions. The view uses ViewName and the current
            // model, which already holds the new value when model storage is on.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method that handles the initialization of method arguments for BudgetOriginGNBCheckChanged.
        /// </summary>
        protected virtual void ProcessBudgetOriginGNBCheckChangedBoundArguments()
        {
            // Writes the raw nullable argument. A request without the query value binds to null,
            // which is assigned as it is rather than treated as false.
            this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value = _budgetOriginGNBCheckChangedBudgetOriginGNBCheckValue; 
        }
        #endregion
        
        #region Business rules  for Trigger: BudgetOriginGSPCheckChanged


        /// <summary>
        /// Same role as the GNB field, for the GSP trigger. It is read only by
        /// ProcessBudgetOriginGSPCheckChangedBoundArguments.
        /// </summary>
        private bool? _budgetOriginGSPCheckChangedBudgetOriginGSPCheckValue;

        
        /// <summary>
        /// Action that handles the activation of the TriggerButton of Trigger BudgetOriginGSPCheckChanged .
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BudgetOriginGSPCheckChanged(bool? budgetOriginGSPCheckValue)
        {
            // Captured before any gate, so the Process method below has the value whatever the
            // later checks decide.
            this._budgetOriginGSPCheckChangedBudgetOriginGSPCheckValue = budgetOriginGSPCheckValue;
            
            // With model storage enabled, the value reaches GeneralSystemOfParticipationsCheck
            // before the credit check. With it disabled, the model keeps its previous value.
            if (ModelStorageEnabled)
            {
                this.ProcessBudgetOriginGSPCheckChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Credits are checked under the unprefixed key
            // "ProcedureEdit.BudgetOriginGSPCheckChanged".
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginGSPCheckChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginGSPCheckChanged"))
                {
                    result = this.BudgetOriginGSPCheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginGSPCheckChanged");
                    // Post-processing runs only when the action reports success. Otherwise the
                    // Internal view is returned with no credit charge.
                    if (this.IsActionSuccesful())
                    {
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessActionOnView(this, "BudgetOriginGSPCheckChanged", "ProcedureEdit");
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessResultPublication(this, "ProcedureEdit");

                        // Charged under the ScreenCode-prefixed key, which is a different string
                        // from the key checked above.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BudgetOriginGSPCheckChanged", "ProcedureEdit", "BusinessLine");
                     
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginGSPCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits message is added before the view is rebuilt, so a
                // non-Ajax response is created after it.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Virtual method that supports the main code of the BudgetOriginGSPCheckChanged action.
        /// </summary>
        protected virtual ActionResult BudgetOriginGSPCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            // The GSP trigger renders the same edit view as the other triggers. Only the model
            // property written earlier differs.
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method that handles the initialization of method arguments for BudgetOriginGSPCheckChanged.
        /// </summary>
        protected virtual void ProcessBudgetOriginGSPCheckChangedBoundArguments()
        {
            // Assigns the GSP argument, null included, to GeneralSystemOfParticipationsCheck.
            this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value = _budgetOriginGSPCheckChangedBudgetOriginGSPCheckValue; 
        }
        #endregion
        
        #region Business rules  for Trigger: BudgetOriginPFECheckChanged


        /// <summary>
        /// Per-instance holder for the PFE check value between the action and its Process method.
        /// </summary>
        private bool? _budgetOriginPFECheckChangedBudgetOriginPFECheckValue;

        
        /// <summary>
        /// Action that handles the activation of the TriggerButton of Trigger BudgetOriginPFECheckChanged .
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BudgetOriginPFECheckChanged(bool? budgetOriginPFECheckValue)
        {
            this._budgetOriginPFECheckChangedBudgetOriginPFECheckValue = budgetOriginPFECheckValue;
            
            // The PFE value is copied into ParticipationForEducationCheck only when model storage
            // is enabled.
            if (ModelStorageEnabled)
            {
                this.ProcessBudgetOriginPFECheckChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // A failed credit check leaves the PFE model change made above in place, because the
            // write happens before this test.
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginPFECheckChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginPFECheckChanged"))
                {
                    result = this.BudgetOriginPFECheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginPFECheckChanged");
                    // Only when the action is successful are the view-action, publication and
                    // credit steps applied to the PFE trigger.
                    if (this.IsActionSuccesful())
                    {
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessActionOnView(this, "BudgetOriginPFECheckChanged", "ProcedureEdit");
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessResultPublication(this, "ProcedureEdit");

                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BudgetOriginPFECheckChanged", "ProcedureEdit", "BusinessLine");
                     
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginPFECheckChanged");
                    // The Ajax test decides whether a rejected PFE trigger returns markup or the
                    // EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Virtual method that supports the main code of the BudgetOriginPFECheckChanged action.
        /// </summary>
        protected virtual ActionResult BudgetOriginPFECheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            // The PFE view is built the same way as the other triggers' views, from ViewName and
            // the current model.
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method that handles the initialization of method arguments for BudgetOriginPFECheckChanged.
        /// </summary>
        protected virtual void ProcessBudgetOriginPFECheckChangedBoundArguments()
        {
            // Sets ParticipationForEducationCheck from the stored PFE argument.
            this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.Value = _budgetOriginPFECheckChangedBudgetOriginPFECheckValue; 
        }
        #endregion
        
        #region Business rules  for Trigger: BudgetOriginPFHCheckChanged


        /// <summary>
        /// Holds the PFH argument for ProcessBudgetOriginPFHCheckChangedBoundArguments.
        /// </summary>
        private bool? _budgetOriginPFHCheckChangedBudgetOriginPFHCheckValue;

        
        /// <summary>
        /// Action that handles the activation of the TriggerButton of Trigger BudgetOriginPFHCheckChanged .
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BudgetOriginPFHCheckChanged(bool? budgetOriginPFHCheckValue)
        {
            this._budgetOriginPFHCheckChangedBudgetOriginPFHCheckValue = budgetOriginPFHCheckValue;
            
            if (ModelStorageEnabled)
            {
                // Writes ParticipationForHealthCheck before the URL refresh, in the same order as
                // the other triggers.
                this.ProcessBudgetOriginPFHCheckChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginPFHCheckChanged"))
            {
                // The meta-action name passed here and to ExecuteAfterActionMetaAction is the bare
                // action name, without the screen prefix.
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginPFHCheckChanged"))
                {
                    result = this.BudgetOriginPFHCheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginPFHCheckChanged");
                    if (this.IsActionSuccesful())
                    {
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessActionOnView(this, "BudgetOriginPFHCheckChanged", "ProcedureEdit");
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessResultPublication(this, "ProcedureEdit");

                        // Credits for PFH are consumed only after a successful action, once view
                        // actions and publication are done.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BudgetOriginPFHCheckChanged", "ProcedureEdit", "BusinessLine");
                     
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginPFHCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // When PFH credits are insufficient, the before-action meta action is never
                // evaluated.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Virtual method that supports the main code of the BudgetOriginPFHCheckChanged action.
        /// </summary>
        protected virtual ActionResult BudgetOriginPFHCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            // Overriding this method changes the PFH response without affecting its gating.
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method that handles the initialization of method arguments for BudgetOriginPFHCheckChanged.
        /// </summary>
        protected virtual void ProcessBudgetOriginPFHCheckChangedBoundArguments()
        {
            // Sets ParticipationForHealthCheck from the stored PFH argument.
            this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealthCheck.Value = _budgetOriginPFHCheckChangedBudgetOriginPFHCheckValue; 
        }
        #endregion
        
        #region Business rules  for Trigger: BudgetOriginGPPCheckChanged


        /// <summary>
        /// Holds the GPP argument for ProcessBudgetOriginGPPCheckChangedBoundArguments.
        /// </summary>
        private bool? _budgetOriginGPPCheckChangedBudgetOriginGPPCheckValue;

        
        /// <summary>
        /// Action that handles the activation of the TriggerButton of Trigger BudgetOriginGPPCheckChanged .
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BudgetOriginGPPCheckChanged(bool? budgetOriginGPPCheckValue)
        {
            this._budgetOriginGPPCheckChangedBudgetOriginGPPCheckValue = budgetOriginGPPCheckValue;
            
            if (ModelStorageEnabled)
            {
                // Writes GeneralPurposeParticipationCheck before the URL refresh.
                this.ProcessBudgetOriginGPPCheckChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginGPPCheckChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginGPPCheckChanged"))
                {
                    // The GPP Internal result is assigned here and is what gets returned, whether
                    // or not the success check passes.
                    result = this.BudgetOriginGPPCheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginGPPCheckChanged");
                    if (this.IsActionSuccesful())
                    {
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessActionOnView(this, "BudgetOriginGPPCheckChanged", "ProcedureEdit");
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessResultPublication(this, "ProcedureEdit");

                        // The GPP credit charge uses the ScreenCode-prefixed key and the same
                        // trailing "ProcedureEdit" and "BusinessLine" arguments as the other
                        // triggers.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BudgetOriginGPPCheckChanged", "ProcedureEdit", "BusinessLine");
                     
                    }
                }
                else
                {
                    // Records that the GPP before-action meta action refused the request.
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginGPPCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Virtual method that supports the main code of the BudgetOriginGPPCheckChanged action.
        /// </summary>
        protected virtual ActionResult BudgetOriginGPPCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method that handles the initialization of method arguments for BudgetOriginGPPCheckChanged.
        /// </summary>
        protected virtual void ProcessBudgetOriginGPPCheckChangedBoundArguments()
        {
            // Sets GeneralPurposeParticipationCheck from the stored GPP argument.
            this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value = _budgetOriginGPPCheckChangedBudgetOriginGPPCheckValue; 
        }
        #endregion
        
        #region Business rules  for Trigger: BudgetOriginSARCheckChanged


        /// <summary>
        /// Holds the SAR argument for ProcessBudgetOriginSARCheckChangedBoundArguments.
        /// </summary>
        private bool? _budgetOriginSARCheckChangedBudgetOriginSARCheckValue;

        
        /// <summary>
        /// Action that handles the activation of the TriggerButton of Trigger BudgetOriginSARCheckChanged .
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BudgetOriginSARCheckChanged(bool? budgetOriginSARCheckValue)
        {
            this._budgetOriginSARCheckChangedBudgetOriginSARCheckValue = budgetOriginSARCheckValue;
            
            if (ModelStorageEnabled)
            {
                // Writes SportsAndRecreationCheck when model storage is enabled.
                this.ProcessBudgetOriginSARCheckChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginSARCheckChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginSARCheckChanged"))
                {
                    result = this.BudgetOriginSARCheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginSARCheckChanged");
                    // The success check runs after the SAR after-action meta action, so anything
                    // that step records is in place before it.
                    if (this.IsActionSuccesful())
                    {
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessActionOnView(this, "BudgetOriginSARCheckChanged", "ProcedureEdit");
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessResultPublication(this, "ProcedureEdit");

                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BudgetOriginSARCheckChanged", "ProcedureEdit", "BusinessLine");
                     
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginSARCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits for SAR. Only a non-Ajax request gets the view back.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Virtual method that supports the main code of the BudgetOriginSARCheckChanged action.
        /// </summary>
        protected virtual ActionResult BudgetOriginSARCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method that handles the initialization of method arguments for BudgetOriginSARCheckChanged.
        /// </summary>
        protected virtual void ProcessBudgetOriginSARCheckChangedBoundArguments()
        {
            // Sets SportsAndRecreationCheck from the stored SAR argument.
            this.Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value = _budgetOriginSARCheckChangedBudgetOriginSARCheckValue; 
        }
        #endregion
        
        #region Business rules  for Trigger: BudgetOriginCultureCheckChanged


        /// <summary>
        /// Holds the Culture argument for ProcessBudgetOriginCultureCheckChangedBoundArguments.
        /// </summary>
        private bool? _budgetOriginCultureCheckChangedBudgetOriginCultureCheckValue;

        
        /// <summary>
        /// Action that handles the activation of the TriggerButton of Trigger BudgetOriginCultureCheckChanged .
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BudgetOriginCultureCheckChanged(bool? budgetOriginCultureCheckValue)
        {
            this._budgetOriginCultureCheckChangedBudgetOriginCultureCheckValue = budgetOriginCultureCheckValue;
            
            if (ModelStorageEnabled)
            {
                // Writes CultureCheck when model storage is enabled.
                this.ProcessBudgetOriginCultureCheckChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginCultureCheckChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginCultureCheckChanged"))
                {
                    result = this.BudgetOriginCultureCheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginCultureCheckChanged");
                    if (this.IsActionSuccesful())
                    {
                        // View actions and publication for the Culture trigger use the action name
                        // "BudgetOriginCultureCheckChanged" and the screen "ProcedureEdit".
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessActionOnView(this, "BudgetOriginCultureCheckChanged", "ProcedureEdit");
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessResultPublication(this, "ProcedureEdit");

                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BudgetOriginCultureCheckChanged", "ProcedureEdit", "BusinessLine");
                     
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginCultureCheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                // As on every failure branch, the Ajax test alone decides between the rebuilt view
                // and the EmptyResult.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Virtual method that supports the main code of the BudgetOriginCultureCheckChanged action.
        /// </summary>
        protected virtual ActionResult BudgetOriginCultureCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method that handles the initialization of method arguments for BudgetOriginCultureCheckChanged.
        /// </summary>
        protected virtual void ProcessBudgetOriginCultureCheckChangedBoundArguments()
        {
            // Sets CultureCheck from the stored Culture argument.
            this.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.Value = _budgetOriginCultureCheckChangedBudgetOriginCultureCheckValue; 
        }
        #endregion
        
        #region Business rules  for Trigger: BudgetOriginGPFICheckChanged


        /// <summary>
        /// Holds the GPFI argument for ProcessBudgetOriginGPFICheckChangedBoundArguments.
        /// </summary>
        private bool? _budgetOriginGPFICheckChangedBudgetOriginGPFICheckValue;

        
        /// <summary>
        /// Action that handles the activation of the TriggerButton of Trigger BudgetOriginGPFICheckChanged .
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BudgetOriginGPFICheckChanged(bool? budgetOriginGPFICheckValue)
        {
            this._budgetOriginGPFICheckChangedBudgetOriginGPFICheckValue = budgetOriginGPFICheckValue;
            
            if (ModelStorageEnabled)
            {
                // Writes GeneralPurposeFreeInvestmentCheck when model storage is enabled.
                this.ProcessBudgetOriginGPFICheckChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The GPFI credit check uses the unprefixed key, and its failure sends control to the
            // insufficient-credits branch below.
            if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginGPFICheckChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("BudgetOriginGPFICheckChanged"))
                {
                    result = this.BudgetOriginGPFICheckChangedInternal();
                    this.ExecuteAfterActionMetaAction("BudgetOriginGPFICheckChanged");
                    if (this.IsActionSuccesful())
                    {
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessActionOnView(this, "BudgetOriginGPFICheckChanged", "ProcedureEdit");
                        AlneDex.Mvc.Marketplace.Tendering.Helpers.ViewActionHelper.ProcessResultPublication(this, "ProcedureEdit");

                        // The GPFI credit charge uses the ScreenCode-prefixed key, following the
                        // same pattern as the seven triggers above.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.BudgetOriginGPFICheckChanged", "ProcedureEdit", "BusinessLine");
                     
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("BudgetOriginGPFICheckChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Reached only when the GPFI credit check fails.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Virtual method that supports the main code of the BudgetOriginGPFICheckChanged action.
        /// </summary>
        protected virtual ActionResult BudgetOriginGPFICheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Virtual method that handles the initialization of method arguments for BudgetOriginGPFICheckChanged.
        /// </summary>
        protected virtual void ProcessBudgetOriginGPFICheckChangedBoundArguments()
        {
            // Sets GeneralPurposeFreeInvestmentCheck from the stored GPFI argument, assigning null
            // when the request carried no value.
            this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.Value = _budgetOriginGPFICheckChangedBudgetOriginGPFICheckValue; 
        }
        #endregion
        
    }
}
