/*
 * Handles change events from an amendment-settings screen. Two POST actions take a new
 * decimal-place count plus four JSON strings, and seven GET actions take a nullable flag for base
 * price, lots, small-company limits or budget-origin checks. Each action first copies its
 * arguments into fields. When model storage is enabled, a virtual Process...BoundArguments hook
 * pushes them into Model. The action then closes the modal if Model is null, checks credits, runs
 * the before meta-action and calls a virtual ...Internal method that re-renders the view. Last, it
 * runs the after meta-action and charges credits only on success. The abstract class lets
 * subclasses override the hook and Internal methods.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Security.Cryptography;
using System.Web.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.FilterAttributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using ITModels = AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Xml.Serialization;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Actions

        /// <summary>
        /// Receives the new intermediate decimal-place count together with four JSON strings from
        /// the page, over POST so the payloads travel in the request body. The strings are not
        /// parsed here, only kept in fields, so any use of them happens in overrides of the hook or
        /// of the Internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        
        public ActionResult ChangeNumberOfIntermediumDecimalPlaces(System.Int16? newValueOfIntermediumDecimalPlaces, System.String viewModelsDataJSONStringBusinessItemValues, System.String viewModelsDataJSONPricelistLineValues, System.String viewModelsDataJSONStringEvaluation, System.String viewModelsDataJSONLotValues)
        { 
            // Arguments are copied to fields first because the bound-argument hook takes no
            // parameters and reads them from here; a null count is stored as null, with no default
            // substituted.
            _changeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces = newValueOfIntermediumDecimalPlaces;
            _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringBusinessItemValues = viewModelsDataJSONStringBusinessItemValues;
            _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONPricelistLineValues = viewModelsDataJSONPricelistLineValues;
            _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringEvaluation = viewModelsDataJSONStringEvaluation;
            _changeNumberOfIntermediumDecimalPlacesviewModelsDataJSONLotValues = viewModelsDataJSONLotValues;
            // With model storage enabled, the hook applies the arguments to the stored Model and
            // the context URL is refreshed. When storage is disabled neither runs, and the fields
            // are the only place the new values are kept.
            if (ModelStorageEnabled)
            {
                ProcessChangeNumberOfIntermediumDecimalPlacesBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without a Model there is nothing to render, so the modal closes and no credit check,
            // meta-action or charge takes place.
            if (Model == null)
            {
                return CloseModal();
            }
            // EmptyResult is what Ajax callers receive on the two failure branches below, since
            // those branches only add a message and skip rendering.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, while the charge after
            // success prepends ScreenCode and a dot. For example, with ScreenCode "S" the charge
            // key becomes
            // "S.ChangeRequestSettingsForAmendmentSupport.ChangeNumberOfIntermediumDecimalPlaces".
            // Keep both strings in step when renaming an action.
            if (!HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ChangeNumberOfIntermediumDecimalPlaces"))
            {
                AddCreditsInsufficientMessage();
                // Non-Ajax requests need a full page, so elements are initialized and the current
                // view is rendered carrying the added message. Unlike the Internal method, this
                // path does not call InitializeViewActions.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            // A false result from the before meta-action stops the action with the same
            // message-and-render handling as insufficient credits. Nothing is charged and the
            // after meta-action does not run.
            if (!ExecuteBeforeActionMetaAction("ChangeNumberOfIntermediumDecimalPlaces"))
            {
                AddExecuteBeforeActionFailedMessage("ChangeNumberOfIntermediumDecimalPlaces");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            // The Internal method produces the response. Overriding it changes what the screen
            // returns while the credit and meta-action steps around it stay in place.
            result = ChangeNumberOfIntermediumDecimalPlacesInternal();
            // The after meta-action runs for any result Internal returns, and before the success
            // test.
            this.ExecuteAfterActionMetaAction("ChangeNumberOfIntermediumDecimalPlaces");
            // Credits are charged only when the action reports success, so passing the credit
            // check alone costs nothing.
            if (IsActionSuccesful())
            {
                // The charge key is ScreenCode plus the qualified action name, recorded under
                // CONTROLLER_NAME and the "BusinessLine" category.
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ChangeRequestSettingsForAmendmentSupport.ChangeNumberOfIntermediumDecimalPlaces", CONTROLLER_NAME, "BusinessLine");
            }
            return result;
        }
        
        
        
        /// <summary>
        /// Default response: rebuild page elements and view actions, then render ViewName with the
        /// current Model, so the whole screen is redrawn after the change.
        /// </summary>
        protected virtual ActionResult ChangeNumberOfIntermediumDecimalPlacesInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Empty by default, so the new count and the JSON strings stay only in fields unless a
        /// subclass overrides this to apply them to Model.
        /// </summary>
        protected virtual void ProcessChangeNumberOfIntermediumDecimalPlacesBoundArguments() {}        


        /// <summary>
        /// Follows the same pipeline as the intermediate decimal-places action, applied to the
        /// totals decimal-place count and its own four JSON strings, each kept in separate fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        
        public ActionResult ChangeNumberOfTotalsDecimalPlaces(System.Int16? newValueOfTotalsDecimalPlaces, System.String viewModelsDataJSONStringBusinessItemValues, System.String viewModelsDataJSONPricelistLineValues, System.String viewModelsDataJSONStringEvaluation, System.String viewModelsDataJSONLotValues)
        { 
            _changeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces = newValueOfTotalsDecimalPlaces;
            _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringBusinessItemValues = viewModelsDataJSONStringBusinessItemValues;
            _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONPricelistLineValues = viewModelsDataJSONPricelistLineValues;
            _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringEvaluation = viewModelsDataJSONStringEvaluation;
            _changeNumberOfTotalsDecimalPlacesviewModelsDataJSONLotValues = viewModelsDataJSONLotValues;
            if (ModelStorageEnabled)
            {
                ProcessChangeNumberOfTotalsDecimalPlacesBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (!HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ChangeNumberOfTotalsDecimalPlaces"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            if (!ExecuteBeforeActionMetaAction("ChangeNumberOfTotalsDecimalPlaces"))
            {
                AddExecuteBeforeActionFailedMessage("ChangeNumberOfTotalsDecimalPlaces");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = ChangeNumberOfTotalsDecimalPlacesInternal();
            this.ExecuteAfterActionMetaAction("ChangeNumberOfTotalsDecimalPlaces");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ChangeRequestSettingsForAmendmentSupport.ChangeNumberOfTotalsDecimalPlaces", CONTROLLER_NAME, "BusinessLine");
            }
            return result;
        }
        
        
        
        protected virtual ActionResult ChangeNumberOfTotalsDecimalPlacesInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Empty by default like the intermediate variant, so an override decides how the totals
        /// count reaches Model.
        /// </summary>
        protected virtual void ProcessChangeNumberOfTotalsDecimalPlacesBoundArguments() {}        


        /// <summary>
        /// GET handler for toggling the base-price setting. The flag is nullable, so a request
        /// without the value binds null, and the hook writes that null to the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult OnDefineBasePriceChanged(System.Boolean? defineBasePrice)
        { 
            // The field holds the raw nullable flag and is the only input to the hook below.
            _onDefineBasePriceChangedDefineBasePrice = defineBasePrice;
            if (ModelStorageEnabled)
            {
                ProcessOnDefineBasePriceChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (!HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnDefineBasePriceChanged"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            if (!ExecuteBeforeActionMetaAction("OnDefineBasePriceChanged"))
            {
                AddExecuteBeforeActionFailedMessage("OnDefineBasePriceChanged");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = OnDefineBasePriceChangedInternal();
            this.ExecuteAfterActionMetaAction("OnDefineBasePriceChanged");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ChangeRequestSettingsForAmendmentSupport.OnDefineBasePriceChanged", CONTROLLER_NAME, "BusinessLine");
            }
            return result;
        }
        
        
        
        protected virtual ActionResult OnDefineBasePriceChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Requires Model, its CurrentAmendment value and DefineBasePrice to be present, because
        /// each is dereferenced to store the flag.
        /// </summary>
        protected virtual void ProcessOnDefineBasePriceChangedBoundArguments() 
        { 
            Model.CurrentAmendment.Value.DefineBasePrice.Value = _onDefineBasePriceChangedDefineBasePrice; 
        }

        /// <summary>
        /// Toggles whether the amendment defines lots, with the same pipeline and nullable-flag
        /// handling as the base-price action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult OnDefineLotsChanged(System.Boolean? defineLots)
        { 
            _onDefineLotsChangedDefineLots = defineLots;
            if (ModelStorageEnabled)
            {
                ProcessOnDefineLotsChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (!HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnDefineLotsChanged"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            if (!ExecuteBeforeActionMetaAction("OnDefineLotsChanged"))
            {
                AddExecuteBeforeActionFailedMessage("OnDefineLotsChanged");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = OnDefineLotsChangedInternal();
            this.ExecuteAfterActionMetaAction("OnDefineLotsChanged");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ChangeRequestSettingsForAmendmentSupport.OnDefineLotsChanged", CONTROLLER_NAME, "BusinessLine");
            }
            return result;
        }
        
        
        
        protected virtual ActionResult OnDefineLotsChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Stores the lots flag on CurrentAmendment.DefineLots. When Internal re-renders, the view
        /// reads the value set by this assignment.
        /// </summary>
        protected virtual void ProcessOnDefineLotsChangedBoundArguments() 
        { 
            Model.CurrentAmendment.Value.DefineLots.Value = _onDefineLotsChangedDefineLots; 
        }

        /// <summary>
        /// Handles the flag that limits replies to small companies for the amendment as a whole,
        /// following the same pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult OnLimitRepliesToSmallCompaniesChanged(System.Boolean? limitRepliesToSmallCompanies)
        { 
            _onLimitRepliesToSmallCompaniesChangedLimitRepliesToSmallCompanies = limitRepliesToSmallCompanies;
            if (ModelStorageEnabled)
            {
                ProcessOnLimitRepliesToSmallCompaniesChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (!HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnLimitRepliesToSmallCompaniesChanged"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            if (!ExecuteBeforeActionMetaAction("OnLimitRepliesToSmallCompaniesChanged"))
            {
                AddExecuteBeforeActionFailedMessage("OnLimitRepliesToSmallCompaniesChanged");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = OnLimitRepliesToSmallCompaniesChangedInternal();
            this.ExecuteAfterActionMetaAction("OnLimitRepliesToSmallCompaniesChanged");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ChangeRequestSettingsForAmendmentSupport.OnLimitRepliesToSmallCompaniesChanged", CONTROLLER_NAME, "BusinessLine");
            }
            return result;
        }
        
        
        
        protected virtual ActionResult OnLimitRepliesToSmallCompaniesChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Writes the flag to LimitRepliesToSmallCompanies, with the same non-null requirement on
        /// Model and CurrentAmendment as the other flag hooks.
        /// </summary>
        protected virtual void ProcessOnLimitRepliesToSmallCompaniesChangedBoundArguments() 
        { 
            Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.Value = _onLimitRepliesToSmallCompaniesChangedLimitRepliesToSmallCompanies; 
        }

        /// <summary>
        /// By-lot variant of the small-company limit. It follows the same GET pipeline, credit keys
        /// and rendering as the other flag actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult OnLimitToSmallCompaniesByLotChanged(System.Boolean? limitToSmallCompaniesByLot)
        { 
            _onLimitToSmallCompaniesByLotChangedLimitToSmallCompaniesByLot = limitToSmallCompaniesByLot;
            if (ModelStorageEnabled)
            {
                ProcessOnLimitToSmallCompaniesByLotChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (!HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnLimitToSmallCompaniesByLotChanged"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            if (!ExecuteBeforeActionMetaAction("OnLimitToSmallCompaniesByLotChanged"))
            {
                AddExecuteBeforeActionFailedMessage("OnLimitToSmallCompaniesByLotChanged");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = OnLimitToSmallCompaniesByLotChangedInternal();
            this.ExecuteAfterActionMetaAction("OnLimitToSmallCompaniesByLotChanged");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ChangeRequestSettingsForAmendmentSupport.OnLimitToSmallCompaniesByLotChanged", CONTROLLER_NAME, "BusinessLine");
            }
            return result;
        }
        
        
        
        protected virtual ActionResult OnLimitToSmallCompaniesByLotChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// The target property is LimitRepliesToSmallCompaniesByLot, whose name differs from the
        /// action and its argument, so search by this model property when tracing where the value
        /// goes.
        /// </summary>
        protected virtual void ProcessOnLimitToSmallCompaniesByLotChangedBoundArguments() 
        { 
            Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.Value = _onLimitToSmallCompaniesByLotChangedLimitToSmallCompaniesByLot; 
        }

        /// <summary>
        /// First of three budget-origin checkbox actions. Unlike the earlier flag actions, these
        /// also require Model to be non-null before running the hook.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult BudgetOriginGNBCheckChanged(System.Boolean? budgetOriginGNBCheckValue)
        { 
            _budgetOriginGNBCheckChangedBudgetOriginGNBCheckValue = budgetOriginGNBCheckValue;
            // With the extra Model test, a null Model skips the hook and the URL update, and the
            // action then returns through CloseModal below.
            if (ModelStorageEnabled && Model != null)
            {
                // The hook writes into a nested integration value, so it runs only once the Model
                // test above has passed.
                ProcessBudgetOriginGNBCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (!HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.BudgetOriginGNBCheckChanged"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            if (!ExecuteBeforeActionMetaAction("BudgetOriginGNBCheckChanged"))
            {
                AddExecuteBeforeActionFailedMessage("BudgetOriginGNBCheckChanged");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = BudgetOriginGNBCheckChangedInternal();
            this.ExecuteAfterActionMetaAction("BudgetOriginGNBCheckChanged");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginGNBCheckChanged", CONTROLLER_NAME, "BusinessLine");
            }
            return result;
        }
        
        
        
        protected virtual ActionResult BudgetOriginGNBCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Writes into the SIIFIntegration value nested in CurrentAmendment, so that value and its
        /// GeneralNationalBudgetCheck must exist as well as CurrentAmendment itself.
        /// </summary>
        protected virtual void ProcessBudgetOriginGNBCheckChangedBoundArguments() 
        { 
            Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value = _budgetOriginGNBCheckChangedBudgetOriginGNBCheckValue; 
        }

        /// <summary>
        /// Second budget-origin checkbox, handled by the same guarded pipeline with its own field
        /// and credit key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult BudgetOriginGSPCheckChanged(System.Boolean? budgetOriginGSPCheckValue)
        { 
            _budgetOriginGSPCheckChangedBudgetOriginGSPCheckValue = budgetOriginGSPCheckValue;
            if (ModelStorageEnabled && Model != null)
            {
                ProcessBudgetOriginGSPCheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (!HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.BudgetOriginGSPCheckChanged"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            if (!ExecuteBeforeActionMetaAction("BudgetOriginGSPCheckChanged"))
            {
                AddExecuteBeforeActionFailedMessage("BudgetOriginGSPCheckChanged");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = BudgetOriginGSPCheckChangedInternal();
            this.ExecuteAfterActionMetaAction("BudgetOriginGSPCheckChanged");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginGSPCheckChanged", CONTROLLER_NAME, "BusinessLine");
            }
            return result;
        }
        
        
        
        protected virtual ActionResult BudgetOriginGSPCheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        
        /// <summary>
        /// Stores the flag on GeneralSystemOfParticipationsCheck inside the same SIIFIntegration
        /// value, so it has the same non-null requirements as the previous check.
        /// </summary>
        protected virtual void ProcessBudgetOriginGSPCheckChangedBoundArguments() 
        { 
            Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value = _budgetOriginGSPCheckChangedBudgetOriginGSPCheckValue; 
        }

        /// <summary>
        /// Third budget-origin checkbox, following the same guarded pipeline. Its value is kept in
        /// its own field for the hook.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult BudgetOriginPFECheckChanged(System.Boolean? budgetOriginPFECheckValue)
        { 
            // Stored before the guard so the field holds the request value even when Model is null
            // and the action closes the modal.
            _budgetOriginPFECheckChangedBudgetOriginPFECheckValue = budgetOriginPFECheckValue;
            if (ModelStorageEnabled && Model != null)
            {
                ProcessBudgetOriginPFECheckChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (!HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.BudgetOriginPFECheckChanged"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            if (!ExecuteBeforeActionMetaAction("BudgetOriginPFECheckChanged"))
            {
                AddExecuteBeforeActionFailedMessage("BudgetOriginPFECheckChanged");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            result = BudgetOriginPFECheckChangedInternal();
            this.ExecuteAfterActionMetaAction("BudgetOriginPFECheckChanged");
            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+ ".ChangeRequestSettingsForAmendmentSupport.BudgetOriginPFECheckChanged", CONTROLLER_NAME, "BusinessLine");
            }
            return result;
        }
        
        
        
        /// <summary>
        /// Default rendering for this checkbox change, the same as the other Internal methods.
        /// Overriding it changes only the response, not the credit or meta-action steps around it.
        /// </summary>
        protected virtual ActionResult BudgetOriginPFECheckChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        

        #endregion
    }
}
