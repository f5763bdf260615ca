/*
 * Handles a set of GET actions on this change-request screen, one for each budget origin value,
 * and each takes a single text value from the request. Each action parses its text into a decimal
 * field using the current MVC culture. When model storage is on, it then runs an overridable
 * bound-arguments hook and refreshes the context URL. It closes the modal when no model is loaded.
 * Otherwise it checks credits and runs before and after meta actions around an Internal method
 * that renders the view, charging a view credit only on success. When a check fails it adds a
 * message and re-renders the view, except on Ajax requests.
 */
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Presentation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Accepts GET only, so the value comes from the query string or route values, and a POST
        /// to this action name is not matched.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateBudgetOriginGNBValueTotal(string budgetOriginGNBValue)
        {
            // TryParse sets this local to zero on failure, but it is copied to the field only on
            // success, so zero never stands in for bad input.
            decimal _budgetOriginGNBValue;
            // NumberStyles.Number allows surrounding whitespace, a leading or trailing sign, a
            // decimal point and group separators, but no currency symbol or exponent. The
            // separators come from MvcCultureHelper.Current, so under a culture with comma
            // decimals "1.234,5" parses to 1234.5, while "1e3", a null or empty string, or a
            // number beyond the decimal range all fail.
            if (decimal.TryParse(budgetOriginGNBValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out _budgetOriginGNBValue))
            {
                // The parsed value is kept in an instance field rather than passed as an argument,
                // so the bound-arguments hook and any later step read it from there.
                _updateBudgetOriginGNBValueTotalBudgetOriginGNBValue = _budgetOriginGNBValue;
            }
            else
            {
                // Clearing to null lets later code tell unparsable or absent input from a real
                // zero; for example "abc" and a missing parameter both end here.
                _updateBudgetOriginGNBValueTotalBudgetOriginGNBValue = null;
            }

            // The hook and the URL refresh run only with model storage on. They come before the
            // null-model check, so they still run when the request ends in CloseModal.
            if (ModelStorageEnabled)
            {
                // Runs after the field is set so that an override can apply the parsed value; the
                // base hook below does nothing.
                ProcessUpdateBudgetOriginGNBValueTotalBoundArguments();
                // Comes after the hook, so anything the hook changed is already in place when the
                // context URL is refreshed.
                UpdateCurrentContextUrl();
            }

            // With no model there is nothing to render, so the modal closes and no credit check,
            // meta action or message takes place.
            if (Model == null) return CloseModal();
            // This default is returned unchanged for Ajax requests that fail the credit or
            // before-action check, so the client gets an empty response while only the message is
            // added.
            ActionResult result = new EmptyResult();
            // The credit check uses the controller name plus the action name, without the screen
            // code that the charging call below puts in front.
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".UpdateBudgetOriginGNBValueTotal"))
            {
                // A false return blocks the action, so neither the Internal method nor the after
                // meta action runs.
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginGNBValueTotal"))
                {
                    // Internal only builds the view result, which MVC executes after return. The
                    // after meta action follows, and the credit is charged only if
                    // IsActionSuccesful reports success. With ScreenCode "S" and CONTROLLER_NAME
                    // "C", the charged key is "S.C.UpdateBudgetOriginGNBValueTotal".
                    result = UpdateBudgetOriginGNBValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginGNBValueTotal");
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".UpdateBudgetOriginGNBValueTotal", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    // The failure message is recorded for both Ajax and full requests; only the
                    // full request re-renders the page below.
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginGNBValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        // This re-render initializes elements but, unlike the Internal method, not
                        // view actions, so the page reappears without the action's view setup.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check fails; no meta action runs and nothing is charged.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // Holds one of three results: the Internal view, a re-rendered view after a failed
            // check, or the empty default for Ajax.
            return result;
        }

        /// <summary>
        /// Default body of the GNB action. It prepares elements, then view actions, then renders
        /// ViewName with the current Model. Because it is virtual, a derived controller can replace
        /// it while the public action keeps the credit and meta-action handling.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginGNBValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty extension point, called only when model storage is on, after the GNB value field
        /// has been set.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginGNBValueTotalBoundArguments()
        {
        }

        /// <summary>
        /// Follows the same flow as the GNB action, but with its own field, credit key and
        /// meta-action name, all built from "UpdateBudgetOriginPFEValueTotal".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateBudgetOriginPFEValueTotal(string budgetOriginPFEValue)
        {
            decimal _budgetOriginPFEValue;
            // The same culture-aware parse applies, so a value such as " -12.5 " with spaces and a
            // sign is accepted, while a currency symbol makes it fail.
            if (decimal.TryParse(budgetOriginPFEValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out _budgetOriginPFEValue))
            {
                _updateBudgetOriginPFEValueTotalBudgetOriginPFEValue = _budgetOriginPFEValue;
            }
            else
            {
                // Null marks failed input for the PFE field, as with the other values.
                _updateBudgetOriginPFEValueTotalBudgetOriginPFEValue = null;
            }

            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginPFEValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            // The null-model exit comes after the PFE hook, so the hook runs even when the modal
            // is closed.
            if (Model == null) return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".UpdateBudgetOriginPFEValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginPFEValueTotal"))
                {
                    result = UpdateBudgetOriginPFEValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginPFEValueTotal");
                    // The PFE view credit is charged only after both meta actions have run and
                    // success is reported.
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".UpdateBudgetOriginPFEValueTotal", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginPFEValueTotal");
                    // An Ajax caller gets an empty result together with the failure message; a
                    // full request gets the view back.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With too few credits the Internal method is never called, so the view actions
                // are not set up on the re-rendered page.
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
        /// Overridable PFE rendering step; the default matches the other Internal methods here.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginPFEValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// No-op hook that a derived controller can override to use the parsed PFE value before the
        /// model check.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginPFEValueTotalBoundArguments()
        {
        }

        /// <summary>
        /// Same pipeline for the PFH value; the action name string is repeated in each check,
        /// meta-action and credit call, so renaming one of these calls means changing every copy.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateBudgetOriginPFHValueTotal(string budgetOriginPFHValue)
        {
            decimal _budgetOriginPFHValue;
            // A parse failure never throws here; any bad text becomes null in the field below.
            if (decimal.TryParse(budgetOriginPFHValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out _budgetOriginPFHValue))
            {
                _updateBudgetOriginPFHValueTotalBudgetOriginPFHValue = _budgetOriginPFHValue;
            }
            else
            {
                _updateBudgetOriginPFHValueTotalBudgetOriginPFHValue = null;
            }

            if (ModelStorageEnabled)
            {
                // Gated by model storage, like the other hooks; with storage off the parsed PFH
                // value is only held in the field.
                ProcessUpdateBudgetOriginPFHValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            // CloseModal bypasses credits entirely, so a request without a model is never charged.
            if (Model == null) return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".UpdateBudgetOriginPFHValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginPFHValueTotal"))
                {
                    result = UpdateBudgetOriginPFHValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginPFHValueTotal");
                    // The screen code is prefixed only in this charging key, not in the credit
                    // check above.
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".UpdateBudgetOriginPFHValueTotal", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginPFHValueTotal");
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
        /// Default PFH rendering: elements, then view actions, then the view.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginPFHValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; it is called before UpdateCurrentContextUrl.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginPFHValueTotalBoundArguments()
        {
        }

        /// <summary>
        /// Repeats the pattern for the GPP value, with its own parsed field, hooks and credit key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateBudgetOriginGPPValueTotal(string budgetOriginGPPValue)
        {
            decimal _budgetOriginGPPValue;
            // Group separators are accepted, so in a culture that uses them "1,000.25" parses to
            // 1000.25 in the GPP field.
            if (decimal.TryParse(budgetOriginGPPValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out _budgetOriginGPPValue))
            {
                _updateBudgetOriginGPPValueTotalBudgetOriginGPPValue = _budgetOriginGPPValue;
            }
            else
            {
                _updateBudgetOriginGPPValueTotalBudgetOriginGPPValue = null;
            }

            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginGPPValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            // The GPP hook has already run by this point, whether or not a model exists.
            if (Model == null) return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".UpdateBudgetOriginGPPValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginGPPValueTotal"))
                {
                    result = UpdateBudgetOriginGPPValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginGPPValueTotal");
                    // Charged under the key made from screen code, controller name and
                    // "UpdateBudgetOriginGPPValueTotal", only when the action reports success.
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".UpdateBudgetOriginGPPValueTotal", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginGPPValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // No credits: a message is added and the flow continues to the Ajax check below.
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
        /// Virtual GPP body; an override that returns a different result still gets the after meta
        /// action and the credit charge from the caller.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginGPPValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Placeholder hook for the GPP value.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginGPPValueTotalBoundArguments()
        {
        }

        /// <summary>
        /// Same flow for the SAR value; the parameter name must match the request key for model
        /// binding to fill it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateBudgetOriginSARValueTotal(string budgetOriginSARValue)
        {
            decimal _budgetOriginSARValue;
            // Uses the culture-aware parse, so an input with a thousands separator but no
            // decimals, such as "2,500" where comma is the group separator, yields 2500.
            if (decimal.TryParse(budgetOriginSARValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out _budgetOriginSARValue))
            {
                _updateBudgetOriginSARValueTotalBudgetOriginSARValue = _budgetOriginSARValue;
            }
            else
            {
                _updateBudgetOriginSARValueTotalBudgetOriginSARValue = null;
            }

            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginSARValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Ends the request through CloseModal when nothing is loaded, as the other actions do.
            if (Model == null) return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".UpdateBudgetOriginSARValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginSARValueTotal"))
                {
                    result = UpdateBudgetOriginSARValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginSARValueTotal");
                    // Success is checked after the after meta action, so that meta action's
                    // outcome can count toward whether the SAR credit is charged.
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".UpdateBudgetOriginSARValueTotal", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginSARValueTotal");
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
        /// Default SAR rendering step, called only after the credit and before-action checks pass.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginSARValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty SAR hook, run only with model storage on.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginSARValueTotalBoundArguments()
        {
        }

        /// <summary>
        /// Culture budget value action with the same parse, hook, credit and meta-action sequence.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateBudgetOriginCultureValueTotal(string budgetOriginCultureValue)
        {
            decimal _budgetOriginCultureValue;
            // Parsing uses MvcCultureHelper.Current as the format provider, not the thread
            // culture.
            if (decimal.TryParse(budgetOriginCultureValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out _budgetOriginCultureValue))
            {
                _updateBudgetOriginCultureValueTotalBudgetOriginCultureValue = _budgetOriginCultureValue;
            }
            else
            {
                _updateBudgetOriginCultureValueTotalBudgetOriginCultureValue = null;
            }

            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginCultureValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without a model no message is added and the modal simply closes.
            if (Model == null) return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".UpdateBudgetOriginCultureValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginCultureValueTotal"))
                {
                    result = UpdateBudgetOriginCultureValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginCultureValueTotal");
                    // The Culture action is charged to the "BusinessLine" category, like every
                    // action in this file.
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".UpdateBudgetOriginCultureValueTotal", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginCultureValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits message is added before the Ajax branch, so both kinds
                // of request carry it.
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
        /// Renders the Culture view after elements and view actions are initialized, in that order.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginCultureValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for the Culture value.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginCultureValueTotalBoundArguments()
        {
        }

        /// <summary>
        /// GPFI value action; it matches the others except for its names.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateBudgetOriginGPFIValueTotal(string budgetOriginGPFIValue)
        {
            decimal _budgetOriginGPFIValue;
            // A trailing sign such as "15-" is allowed by NumberStyles.Number and yields -15.
            if (decimal.TryParse(budgetOriginGPFIValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out _budgetOriginGPFIValue))
            {
                _updateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue = _budgetOriginGPFIValue;
            }
            else
            {
                _updateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue = null;
            }

            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginGPFIValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            // The GPFI hook and URL refresh have run before this exit.
            if (Model == null) return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".UpdateBudgetOriginGPFIValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginGPFIValueTotal"))
                {
                    result = UpdateBudgetOriginGPFIValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginGPFIValueTotal");
                    // Charged only on success, after both meta actions.
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".UpdateBudgetOriginGPFIValueTotal", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginGPFIValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Failing the credit check skips the meta actions, so neither the before nor the
                // after hook sees this request.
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
        /// Default GPFI rendering.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginGPFIValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// No-op GPFI hook.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginGPFIValueTotalBoundArguments()
        {
        }

        /// <summary>
        /// GPUC value action, with the same pipeline and a GET-only binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateBudgetOriginGPUCValueTotal(string budgetOriginGPUCValue)
        {
            decimal _budgetOriginGPUCValue;
            // Out-of-range input, such as a number with more than 29 integer digits, fails to
            // parse and becomes null.
            if (decimal.TryParse(budgetOriginGPUCValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out _budgetOriginGPUCValue))
            {
                _updateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue = _budgetOriginGPUCValue;
            }
            else
            {
                _updateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue = null;
            }

            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginGPUCValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            // With a null model the response is CloseModal, regardless of the parsed value.
            if (Model == null) return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".UpdateBudgetOriginGPUCValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginGPUCValueTotal"))
                {
                    result = UpdateBudgetOriginGPUCValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginGPUCValueTotal");
                    // The charge key includes ScreenCode, so the same action on different screens
                    // is charged under different keys.
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".UpdateBudgetOriginGPUCValueTotal", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginGPUCValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Adds the credit message and only re-renders the view for full requests.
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
        /// Virtual GPUC rendering body called from the public action.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginGPUCValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty GPUC hook.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginGPUCValueTotalBoundArguments()
        {
        }

        /// <summary>
        /// SA value action, separate from the SAR action despite the similar name; each has its own
        /// field and keys.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateBudgetOriginSAValueTotal(string budgetOriginSAValue)
        {
            decimal _budgetOriginSAValue;
            // An empty string fails to parse, so the SA field becomes null.
            if (decimal.TryParse(budgetOriginSAValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out _budgetOriginSAValue))
            {
                _updateBudgetOriginSAValueTotalBudgetOriginSAValue = _budgetOriginSAValue;
            }
            else
            {
                _updateBudgetOriginSAValueTotalBudgetOriginSAValue = null;
            }

            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginSAValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Stops before the credit check when no model exists.
            if (Model == null) return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".UpdateBudgetOriginSAValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginSAValueTotal"))
                {
                    result = UpdateBudgetOriginSAValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginSAValueTotal");
                    // Charged under the SA action key only when the action succeeds.
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".UpdateBudgetOriginSAValueTotal", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginSAValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The credit shortfall path mirrors the before-action failure path, except for the
                // message added.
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
        /// Default SA rendering.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginSAValueTotalInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty SA hook.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginSAValueTotalBoundArguments()
        {
        }

        /// <summary>
        /// IR value action. It follows the same sequence and calls its own Internal and
        /// bound-arguments methods under the IR names.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateBudgetOriginIRValueTotal(string budgetOriginIRValue)
        {
            decimal _budgetOriginIRValue;
            // Same culture-aware decimal parse as every other action here.
            if (decimal.TryParse(budgetOriginIRValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out _budgetOriginIRValue))
            {
                _updateBudgetOriginIRValueTotalBudgetOriginIRValue = _budgetOriginIRValue;
            }
            else
            {
                _updateBudgetOriginIRValueTotalBudgetOriginIRValue = null;
            }

            if (ModelStorageEnabled)
            {
                ProcessUpdateBudgetOriginIRValueTotalBoundArguments();
                UpdateCurrentContextUrl();
            }

            // A missing model ends the IR request here.
            if (Model == null) return CloseModal();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".UpdateBudgetOriginIRValueTotal"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateBudgetOriginIRValueTotal"))
                {
                    result = UpdateBudgetOriginIRValueTotalInternal();
                    ExecuteAfterActionMetaAction("UpdateBudgetOriginIRValueTotal");
                    // The IR credit is charged after the after meta action, only when success is
                    // reported.
                    if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".UpdateBudgetOriginIRValueTotal", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginIRValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, Ajax callers get the empty default and full requests
                // get the view again.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // Returns the Internal result, a re-rendered view, or an empty result.
            return result;
        }
    }
}
