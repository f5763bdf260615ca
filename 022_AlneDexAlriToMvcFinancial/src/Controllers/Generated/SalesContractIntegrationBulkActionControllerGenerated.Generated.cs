/*
 * Handles POST requests for the sales-contract bulk-action search screen: resetting, saving, quick
 * and advanced searches, plus a helper that copies go-to-page values into the model. The search
 * actions first store their bound arguments in instance fields, and the save and advanced actions
 * also parse the two creation-date strings into nullable DateTime values. The matching
 * Process...BoundArguments method then copies those fields into Model. It does so directly when
 * model storage is enabled, or as the injector given to InitializeModel when no model exists yet.
 * All four actions then run the same pipeline: a credit check, a before-action meta action, the
 * Internal method, an after-action meta action and, on success,
 * CreditManagementHelper.CreditViewAction.
 */
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.IService;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Mvc.Financial.Models.Generated;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ReferenceListModels;
using Fenlalio.CommonLibrary.MvcLib.Models.ReferenceListModels.GenericListGeneratedModel;
using Fenlalio.CommonLibrary.MvcLib.Models.ReferenceListModels.GenericLookup;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationBulkActionModel>
    {
        /// <summary>
        ///     Processes the parameters of the action to internal variables.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Copies the go-to-page values held in fields into Model, so Model and its
            // SearchCriteria value must already exist. The paging indexes, order, reference, state
            // and date filters live on
            // SalesContractIntegrationSearchQueryParametersModelGenerated, so SearchCriteria.Value
            // is cast to that type for each of them, and any other runtime type makes the cast
            // throw InvalidCastException.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx.Value = this._resultListGoToPageStartIdx;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Reference.Value = this._resultListGoToPageReference;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).State.Value = this._resultListGoToPageState;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreatedFrom.Value = this._resultListGoToPageCreatedFrom;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreatedTo.Value = this._resultListGoToPageCreatedTo;
        }

        /// <summary>
        /// The attribute restricts this action to POST, so GET requests are not matched to it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(SalesContractIntegrationBulkActionPerspectiveEnum? perspective)
        {
            // Stored first, so the requested perspective is already set by the time the model is
            // built and the action runs; a null perspective stays null.
            this._currentPerspective = perspective;
            // A fresh model is built only when storage is off and none exists. Unlike the search
            // actions, no arguments are injected, so the new model keeps whatever InitializeModel
            // gives it.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this.InitializeModel();
                // The page name is the screen label looked up for ScreenCode under the key
                // "SalesContract Bulk Action", wrapped for the model.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SalesContract Bulk Action"));
            }

            // Default result: an AJAX request that fails either check below gets this empty
            // response, with the failure message added to the controller.
            ActionResult result = new EmptyResult();
            // The key checked here has no screen prefix, while the CreditViewAction call below
            // prefixes ScreenCode. For a screen code S, the two keys are
            // "SalesContractIntegrationBulkAction.ResetSearchAjax" and
            // "S.SalesContractIntegrationBulkAction.ResetSearchAjax".
            if (this.HasCreditsToPerformAction("SalesContractIntegrationBulkAction.ResetSearchAjax"))
            {
                // When the before-action meta action returns false, ResetSearchAjaxInternal is
                // skipped entirely, and neither the after-action step nor the credit call runs.
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    // CreditViewAction is reached only after both meta actions and only when
                    // IsActionSuccesful returns true, so an unsuccessful Internal call never
                    // reaches it.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SalesContractIntegrationBulkAction.ResetSearchAjax", "SalesContractIntegrationBulkAction", "AlriTo");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // A non-AJAX request needs a full page, so the elements are initialized and
                    // the view named by ViewName is rendered with the current model instead of the
                    // empty result.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the failed meta action, but with the insufficient-credit
                // message; ResetSearchAjaxInternal does not run at all.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Every filter arrives as a separate form value. createdFrom and createdTo arrive as
        /// strings so they can be parsed here, with any value that cannot be parsed becoming null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(SalesContractIntegrationBulkActionPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string state, string createdFrom, string createdTo)
        {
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
            this._saveSearchAjaxReference = reference;
            this._saveSearchAjaxState = state;
            // DateTime.TryParse uses the current culture and returns false for null, empty or
            // unparseable text, so for example an empty string sets the lower date bound to null.
            if (DateTime.TryParse(createdFrom, out DateTime parsedcreatedFrom))
            {
                this._saveSearchAjaxCreatedFrom = parsedcreatedFrom;
            }
            else
            {
                this._saveSearchAjaxCreatedFrom = null;
            }

            // The upper bound is parsed on its own, so one bound can hold a date while the other
            // is null.
            if (DateTime.TryParse(createdTo, out DateTime parsedcreatedTo))
            {
                this._saveSearchAjaxCreatedTo = parsedcreatedTo;
            }
            else
            {
                this._saveSearchAjaxCreatedTo = null;
            }

            // With model storage on, this branch writes into the existing Model directly, so that
            // Model must already be non-null. The write happens before UpdateCurrentContextUrl is
            // called.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // With storage off and no model yet, the bound values go in through the injector
            // passed to InitializeModel. When storage is off and a Model already exists, neither
            // branch applies, so this method does not copy the stored fields into it.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                // The method group is passed, not called, so the copy runs whenever
                // InitializeModel invokes the injector.
                this.InitializeModel(customModelInjector: this.ProcessSaveSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SalesContract Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            // From here the flow matches ResetSearchAjax, with SaveSearchAjaxInternal as the
            // action body and the SaveSearchAjax keys for credits and meta actions.
            if (this.HasCreditsToPerformAction("SalesContractIntegrationBulkAction.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SalesContractIntegrationBulkAction.SaveSearchAjax", "SalesContractIntegrationBulkAction", "AlriTo");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        ///     Processes the parameters of the action to internal variables.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Writes each stored filter, paging and ordering value into Model, overwriting earlier
            // values even when the incoming value is null, so an omitted parameter sets that
            // criterion to null. The criteria properties use the same cast as the go-to-page
            // helper and share its precondition on the runtime type.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx.Value = this._saveSearchAjaxStartIdx;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Reference.Value = this._saveSearchAjaxReference;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).State.Value = this._saveSearchAjaxState;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreatedFrom.Value = this._saveSearchAjaxCreatedFrom;
            ((SalesContractIntegrationSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreatedTo.Value = this._saveSearchAjaxCreatedTo;
        }

        /// <summary>
        /// Quick search binds only the free-text words and the advanced-parameters flag besides the
        /// perspective.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(SalesContractIntegrationBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                // Only the two quick-search values are injected into a newly built model; paging,
                // order and filters stay as InitializeModel leaves them.
                this.InitializeModel(customModelInjector: this.ProcessQuickSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SalesContract Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("SalesContractIntegrationBulkAction.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // The response comes from QuickSearchAjaxInternal and replaces the empty
                    // default only on this branch.
                    result = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SalesContractIntegrationBulkAction.QuickSearchAjax", "SalesContractIntegrationBulkAction", "AlriTo");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        ///     Processes the parameters of the action to internal variables.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Only these two properties are written, so on a stored model any previous page
            // number, order, reference, state or date filters remain as they were.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Takes the same parameters as SaveSearchAjax except popupModelKey and keeps them in its
        /// own _advancedSearchAjax fields, so the two actions store their values separately.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(SalesContractIntegrationBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string state, string createdFrom, string createdTo)
        {
            this._currentPerspective = perspective;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxReference = reference;
            this._advancedSearchAjaxState = state;
            // Same culture-dependent parsing as in SaveSearchAjax: any createdFrom text that
            // TryParse rejects, such as an empty string, leaves the lower bound null.
            if (DateTime.TryParse(createdFrom, out DateTime parsedcreatedFrom))
            {
                this._advancedSearchAjaxCreatedFrom = parsedcreatedFrom;
            }
            else
            {
                this._advancedSearchAjaxCreatedFrom = null;
            }

            if (DateTime.TryParse(createdTo, out DateTime parsedcreatedTo))
            {
                this._advancedSearchAjaxCreatedTo = parsedcreatedTo;
            }
            else
            {
                this._advancedSearchAjaxCreatedTo = null;
            }

            // As in SaveSearchAjax, the advanced values reach a stored model here, or reach a new
            // model through the injector below.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this.InitializeModel(customModelInjector: this.ProcessAdvancedSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SalesContract Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            // Both the credit check key and the CreditViewAction key follow the same pattern as
            // the other actions, ending in AdvancedSearchAjax.
            if (this.HasCreditsToPerformAction("SalesContractIntegrationBulkAction.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SalesContractIntegrationBulkAction.AdvancedSearchAjax", "SalesContractIntegrationBulkAction", "AlriTo");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // When the credit check fails, the insufficient-credit message is added, and only
                // non-AJAX requests get the full view re-rendered; AJAX callers receive the
                // EmptyResult.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }
    }
}
