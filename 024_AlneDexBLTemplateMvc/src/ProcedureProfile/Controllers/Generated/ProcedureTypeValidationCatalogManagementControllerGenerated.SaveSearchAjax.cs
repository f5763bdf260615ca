/*
 * Handles three GET/POST actions (save search, quick search and advanced search), and each runs
 * the same pipeline. It copies the bound arguments into per-action staging fields, turning the two
 * date strings into nullable dates, and then moves those fields onto the model. That copy happens
 * right away when model storage is enabled, or through a callback passed to InitializeModel when
 * no model exists yet. The request then passes a credit check and a before-action meta action,
 * runs the matching Internal method and the after-action meta action, and records a view-action
 * credit on success. Each parameterless overload sends the Default perspective and nulls, which
 * clears every field it binds.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// The base class for the <see cref="ProcedureTypeValidationCatalogManagementController"/> which contains generated
    /// action methods. This class should not be altered as it will be regenerated.
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
        /// <summary>
        /// This method saves the search.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(
            ProcedureTypeValidationCatalogManagementPerspectiveEnum? perspective,
            string popupModelKey,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string name,
            ProcedureProfileCatalogStateDataContract? state,
            int? catalogVersion,
            string createDateFrom,
            string createDateTo)
        {
            // Stored first, together with the staging fields below, because every later step reads
            // these fields rather than the parameters.
            this._currentPerspective = perspective;

            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxName = name;
            this._saveSearchAjaxState = state;
            this._saveSearchAjaxCatalogVersion = catalogVersion;
            // TryParse never throws here: a null, empty or unparsable string leaves the
            // create-date filter as null instead of failing the request, and parsing follows the
            // current culture's date rules.
            DateTime saveSearchAjaxCreateDateFromValueParsed;
            if (DateTime.TryParse(createDateFrom, out saveSearchAjaxCreateDateFromValueParsed))
            {
                this._saveSearchAjaxCreateDateFrom = saveSearchAjaxCreateDateFromValueParsed;
            }
            else
            {
                this._saveSearchAjaxCreateDateFrom = null;
            }
            DateTime saveSearchAjaxCreateDateToValueParsed;
            if (DateTime.TryParse(createDateTo, out saveSearchAjaxCreateDateToValueParsed))
            {
                this._saveSearchAjaxCreateDateTo = saveSearchAjaxCreateDateToValueParsed;
            }
            else
            {
                this._saveSearchAjaxCreateDateTo = null;
            }

            // With model storage enabled the code expects Model to exist already, because the copy
            // method dereferences Model and its SearchCriteria without a null check; the current
            // context URL is refreshed after the new values are in place.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // With storage disabled, the arguments reach a new model only through the callback
            // given to InitializeModel, so the staging fields must already be filled at this
            // point. If storage is disabled and Model is already set, neither branch runs and the
            // arguments are not copied into the model.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this.InitializeModel(false, new System.Action(this.ProcessSaveSearchAjaxBoundArguments));

                // Set here because this branch has just built the model; the label goes through
                // GetScreenLabelSentenceValue for the current ScreenCode.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profile Type Validation Catalog Management"));
            }

            // Stays an EmptyResult for AJAX requests that fail either gate, so the client gets an
            // empty body and only the added message reports the failure.
            ActionResult result = new EmptyResult();

            // The credit check uses a key without the ScreenCode prefix, while the credit recorded
            // on success uses a key with it, so the two strings differ.
            if (this.HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagement.SaveSearchAjax"))
            {
                // A false result vetoes the action: SaveSearchAjaxInternal and the after-action
                // meta action are both skipped.
                bool result_recursionResult = this.ExecuteBeforeActionMetaAction("SaveSearchAjax");
                if (result_recursionResult)
                {
                    result = this.SaveSearchAjaxInternal();

                    // Runs before the success check, so it executes even when the Internal method
                    // did not succeed.
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");

                    // Credit is recorded only when IsActionSuccesful reports success after both
                    // the Internal method and the after-action step.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureTypeValidationCatalogManagement.SaveSearchAjax", "ProcedureTypeValidationCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    // For a full-page request the elements are rebuilt and the normal view is
                    // rendered with the model, so the failure message shows on the page instead of
                    // an empty response.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Reached when HasCreditsToPerformAction returns false; neither meta action nor
                // the Internal method runs.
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
        /// Passes Default and fourteen nulls, so the copy step writes null into every search field
        /// it binds, including a model kept in storage. The dates become null because TryParse
        /// fails on null.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return this.SaveSearchAjax(ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }


        /// <summary>
        /// Virtual, so a derived controller can change how arguments reach the model. It writes all
        /// thirteen staged values, nulls included, over the existing ones. The perspective and the
        /// popup model key are not part of this copy.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
            this.Model.SearchCriteria.Value.State.Value = this._saveSearchAjaxState;
            this.Model.SearchCriteria.Value.CatalogVersion.Value = this._saveSearchAjaxCatalogVersion;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
        }

        /// <summary>
        /// This method executes the quick search.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(
            ProcedureTypeValidationCatalogManagementPerspectiveEnum? perspective,
            string allWords2Search,
            bool? displayAdvancedParams)
        {
            // Binds only the free-text words and the advanced-parameters flag; paging, ordering
            // and the other filters keep whatever the model already holds.
            this._currentPerspective = perspective;

            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // Same order as the save-search action: copy into a stored model and refresh the
            // context URL, or else build a model whose initialisation runs the copy.
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this.InitializeModel(false, new System.Action(this.ProcessQuickSearchAjaxBoundArguments));

                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profile Type Validation Catalog Management"));
            }

            ActionResult result = new EmptyResult();

            // The same credit, meta-action and crediting sequence as the save-search action, keyed
            // by the QuickSearchAjax action name.
            if (this.HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagement.QuickSearchAjax"))
            {
                bool result_recursionResult = this.ExecuteBeforeActionMetaAction("QuickSearchAjax");
                if (result_recursionResult)
                {
                    result = this.QuickSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");

                    // A view-action credit is recorded only after the after-action step has run
                    // and IsActionSuccesful reports success.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureTypeValidationCatalogManagement.QuickSearchAjax", "ProcedureTypeValidationCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    // AJAX callers keep the EmptyResult, and full-page callers get the rendered
                    // view with the failure message.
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

        public ActionResult QuickSearchAjax()
        {
            // Default perspective plus two nulls clears the search words and the
            // advanced-parameters flag, and leaves the other criteria unchanged.
            return this.QuickSearchAjax(ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default, null, null);
        }


        /// <summary>
        /// Writes only two values, so any paging, order or filter values already on the model carry
        /// over into the quick search.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// This method executes the advanced search.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(
            ProcedureTypeValidationCatalogManagementPerspectiveEnum? perspective,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string name,
            ProcedureProfileCatalogStateDataContract? state,
            int? catalogVersion,
            string createDateFrom,
            string createDateTo)
        {
            // Uses its own advancedSearchAjax staging fields, so values staged by the save-search
            // action are never read here. Unlike save search, it takes no popup model key.
            this._currentPerspective = perspective;

            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxState = state;
            this._advancedSearchAjaxCatalogVersion = catalogVersion;
            // Same parsing rule as above: any date string that does not parse becomes a null
            // bound, so the search runs without that limit.
            DateTime advancedSearchAjaxCreateDateFromValueParsed;
            if (DateTime.TryParse(createDateFrom, out advancedSearchAjaxCreateDateFromValueParsed))
            {
                this._advancedSearchAjaxCreateDateFrom = advancedSearchAjaxCreateDateFromValueParsed;
            }
            else
            {
                this._advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime advancedSearchAjaxCreateDateToValueParsed;
            if (DateTime.TryParse(createDateTo, out advancedSearchAjaxCreateDateToValueParsed))
            {
                this._advancedSearchAjaxCreateDateTo = advancedSearchAjaxCreateDateToValueParsed;
            }
            else
            {
                this._advancedSearchAjaxCreateDateTo = null;
            }

            // Model storage enabled means the model is expected to exist and is filled right away
            // through ProcessAdvancedSearchAjaxBoundArguments.
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Without storage, the copy runs only as the InitializeModel callback, and only when
            // Model is null.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this.InitializeModel(false, new System.Action(this.ProcessAdvancedSearchAjaxBoundArguments));

                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profile Type Validation Catalog Management"));
            }

            ActionResult result = new EmptyResult();

            // Gated the same way as the other two actions: an insufficient-credit or failed
            // before-action result skips AdvancedSearchAjaxInternal.
            if (this.HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagement.AdvancedSearchAjax"))
            {
                bool result_recursionResult = this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax");
                if (result_recursionResult)
                {
                    result = this.AdvancedSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    // Crediting depends on IsActionSuccesful after the after-action meta action,
                    // not on the returned ActionResult.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureTypeValidationCatalogManagement.AdvancedSearchAjax", "ProcedureTypeValidationCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    // Only full-page requests get a rendered view on failure; AJAX requests
                    // receive the EmptyResult.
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

        public ActionResult AdvancedSearchAjax()
        {
            // Default perspective followed by thirteen nulls, one for each remaining parameter, so
            // every advanced filter, the paging values and the ordering start out null.
            return this.AdvancedSearchAjax(ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }


}
