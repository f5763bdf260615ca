/*
 * Two actions, a quick and an advanced catalog search, serve a buyer catalog bulk-action screen,
 * and a third method binds the arguments of a save-search action into the screen model. Each
 * action first stores its raw request arguments in per-action fields. It then copies them into the
 * model, either directly when model storage is on or through a delegate that InitializeModel runs
 * when no model exists yet. After that a fixed sequence runs: a credit check, a before meta
 * action, the internal action, an after meta action, and a credit view recorded only on success.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Community;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.CommunityManagement;

    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        #region Bound Arguments
        /// <summary>
        /// Copies the save-search argument fields into the model. Those fields must be filled
        /// before this runs, because every assignment overwrites the model value, including with
        /// null. Model and SearchCriteria.Value must be non-null. Search filters go into
        /// SearchCriteria, while the display texts for the category, supplier and authority
        /// lookups, and the paging and display flags, go on the model itself.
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
            this.Model.SearchCriteria.Value.CatalogTitle.Value = this._saveSearchAjaxCatalogTitle;
            this.Model.SearchCriteria.Value.CatalogReference.Value = this._saveSearchAjaxCatalogReference;
            this.Model.SearchCriteria.Value.MainCategoryCPV.Value = this._saveSearchAjaxMainCategoryCPV;
            this.Model.MainCategoryCPVText.Value = this._saveSearchAjaxMainCategoryCPVText;
            this.Model.SearchCriteria.Value.MainCategoryCALVALIO.Value = this._saveSearchAjaxMainCategoryCALVALIO;
            this.Model.MainCategoryCALVALIOText.Value = this._saveSearchAjaxMainCategoryCALVALIOText;
            this.Model.SearchCriteria.Value.SupplierName.Value = this._saveSearchAjaxSupplierName;
            this.Model.SupplierNameText.Value = this._saveSearchAjaxSupplierNameText;
            this.Model.SearchCriteria.Value.ContractingAuthName.Value = this._saveSearchAjaxContractingAuthName;
            this.Model.ContractingAuthNameText.Value = this._saveSearchAjaxContractingAuthNameText;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
            this.Model.SearchCriteria.Value.CatalogType.Value = this._saveSearchAjaxCatalogType;
            this.Model.SearchCriteria.Value.State.Value = this._saveSearchAjaxState;
        }

        #endregion Bound Arguments

        #region Actions

        /// <summary>
        /// Accepts both GET and POST. Only the free-text query and the advanced-panel flag are
        /// bound from the request, besides perspective and init action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(BuyerCatalogManagementBulkActionPerspectiveEnum? perspective, BuyerCatalogManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, bool? displayAdvancedParams)
        {
            // The arguments are saved in fields first so that either binding path below can read
            // them, whether called directly or through InitializeModel.
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // With model storage on, Model is dereferenced at once by the binding method, so it
            // must already be loaded here. The context URL is refreshed after the model changes.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // With storage off and no model, a new model is built and the binding method is passed
            // as a delegate for InitializeModel to apply. With storage off and an existing model,
            // neither branch runs, so the request arguments are not copied into the model.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this._currentInitAction = currentInitAction;
                this.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);

                // The page name is set only when the model is freshly initialized here. It comes
                // from GetScreenLabelSentenceValue for ScreenCode with the given sentence.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Catalog Bulk Action"));
            }

            // EmptyResult is the default, so an AJAX request that fails the credit or
            // before-action check gets an empty response plus a message, while a normal request
            // gets the full view.
            ActionResult actionResult = new EmptyResult();

            // The credit check key has no ScreenCode prefix, but the key passed to
            // CreditViewAction on success is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("BuyerCatalogManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // The internal action produces the result, and the after meta action then runs
                    // whatever that result is. Crediting depends on IsActionSuccesful rather than
                    // on the result object.
                    actionResult = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogManagementBulkAction.QuickSearchAjax", "BuyerCatalogManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    // A non-AJAX request needs InitializeElements before the full view is rendered
                    // with the queued failure message.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                // This mirrors the before-action failure path: an AJAX caller gets EmptyResult,
                // and any other caller gets the full view showing the insufficient-credits
                // message.
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }

            return actionResult;
        }

        #region Bound Arguments
        /// <summary>
        /// Only the query text and the advanced-panel flag are overwritten. Every other criterion
        /// in the model, such as dates, state or paging, keeps whatever value it already had.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }

        #endregion Bound Arguments
        /// <summary>
        /// Follows the same flow as QuickSearchAjax but binds the full set of criteria, paging,
        /// ordering and display-text arguments. Its bound-argument method copies them into the
        /// model in the same shape as ProcessSaveSearchAjaxBoundArguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(BuyerCatalogManagementBulkActionPerspectiveEnum? perspective, BuyerCatalogManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string catalogTitle, string catalogReference, string mainCategoryCPV, string mainCategoryCPVText, string mainCategoryCALVALIO, string mainCategoryCALVALIOText, string supplierName, string supplierNameText, string contractingAuthName, string contractingAuthNameText, string createDateFrom, string createDateTo, BuyerCatalogTypeDataContract? catalogType, BaseStateDataContract? state)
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
            this._advancedSearchAjaxCatalogTitle = catalogTitle;
            this._advancedSearchAjaxCatalogReference = catalogReference;
            this._advancedSearchAjaxMainCategoryCPV = mainCategoryCPV;
            this._advancedSearchAjaxMainCategoryCPVText = mainCategoryCPVText;
            this._advancedSearchAjaxMainCategoryCALVALIO = mainCategoryCALVALIO;
            this._advancedSearchAjaxMainCategoryCALVALIOText = mainCategoryCALVALIOText;
            this._advancedSearchAjaxSupplierName = supplierName;
            this._advancedSearchAjaxSupplierNameText = supplierNameText;
            this._advancedSearchAjaxContractingAuthName = contractingAuthName;
            this._advancedSearchAjaxContractingAuthNameText = contractingAuthNameText;
            // Dates arrive as strings and are parsed with DateTime.TryParse under the current
            // culture. Null, empty or unparseable input stores null, so a malformed date clears
            // that filter instead of raising an error.
            DateTime dateCreateDateFrom;
            if(DateTime.TryParse(createDateFrom, out dateCreateDateFrom))
            {
                this._advancedSearchAjaxCreateDateFrom = dateCreateDateFrom;
            }
            else
            {
                this._advancedSearchAjaxCreateDateFrom = null;
            }

            // The upper bound is parsed on its own. One date can parse while the other becomes
            // null, and no check here compares the two.
            DateTime dateCreateDateTo;
            if(DateTime.TryParse(createDateTo, out dateCreateDateTo))
            {
                this._advancedSearchAjaxCreateDateTo = dateCreateDateTo;
            }
            else
            {
                this._advancedSearchAjaxCreateDateTo = null;
            }

            // Nullable enums are bound by MVC before this point. A missing or unmatched value
            // arrives as null and is stored as null.
            this._advancedSearchAjaxCatalogType = catalogType;
            this._advancedSearchAjaxState = state;

            // As in the quick search, the model must already be loaded when storage is on. The
            // full argument set is copied into it, replacing any earlier criteria.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Without storage, the arguments reach only a freshly built model. An existing model
            // left in place by storage being off keeps its earlier criteria.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this._currentInitAction = currentInitAction;
                this.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);

                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Catalog Bulk Action"));
            }

            // Despite its name, this variable holds the action result, with EmptyResult as the
            // fallback for AJAX requests that fail a check.
            ActionResult actionContext = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerCatalogManagementBulkAction.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    actionContext = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // A credit view is recorded only after the internal action and the after
                        // meta action have run and IsActionSuccesful reports success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogManagementBulkAction.AdvancedSearchAjax", "BuyerCatalogManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionContext = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionContext = View(this.ViewName, this.Model);
                }
            }

            return actionContext;
        }

        #endregion Actions
    }
}
