/*
 * Handles a set of POST actions on the procedure edit screen. Each one stores its posted
 * arguments, passes through the same gate pipeline and re-renders the view with the model. An
 * action first saves its arguments in a private nullable field: decimal inputs are parsed with the
 * culture from MvcCultureHelper.Current, and null is stored when parsing fails. Only when
 * ModelStorageEnabled is true does it then call a virtual Process...BoundArguments hook and
 * UpdateCurrentContextUrl. Next come HasCreditsToPerformAction, ExecuteBeforeActionMetaAction, the
 * virtual ...Internal method and ExecuteAfterActionMetaAction, and
 * CreditManagementHelper.CreditViewAction runs only when IsActionSuccesful returns true. When a
 * check fails a message is added, and only non-AJAX requests get the view rebuilt.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Globalization;
using System.Web.Mvc;
using System.Web.Routing;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Tendering;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Each field holds one action's argument for the current request. The owning action
        /// assigns it on every call, before any credit or meta-action check, so it is null whenever
        /// the bound value was null.
        /// </summary>
        private bool? _onIntegrateChangedIntegrateArgument;
        private decimal? _onBasePriceUpdatedValue;
        /// <summary>
        /// Both version fields are set together by UpdateRequestVersionNumber, and either can be
        /// null independently of the other.
        /// </summary>
        private int? _updateRequestVersionNumberVersionNumber;
        private bool? _updateRequestVersionNumberIsCloseAction;
        private bool? _frameworkAgreementValueChangedValue;
        /// <summary>
        /// Stored exactly as posted, with no parsing or trimming, so it may be null or an empty
        /// string.
        /// </summary>
        private string _agreementPointChangedValue;
        /// <summary>
        /// The five budget-origin fields each receive the decimal parsed by their matching
        /// UpdateBudgetOrigin...Total action, and each is written only by that one action.
        /// </summary>
        private decimal? _updateBudgetOriginGNBValueTotalBudgetOriginGNBValue;
        private decimal? _updateBudgetOriginGSPValueTotalBudgetOriginGSPValue;
        private decimal? _updateBudgetOriginGRSValueTotalBudgetOriginGRSValue;
        private decimal? _updateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue;
        private decimal? _updateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue;
        
        /// <summary>
        /// Unlike the other actions, this one takes no arguments, so there is no field, no
        /// bound-argument hook and no UpdateCurrentContextUrl step before the gate checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ValidateIfIntegrationHasTerminated()
        {
            // Starts as an EmptyResult and is replaced only on the success path or on a non-AJAX
            // failure, so an AJAX request that fails a check gets an empty response body.
            ActionResult result = new EmptyResult();

            // The credit check runs first. The key passed here has no ScreenCode prefix, while the
            // key given to CreditViewAction later does.
            if (HasCreditsToPerformAction("ProcedureEdit.ValidateIfIntegrationHasTerminated"))
            {
                // The before-meta-action hook can veto the action; when it returns false, neither
                // the Internal method nor the after hook runs.
                if (ExecuteBeforeActionMetaAction("ValidateIfIntegrationHasTerminated"))
                {
                    result = ValidateIfIntegrationHasTerminatedInternal();
                    // The after hook runs straight after the Internal result is built, whether or
                    // not the action then counts as successful.
                    ExecuteAfterActionMetaAction("ValidateIfIntegrationHasTerminated");
                    // Crediting is the last step and is skipped when IsActionSuccesful is false,
                    // so an unsuccessful action still runs both meta-action hooks but does not
                    // reach CreditViewAction.
                    if (IsActionSuccesful())
                    {
                        // The key is ScreenCode followed by ".ProcedureEdit." and the action name;
                        // for a ScreenCode of X it becomes
                        // X.ProcedureEdit.ValidateIfIntegrationHasTerminated.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ValidateIfIntegrationHasTerminated", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ValidateIfIntegrationHasTerminated");
                    if (!Request.IsAjaxRequest())
                    {
                        // The fallback render calls InitializeElements but not
                        // InitializeViewActions. The view shown after a vetoed action is therefore
                        // built without the view-action setup that the Internal method performs.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the veto branch, but queuing the insufficient-credits message
                // instead of the before-action failure message.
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
        /// The default body re-initializes elements and view actions and re-renders the current
        /// view with the model as it stands. A subclass can override it to add behaviour, and
        /// whatever it returns becomes the action's result.
        /// </summary>
        protected virtual ActionResult ValidateIfIntegrationHasTerminatedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Receives the new integrate flag from the client; when the request carries no usable
        /// value, MVC model binding supplies null for the nullable bool.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnIntegrateChanged(bool? integrateArgument)
        {
            // Stored before the storage check, so the field is set even when model storage is off,
            // although only the storage path below copies it into the model.
            _onIntegrateChangedIntegrateArgument = integrateArgument;
            if (ModelStorageEnabled)
            {
                // Binding happens before the credit and meta-action checks, so the model already
                // holds the new flag when a check fails, and the non-AJAX fallback view shows it.
                ProcessOnIntegrateChangedBoundArguments();
                // The context URL is refreshed only on this storage path, after the bound-argument
                // hook has updated the model.
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.OnIntegrateChanged"))
            {
                if (ExecuteBeforeActionMetaAction("OnIntegrateChanged"))
                {
                    // The Internal method sees the model after the bound-argument hook ran, so an
                    // override can rely on Integrate already holding the posted flag when storage
                    // is on.
                    result = OnIntegrateChangedInternal();
                    ExecuteAfterActionMetaAction("OnIntegrateChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnIntegrateChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnIntegrateChanged");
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
        /// The default leaves the model as the bound-argument step left it and re-renders, so the
        /// visible change comes entirely from ProcessOnIntegrateChangedBoundArguments.
        /// </summary>
        protected virtual ActionResult OnIntegrateChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This is the only hook here with a body. It copies the stored flag into the current
        /// request's Integrate value, so posting null clears the flag instead of leaving the
        /// earlier value.
        /// </summary>
        protected virtual void ProcessOnIntegrateChangedBoundArguments()
        {
            Model.CurrentRequest.Value.Integrate.Value = _onIntegrateChangedIntegrateArgument;
        }
        
        /// <summary>
        /// The value arrives as a string and is parsed here rather than bound as a decimal, so the
        /// culture used is MvcCultureHelper.Current and not the binder's.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnBasePriceUpdated(string value)
        {
            decimal parsedValue;
            // NumberStyles.Number accepts surrounding white space, a leading or trailing sign, a
            // decimal point and group separators, but no exponent or currency symbol. Under a
            // culture with "." as group separator and "," as decimal separator, "1.234,56" yields
            // 1234.56. With that same culture, "1e3", an empty string, null or a value beyond
            // decimal.MaxValue all fail.
            if (decimal.TryParse(value, NumberStyles.Number, MvcCultureHelper.Current, out parsedValue))
            {
                _onBasePriceUpdatedValue = parsedValue;
            }
            else
            {
                // A failed parse stores null rather than zero, which keeps an invalid or missing
                // input apart from an entered 0.
                _onBasePriceUpdatedValue = null;
            }
            if (ModelStorageEnabled)
            {
                // The parsed base price reaches this hook only when model storage is enabled; when
                // it is off, the value stays in its field.
                ProcessOnBasePriceUpdatedBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.OnBasePriceUpdated"))
            {
                if (ExecuteBeforeActionMetaAction("OnBasePriceUpdated"))
                {
                    result = OnBasePriceUpdatedInternal();
                    ExecuteAfterActionMetaAction("OnBasePriceUpdated");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnBasePriceUpdated", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnBasePriceUpdated");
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

        protected virtual ActionResult OnBasePriceUpdatedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// The hook has an empty body, so with model storage on, the only step this action takes
        /// before its gate checks is the context URL update.
        /// </summary>
        protected virtual void ProcessOnBasePriceUpdatedBoundArguments()
        {
        }
        
        /// <summary>
        /// Both arguments are optional and bind independently by name from the posted data; either
        /// may arrive as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateRequestVersionNumber(int? versionNumber, bool? isCloseAction)
        {
            // The two assignments happen together and before any check, so a later failure in the
            // pipeline still leaves both fields holding this request's values.
            _updateRequestVersionNumberVersionNumber = versionNumber;
_updateRequestVersionNumberIsCloseAction = isCloseAction;
            if (ModelStorageEnabled)
            {
                ProcessUpdateRequestVersionNumberBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.UpdateRequestVersionNumber"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateRequestVersionNumber"))
                {
                    // The Internal method runs only after both the credit check and the
                    // before-meta-action hook pass; its default just re-renders.
                    result = UpdateRequestVersionNumberInternal();
                    ExecuteAfterActionMetaAction("UpdateRequestVersionNumber");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateRequestVersionNumber", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateRequestVersionNumber");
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

        protected virtual ActionResult UpdateRequestVersionNumberInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty, so the version number and close flag are not copied into the model by this
        /// action, even when model storage is enabled.
        /// </summary>
        protected virtual void ProcessUpdateRequestVersionNumberBoundArguments()
        {
        }
        
        /// <summary>
        /// The flag binds directly as a nullable bool, with none of the string parsing used by the
        /// decimal actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FrameworkAgreementValueChanged(bool? value)
        {
            // Stored unconditionally, ahead of the storage check, like every other bound argument
            // in this class.
            _frameworkAgreementValueChangedValue = value;
            if (ModelStorageEnabled)
            {
                ProcessFrameworkAgreementValueChangedBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.FrameworkAgreementValueChanged"))
            {
                if (ExecuteBeforeActionMetaAction("FrameworkAgreementValueChanged"))
                {
                    result = FrameworkAgreementValueChangedInternal();
                    ExecuteAfterActionMetaAction("FrameworkAgreementValueChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.FrameworkAgreementValueChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("FrameworkAgreementValueChanged");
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

        protected virtual ActionResult FrameworkAgreementValueChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, so with storage on the model is left unchanged and only the context URL is
        /// refreshed before the checks.
        /// </summary>
        protected virtual void ProcessFrameworkAgreementValueChangedBoundArguments()
        {
        }
        
        /// <summary>
        /// The string is bound exactly as posted, without the parsing and culture handling that the
        /// decimal actions apply.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AgreementPointChanged(string value)
        {
            // Null and empty strings are stored as they are; nothing here turns one into the
            // other.
            _agreementPointChangedValue = value;
            if (ModelStorageEnabled)
            {
                ProcessAgreementPointChangedBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.AgreementPointChanged"))
            {
                if (ExecuteBeforeActionMetaAction("AgreementPointChanged"))
                {
                    result = AgreementPointChangedInternal();
                    ExecuteAfterActionMetaAction("AgreementPointChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AgreementPointChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AgreementPointChanged");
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

        protected virtual ActionResult AgreementPointChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, so the agreement point value does not reach the model through this step.
        /// </summary>
        protected virtual void ProcessAgreementPointChangedBoundArguments()
        {
        }
        
        /// <summary>
        /// First of five budget-origin actions that share one shape: parse the posted string as a
        /// decimal with MvcCultureHelper.Current, store the result or null, then run the common
        /// pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateBudgetOriginGNBValueTotal(string budgetOriginGNBValue)
        {
            decimal parsedValue;
            // Under a culture with "." as decimal separator, " -250.75 " parses to -250.75,
            // because Number allows surrounding white space and a leading sign. Under the same
            // culture, "250.75€" fails because currency symbols are not allowed, and null is
            // stored.
            if (decimal.TryParse(budgetOriginGNBValue, NumberStyles.Number, MvcCultureHelper.Current, out parsedValue))
            {
                _updateBudgetOriginGNBValueTotalBudgetOriginGNBValue = parsedValue;
            }
            else
            {
                // Null here means the posted text was missing or unparsable; a valid zero is
                // stored as 0.
                _updateBudgetOriginGNBValueTotalBudgetOriginGNBValue = null;
            }
            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginGNBValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginGNBValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginGNBValueTotal"))
                {
                    // By this point both gate checks have passed; the default Internal method
                    // re-renders without touching the parsed total.
                    result = UpdateBudgetOriginGNBValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginGNBValueTotal");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateBudgetOriginGNBValueTotal", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginGNBValueTotal");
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

        protected virtual ActionResult UpdateBudgetOriginGNBValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty, like the other budget hooks, so this action makes no change to the model before
        /// its gate checks.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginGNBValueTotalBoundArguments()
        {
        }
        
        /// <summary>
        /// Same parse-and-gate flow as the GNB action, using its own field, parameter name and
        /// action key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateBudgetOriginGSPValueTotal(string budgetOriginGSPValue)
        {
            decimal parsedValue;
            // Parsing uses the same style and culture as the other decimal actions, so the
            // examples given for the GNB action apply here unchanged.
            if (decimal.TryParse(budgetOriginGSPValue, NumberStyles.Number, MvcCultureHelper.Current, out parsedValue))
            {
                _updateBudgetOriginGSPValueTotalBudgetOriginGSPValue = parsedValue;
            }
            else
            {
                _updateBudgetOriginGSPValueTotalBudgetOriginGSPValue = null;
            }
            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginGSPValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginGSPValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginGSPValueTotal"))
                {
                    result = UpdateBudgetOriginGSPValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginGSPValueTotal");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateBudgetOriginGSPValueTotal", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginGSPValueTotal");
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

        protected virtual ActionResult UpdateBudgetOriginGSPValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook; the parsed GSP total is not copied into the model by this step.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginGSPValueTotalBoundArguments()
        {
        }
        
        /// <summary>
        /// Same parse-and-gate flow again, for the GRS total, with its own field and action key
        /// string.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateBudgetOriginGRSValueTotal(string budgetOriginGRSValue)
        {
            decimal parsedValue;
            if (decimal.TryParse(budgetOriginGRSValue, NumberStyles.Number, MvcCultureHelper.Current, out parsedValue))
            {
                _updateBudgetOriginGRSValueTotalBudgetOriginGRSValue = parsedValue;
            }
            else
            {
                _updateBudgetOriginGRSValueTotalBudgetOriginGRSValue = null;
            }
            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginGRSValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginGRSValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginGRSValueTotal"))
                {
                    result = UpdateBudgetOriginGRSValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginGRSValueTotal");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateBudgetOriginGRSValueTotal", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginGRSValueTotal");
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

        protected virtual ActionResult UpdateBudgetOriginGRSValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, so only the context URL update runs on the storage path.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginGRSValueTotalBoundArguments()
        {
        }
        
        /// <summary>
        /// The parameter is named ownResourcesAGRIValue, without the budgetOrigin prefix, so the
        /// posted field must use exactly that name for MVC to bind it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateBudgetOriginOwnResourcesAGRIValueTotal(string ownResourcesAGRIValue)
        {
            decimal parsedValue;
            // A value that fails to parse, including one posted under a different field name and
            // therefore bound as null, leaves the field null.
            if (decimal.TryParse(ownResourcesAGRIValue, NumberStyles.Number, MvcCultureHelper.Current, out parsedValue))
            {
                _updateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue = parsedValue;
            }
            else
            {
                _updateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue = null;
            }
            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginOwnResourcesAGRIValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginOwnResourcesAGRIValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginOwnResourcesAGRIValueTotal"))
                {
                    result = UpdateBudgetOriginOwnResourcesAGRIValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginOwnResourcesAGRIValueTotal");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateBudgetOriginOwnResourcesAGRIValueTotal", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginOwnResourcesAGRIValueTotal");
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

        protected virtual ActionResult UpdateBudgetOriginOwnResourcesAGRIValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, matching the other budget-origin actions.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginOwnResourcesAGRIValueTotalBoundArguments()
        {
        }
        
        /// <summary>
        /// Last budget-origin action. It follows the same sequence: culture-aware parse, field
        /// update, optional storage hook, then the credit and meta-action gates.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateBudgetOriginCreditResourcesValueTotal(string budgetOriginCreditResourcesValue)
        {
            decimal parsedValue;
            if (decimal.TryParse(budgetOriginCreditResourcesValue, NumberStyles.Number, MvcCultureHelper.Current, out parsedValue))
            {
                _updateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue = parsedValue;
            }
            else
            {
                _updateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue = null;
            }
            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginCreditResourcesValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginCreditResourcesValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginCreditResourcesValueTotal"))
                {
                    // The Internal result is taken as the response only on this branch; on the
                    // failure branches the result stays empty for AJAX or becomes the fallback
                    // view.
                    result = UpdateBudgetOriginCreditResourcesValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginCreditResourcesValueTotal");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateBudgetOriginCreditResourcesValueTotal", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginCreditResourcesValueTotal");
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

        protected virtual ActionResult UpdateBudgetOriginCreditResourcesValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty like the other budget hooks, so this action changes no model value before its gate
        /// checks.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginCreditResourcesValueTotalBoundArguments()
        {
        }
    }
}
