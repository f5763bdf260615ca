/*
 * Handles the POST actions of the amendment-support screen for a procedure document. Each public
 * action first stores its request arguments in controller fields. When model storage is enabled,
 * it then runs a bound-argument hook and updates the context URL. If no model is loaded it closes
 * the modal; otherwise it checks credits and a before-hook before calling a virtual Internal
 * method. The Internal defaults rebuild the elements and then the view actions, and render the
 * current view with the model. After the Internal method, the after-hook runs and a successful
 * action is charged through CreditManagementHelper. A refusal adds a message and renders the view
 * only for non-AJAX requests, so AJAX callers get an empty result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using BaseHelpers = Fenlalio.CommonLibrary.MvcBase.Helpers;
    using MvcHelpers = Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Models = AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>
    {

        #region UpdateBudgetOriginIRValueTotal Action

        /// <summary>
        /// Default body shared by every action in this class: rebuild elements, then view actions,
        /// then redisplay the same view with the current model. Overrides that change the model
        /// should keep this order so the view actions reflect the updated elements.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UpdateBudgetOriginIRValueTotalInternal()
        {
            // Takes no arguments, so values captured by a public action reach this render only
            // through changes a hook or an override has already made to Model.
            InitializeElements();

            // Runs only on the success path; the refusal branches in the public actions call
            // InitializeElements and render the view without calling InitializeViewActions.
            InitializeViewActions();

            // Renders ViewName rather than a view named after the action, so every action in the
            // class returns the same screen, and the public action returns this result unchanged.
            return View(ViewName, Model);
        }

        /// <summary>
        /// Hook for applying the captured arguments to the stored model; empty by default and
        /// called only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginIRValueTotalBoundArguments()
        {
        }

        #endregion
        #region UpdateBudgetOriginSFPValueTotal Action

        /// <summary>
        /// Only POST requests are matched to this method; a GET to the same action name is not
        /// routed here.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult UpdateBudgetOriginSFPValueTotal(string budgetOriginSFPValue)
        {
            // Holds the TryParse output, which is read only when parsing succeeds, because
            // TryParse sets it to zero on failure.
            decimal parsedBudgetOriginSFPValue;
            // The text is read with the culture from MvcCultureHelper.Current and
            // NumberStyles.Number, so group separators and a leading sign are accepted but a
            // currency symbol or exponent is not; "1.234,50" parses as 1234.50 only under a
            // culture that uses a comma as the decimal mark.
            if(decimal.TryParse(budgetOriginSFPValue, System.Globalization.NumberStyles.Number, MvcHelpers.MvcCultureHelper.Current, out parsedBudgetOriginSFPValue))
            {
                 // The field is nullable, so a later step can tell a parsed zero from a failed
                 // parse: "0" stores 0, while "abc" stores null.
                 _updateBudgetOriginSFPValueTotalBudgetOriginSFPValue = parsedBudgetOriginSFPValue;
            }
            else
            {
                 // Any text that fails to parse, including null or empty, clears the stored value
                 // to null instead of keeping the previous one, so a bad entry reads as "no value"
                 // downstream rather than as an error.
                 _updateBudgetOriginSFPValueTotalBudgetOriginSFPValue = null;
            }
            
            // Bound arguments are processed and the context URL refreshed only while model storage
            // is enabled; with it disabled the parsed value is still captured in the field but
            // nothing here applies it.
            if(ModelStorageEnabled)
            {
                // The parsed value, or null, is already in the field when this runs, so an
                // override can read it here; the default body is empty, so the value is not used
                // unless the hook is overridden.
                ProcessUpdateBudgetOriginSFPValueTotalBoundArguments();
            
                // Follows the hook, so any change the hook made is in place when the context URL
                // is updated.
                UpdateCurrentContextUrl();
            }
            
            // The model is checked only after argument processing, so that processing must cope
            // with a null Model; a missing model closes the modal and skips the credit check and
            // hooks entirely.
            if(Model == null)
                return CloseModal();

            // An empty result is the default, so an AJAX request that is refused for credits or by
            // the before-hook gets no view back, only the message added to the response state.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // The credit key here omits ScreenCode, while the charge below prefixes it, so the
            // check and the charge use different keys for the same action.
            if(HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginSFPValueTotal"))
            {

                // A false return from the before-hook blocks the internal action and the
                // after-hook; the user sees the failure message and, on a full-page request, the
                // unchanged view.
                if(ExecuteBeforeActionMetaAction("UpdateBudgetOriginSFPValueTotal"))
                {
                    // The Internal method's return value replaces the empty result, so an override
                    // that returns a different result type, such as a redirect, is passed back
                    // unchanged.
                    result = UpdateBudgetOriginSFPValueTotalInternal();
                    // The after-hook runs once the internal action returns, whether or not it
                    // succeeded, and always before the credit charge.
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginSFPValueTotal");

                    // Credits are charged only when the action reports success, so a failed or
                    // blocked action costs nothing.
                    if(IsActionSuccesful())
                    {
                        // The charge is made after the result has been chosen and does not change
                        // it; besides the key it passes CONTROLLER_NAME and the literal
                        // "BusinessLine".
                        BaseHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginSFPValueTotal", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // The message is added before the AJAX check, so both AJAX and full-page
                    // requests receive it.
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginSFPValueTotal");
                    // Request.IsAjaxRequest looks for the X-Requested-With marker, so a script
                    // that posts without it is treated as a full-page request and gets the view.
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are rebuilt before rendering the fallback view so a full-page
                        // post still shows a complete screen after the refusal.
                        InitializeElements();
                        // Uses the same ViewName as the success path, but InitializeViewActions is
                        // not called here, unlike in the Internal method.
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when HasCreditsToPerformAction returns false; the message is added for
                // every request type, and only full-page requests also get a view.
                AddCreditsInsufficientMessage();
                // Same AJAX split as in the before-hook refusal: AJAX callers keep the empty
                // result.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    // The Model here may already hold whatever the bound-argument hook applied,
                    // because that hook ran before the credit check.
                    result = View(ViewName, Model);
                }
            }

            // Every path past the model check returns here, with the empty result, the Internal
            // method's result or the re-rendered view.
            return result;

        }

        /// <summary>
        /// Same refresh as the other Internal methods; the parsed SFP value is applied only if an
        /// override uses the captured field.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UpdateBudgetOriginSFPValueTotalInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Called from UpdateBudgetOriginSFPValueTotal after the parsed value or null has been
        /// stored, and only while ModelStorageEnabled is true; an override can copy that value into
        /// Model.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginSFPValueTotalBoundArguments()
        {
        }

        #endregion
        #region UpdateBudgetOriginMBMRValueTotal Action

        /// <summary>
        /// Same flow as the SFP total; only the parameter, the field and the action name used for
        /// credits, hooks and the charge differ.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult UpdateBudgetOriginMBMRValueTotal(string budgetOriginMBMRValue)
        {
            decimal parsedBudgetOriginMBMRValue;
            // Same culture-aware parsing as the SFP total; unparsable text becomes null.
            if(decimal.TryParse(budgetOriginMBMRValue, System.Globalization.NumberStyles.Number, MvcHelpers.MvcCultureHelper.Current, out parsedBudgetOriginMBMRValue))
            {
                 // Under a culture that uses a period as the decimal mark, "2,500.75" stores
                 // 2500.75, because NumberStyles.Number allows thousands separators.
                 _updateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue = parsedBudgetOriginMBMRValue;
            }
            else
            {
                 // An empty or whitespace-only string fails to parse and also stores null, so
                 // clearing the input and entering bad text look the same downstream.
                 _updateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue = null;
            }
            
            if(ModelStorageEnabled)
            {
                // The default hook is empty, so until it is overridden the MBMR value has no
                // effect on Model.
                ProcessUpdateBudgetOriginMBMRValueTotalBoundArguments();
            
                UpdateCurrentContextUrl();
            }
            
            // CloseModal is returned before the credit check, so a request without a loaded model
            // is never charged or refused for credits.
            if(Model == null)
                return CloseModal();

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // Credits are checked before the hooks, so an insufficient balance prevents any hook
            // from running.
            if(HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginMBMRValueTotal"))
            {

                // The before-hook gets the bare action name, while the credit check above uses the
                // name prefixed with ChangeRequestSettingsForAmendmentSupport.
                if(ExecuteBeforeActionMetaAction("UpdateBudgetOriginMBMRValueTotal"))
                {
                    result = UpdateBudgetOriginMBMRValueTotalInternal();
                    // Runs before IsActionSuccesful is checked, so all of the after-hook's work is
                    // done before the charge is decided.
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginMBMRValueTotal");

                    // Success is read only after both the Internal method and the after-hook have
                    // run; the returned result itself is not inspected.
                    if(IsActionSuccesful())
                    {
                        BaseHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginMBMRValueTotal", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginMBMRValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        // The refused request re-renders the same screen with Model as it stands,
                        // which includes anything the bound-argument hook already applied.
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
        /// Default for the MBMR total; the parsed field is not read here, so applying it needs an
        /// override of this method or of the bound-argument hook.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UpdateBudgetOriginMBMRValueTotalInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; it runs only under ModelStorageEnabled, after the MBMR field is set
        /// and before the Model null check.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginMBMRValueTotalBoundArguments()
        {
        }

        #endregion
        #region UpdateBudgetOriginDWBSValueTotal Action

        /// <summary>
        /// DWBS total with the same parse, store, hook, model-check, credit and hook sequence,
        /// keyed on UpdateBudgetOriginDWBSValueTotal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult UpdateBudgetOriginDWBSValueTotal(string budgetOriginDWBSValue)
        {
            decimal parsedBudgetOriginDWBSValue;
            // Same culture-aware parsing as the SFP total; unparsable text becomes null.
            if(decimal.TryParse(budgetOriginDWBSValue, System.Globalization.NumberStyles.Number, MvcHelpers.MvcCultureHelper.Current, out parsedBudgetOriginDWBSValue))
            {
                 // NumberStyles.Number allows leading and trailing white space, so " 42 " stores
                 // 42.
                 _updateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue = parsedBudgetOriginDWBSValue;
            }
            else
            {
                 _updateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue = null;
            }
            
            if(ModelStorageEnabled)
            {
                // This hook runs before both the credit check and the before-hook, so an override
                // that writes the DWBS value into Model does so even when the action is refused
                // afterwards.
                ProcessUpdateBudgetOriginDWBSValueTotalBoundArguments();
            
                UpdateCurrentContextUrl();
            }
            
            if(Model == null)
                return CloseModal();

            // Stays empty if credits or the before-hook refuse an AJAX request.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if(HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginDWBSValueTotal"))
            {

                if(ExecuteBeforeActionMetaAction("UpdateBudgetOriginDWBSValueTotal"))
                {
                    result = UpdateBudgetOriginDWBSValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginDWBSValueTotal");

                    if(IsActionSuccesful())
                    {
                        BaseHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginDWBSValueTotal", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginDWBSValueTotal");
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
        /// Same default refresh as the other Internal methods; the DWBS field is left unread.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UpdateBudgetOriginDWBSValueTotalInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateBudgetOriginDWBSValueTotalBoundArguments()
        {
        }

        #endregion
        #region UpdateBudgetOriginCECCValueTotal Action

        /// <summary>
        /// CECC total, handled exactly like the other budget totals except for its own field and
        /// action name.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult UpdateBudgetOriginCECCValueTotal(string budgetOriginCECCValue)
        {
            decimal parsedBudgetOriginCECCValue;
            // Same culture-aware parsing as the SFP total; unparsable text becomes null.
            if(decimal.TryParse(budgetOriginCECCValue, System.Globalization.NumberStyles.Number, MvcHelpers.MvcCultureHelper.Current, out parsedBudgetOriginCECCValue))
            {
                 // NumberStyles.Number also allows a trailing sign, so "15-" parses and stores
                 // -15.
                 _updateBudgetOriginCECCValueTotalBudgetOriginCECCValue = parsedBudgetOriginCECCValue;
            }
            else
            {
                 _updateBudgetOriginCECCValueTotalBudgetOriginCECCValue = null;
            }
            
            if(ModelStorageEnabled)
            {
                // An override sees the CECC value already parsed, or null when the text was not a
                // number.
                ProcessUpdateBudgetOriginCECCValueTotalBoundArguments();
            
                UpdateCurrentContextUrl();
            }
            
            if(Model == null)
                return CloseModal();

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // A refusal here leaves the parsed CECC value in its field, but the Internal method
            // does not run.
            if(HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginCECCValueTotal"))
            {

                if(ExecuteBeforeActionMetaAction("UpdateBudgetOriginCECCValueTotal"))
                {
                    result = UpdateBudgetOriginCECCValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginCECCValueTotal");

                    if(IsActionSuccesful())
                    {
                        BaseHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginCECCValueTotal", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginCECCValueTotal");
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

        protected virtual System.Web.Mvc.ActionResult UpdateBudgetOriginCECCValueTotalInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateBudgetOriginCECCValueTotalBoundArguments()
        {
        }

        #endregion
        #region UpdateBPINCodeAmendmentModel Action

        /// <summary>
        /// Both arguments come straight from model binding; neither is parsed or checked before
        /// being stored.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult UpdateBPINCodeAmendmentModel(System.Nullable<long> itemId, string value)
        {
            // The item id and raw value are stored unvalidated; a null id or value is passed on as
            // is for the bound-argument hook to handle.
            _updateBPINCodeAmendmentModelItemId = itemId;
            // Kept as a string, so an empty string and null stay distinct for the hook.
            _updateBPINCodeAmendmentModelValue = value;
            
            if(ModelStorageEnabled)
            {
                // Both fields are set before this call; with the default empty body, neither the
                // code nor the item id is applied to Model.
                ProcessUpdateBPINCodeAmendmentModelBoundArguments();
            
                UpdateCurrentContextUrl();
            }
            
            if(Model == null)
                return CloseModal();

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if(HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBPINCodeAmendmentModel"))
            {

                if(ExecuteBeforeActionMetaAction("UpdateBPINCodeAmendmentModel"))
                {
                    result = UpdateBPINCodeAmendmentModelInternal();
                    ExecuteAfterActionMetaAction("UpdateBPINCodeAmendmentModel");

                    if(IsActionSuccesful())
                    {
                        BaseHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateBPINCodeAmendmentModel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBPINCodeAmendmentModel");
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
        /// Default re-renders only; the stored item id and value are not read here.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UpdateBPINCodeAmendmentModelInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateBPINCodeAmendmentModelBoundArguments()
        {
        }

        #endregion
        #region UpdateBPINYearAmendmentModel Action

        /// <summary>
        /// Same shape as UpdateBPINCodeAmendmentModel, with an optional item id and a raw string
        /// value, stored in separate fields of its own.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult UpdateBPINYearAmendmentModel(System.Nullable<long> itemId, string value)
        {
            // The year arrives as raw text and is not parsed here, unlike the budget totals.
            _updateBPINYearAmendmentModelItemId = itemId;
            // Stored as text, so a value like "20x4" is accepted here; any check has to happen in
            // the hook or an override.
            _updateBPINYearAmendmentModelValue = value;
            
            if(ModelStorageEnabled)
            {
                // Runs after both year fields are set and before the Model null check, so an
                // override must handle a request that then closes the modal.
                ProcessUpdateBPINYearAmendmentModelBoundArguments();
            
                UpdateCurrentContextUrl();
            }
            
            if(Model == null)
                return CloseModal();

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if(HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBPINYearAmendmentModel"))
            {

                if(ExecuteBeforeActionMetaAction("UpdateBPINYearAmendmentModel"))
                {
                    result = UpdateBPINYearAmendmentModelInternal();
                    ExecuteAfterActionMetaAction("UpdateBPINYearAmendmentModel");

                    if(IsActionSuccesful())
                    {
                        BaseHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateBPINYearAmendmentModel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBPINYearAmendmentModel");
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

        protected virtual System.Web.Mvc.ActionResult UpdateBPINYearAmendmentModelInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateBPINYearAmendmentModelBoundArguments()
        {
        }

        #endregion
        #region OnSIIFIntegrationItemAdded Action

        /// <summary>
        /// Takes a single string key and no other item data; whatever it refers to is not looked up
        /// in this action.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult OnSIIFIntegrationItemAdded(string popupModelKey)
        {
            // The popup key is kept as given; resolving it to an item is left to the
            // bound-argument hook or an override.
            _onSIIFIntegrationItemAddedPopupModelKey = popupModelKey;
            
            if(ModelStorageEnabled)
            {
                // With model storage disabled, the key is stored but never reaches the hook, so
                // nothing in this action uses it.
                ProcessOnSIIFIntegrationItemAddedBoundArguments();
            
                UpdateCurrentContextUrl();
            }
            
            if(Model == null)
                return CloseModal();

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if(HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnSIIFIntegrationItemAdded"))
            {

                if(ExecuteBeforeActionMetaAction("OnSIIFIntegrationItemAdded"))
                {
                    result = OnSIIFIntegrationItemAddedInternal();
                    ExecuteAfterActionMetaAction("OnSIIFIntegrationItemAdded");

                    if(IsActionSuccesful())
                    {
                        BaseHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnSIIFIntegrationItemAdded", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnSIIFIntegrationItemAdded");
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
        /// Default re-renders only; the popup key field is not read here.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult OnSIIFIntegrationItemAddedInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessOnSIIFIntegrationItemAddedBoundArguments()
        {
        }

        #endregion
        #region UpdateSelectedSIIFIntegrationItems Action

        /// <summary>
        /// Identifies the item by a string and carries an optional flag, unlike
        /// UpdateSelectedAmendmentBPINItems, which uses a nullable long id.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult UpdateSelectedSIIFIntegrationItems(string itemUI, System.Nullable<bool> value)
        {
            // A null value means the checkbox state was not sent, which is distinct from false.
            _updateSelectedSIIFIntegrationItemsItemUI = itemUI;
            _updateSelectedSIIFIntegrationItemsValue = value;
            
            if(ModelStorageEnabled)
            {
                // Both the identifier and the flag are already stored, so an override can act on
                // the pair in one step.
                ProcessUpdateSelectedSIIFIntegrationItemsBoundArguments();
            
                UpdateCurrentContextUrl();
            }
            
            if(Model == null)
                return CloseModal();

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if(HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateSelectedSIIFIntegrationItems"))
            {

                if(ExecuteBeforeActionMetaAction("UpdateSelectedSIIFIntegrationItems"))
                {
                    result = UpdateSelectedSIIFIntegrationItemsInternal();
                    ExecuteAfterActionMetaAction("UpdateSelectedSIIFIntegrationItems");

                    if(IsActionSuccesful())
                    {
                        BaseHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateSelectedSIIFIntegrationItems", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateSelectedSIIFIntegrationItems");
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

        protected virtual System.Web.Mvc.ActionResult UpdateSelectedSIIFIntegrationItemsInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; an override can use the identifier and flag to update Model before the
        /// credit check runs.
        /// </summary>
        protected virtual void ProcessUpdateSelectedSIIFIntegrationItemsBoundArguments()
        {
        }

        #endregion
        #region RemoveCodes Action

        /// <summary>
        /// Takes no arguments, so there is no bound-argument step and the context URL is not
        /// refreshed; it goes straight to the model check.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult RemoveCodes()
        {

            // This is the first step of the action; a null Model closes the modal before any
            // credit or hook work.
            if(Model == null)
                return CloseModal();

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // The credit key follows the same ChangeRequestSettingsForAmendmentSupport.<action>
            // form as the other actions.
            if(HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.RemoveCodes"))
            {

                if(ExecuteBeforeActionMetaAction("RemoveCodes"))
                {
                    // The response is whatever RemoveCodesInternal returns; by default that is the
                    // same view as every other action.
                    result = RemoveCodesInternal();
                    ExecuteAfterActionMetaAction("RemoveCodes");

                    if(IsActionSuccesful())
                    {
                        BaseHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.RemoveCodes", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveCodes");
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
        /// The default only refreshes the view; removing codes from the model requires an override.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RemoveCodesInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion
        #region UpdateSelectedAmendmentBPINItems Action

        /// <summary>
        /// Selection update keyed by a nullable long item id; both arguments come from model
        /// binding and either may be null.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult UpdateSelectedAmendmentBPINItems(System.Nullable<long> itemId, System.Nullable<bool> value)
        {
            // A null selection value is stored as null rather than treated as unselected.
            _updateSelectedAmendmentBPINItemsItemId = itemId;
            _updateSelectedAmendmentBPINItemsValue = value;
            
            if(ModelStorageEnabled)
            {
                // With the default empty hook, the id and flag stay in their fields and are not
                // applied to Model here.
                ProcessUpdateSelectedAmendmentBPINItemsBoundArguments();
            
                UpdateCurrentContextUrl();
            }
            
            if(Model == null)
                return CloseModal();

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if(HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateSelectedAmendmentBPINItems"))
            {

                if(ExecuteBeforeActionMetaAction("UpdateSelectedAmendmentBPINItems"))
                {
                    result = UpdateSelectedAmendmentBPINItemsInternal();
                    ExecuteAfterActionMetaAction("UpdateSelectedAmendmentBPINItems");

                    if(IsActionSuccesful())
                    {
                        // Charged only after the selection action succeeds; a refused or failed
                        // selection costs no credits.
                        BaseHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateSelectedAmendmentBPINItems", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateSelectedAmendmentBPINItems");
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
        /// Default re-renders only; the selection fields are not read here.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UpdateSelectedAmendmentBPINItemsInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessUpdateSelectedAmendmentBPINItemsBoundArguments()
        {
        }

        #endregion
        #region AddAmendmentBPIN Action

        /// <summary>
        /// Like RemoveCodes, takes no arguments and skips bound-argument processing and the context
        /// URL update.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult AddAmendmentBPIN()
        {

            // As in RemoveCodes, the model check is the first step because there are no arguments
            // to store.
            if(Model == null)
                return CloseModal();

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if(HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.AddAmendmentBPIN"))
            {

                if(ExecuteBeforeActionMetaAction("AddAmendmentBPIN"))
                {
                    // AddAmendmentBPINInternal's result is returned as is; the after-hook and any
                    // charge run after it has produced that result.
                    result = AddAmendmentBPINInternal();
                    ExecuteAfterActionMetaAction("AddAmendmentBPIN");

                    if(IsActionSuccesful())
                    {
                        BaseHelpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.AddAmendmentBPIN", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddAmendmentBPIN");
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

            // Refused AJAX requests get the empty result here too, as in every other action.
            return result;

        }

        /// <summary>
        /// The default only refreshes the view; adding an entry to the model requires an override.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AddAmendmentBPINInternal()
        {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion
    }
}
