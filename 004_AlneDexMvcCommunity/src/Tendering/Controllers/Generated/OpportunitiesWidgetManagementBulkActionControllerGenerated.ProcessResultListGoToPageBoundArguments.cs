/*
 * Handles search requests for the opportunities widget bulk action screen: reset, save, quick and
 * advanced searches, plus copying go-to-page arguments into the model. Each action records the
 * requested perspective and stores its arguments in its own fields. When model storage is enabled,
 * it also copies them into Model and SearchCriteria and then updates the context URL. Every action
 * passes the same gate: a credit check, a before-action meta hook, the matching Internal method,
 * an after-action hook, and a credit charge only on success. If the gate refuses the action, an
 * Ajax caller gets an empty result and a normal request gets the view rendered after
 * InitializeElements.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel>
    {

        /// <summary>
        /// Copies the fifteen _resultListGoToPage fields into the model and overwrites each target
        /// even when the field is null, so a missing argument clears the stored value instead of
        /// keeping the old one. Model and Model.SearchCriteria.Value must already be set, or the
        /// first assignment throws a NullReferenceException.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Search criteria go under SearchCriteria.Value, while paging and display state sit
            // directly on the model: page number, paging style, the advanced-params flag, the
            // executed flag and the company code text.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Title.Value = _resultListGoToPageTitle;
            this.Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            this.Model.SearchCriteria.Value.WidgetCode.Value = _resultListGoToPageWidgetCode;
            this.Model.SearchCriteria.Value.CompanyCode.Value = _resultListGoToPageCompanyCode;
            this.Model.CompanyCodeText.Value = _resultListGoToPageCompanyCodeText;
            this.Model.SearchCriteria.Value.MarketCode.Value = _resultListGoToPageMarketCode;
            this.Model.SearchCriteria.Value.ProcedureProfileName.Value = _resultListGoToPageProcedureProfileName;
        }


        /// <summary>
        /// Unlike the other actions here, reset takes only the perspective, binds no search
        /// arguments and never calls UpdateCurrentContextUrl; it goes straight to the credit and
        /// meta-action gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(OpportunitiesWidgetManagementBulkActionPerspectiveEnum? perspective)
        {
            // The perspective is stored before any check, so it is already set when the gate
            // refuses the action and the view is rendered.
            _currentPerspective = perspective;

            // EmptyResult is the default, and an Ajax caller receives it when the credit check or
            // the before-action hook fails, because only non-Ajax requests replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit check uses the unprefixed key, while the charge below adds ScreenCode in
            // front; with a screen code S the charge key becomes
            // "S.OpportunitiesWidgetManagementBulkAction.ResetSearchAjax".
            if (this.HasCreditsToPerformAction("OpportunitiesWidgetManagementBulkAction.ResetSearchAjax"))
            {

                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // The after-action hook runs as soon as the Internal method returns, before
                    // and regardless of the IsActionSuccesful check.
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    // Credits are charged only when the before hook passed and IsActionSuccesful
                    // reports success, so refused or failed actions never reach CreditViewAction.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.OpportunitiesWidgetManagementBulkAction.ResetSearchAjax", "OpportunitiesWidgetManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // A before-hook refusal adds a message and skips both the Internal method and
                    // the after hook.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Every fallback path in this file calls InitializeElements before View; Ajax
                    // requests skip both and keep the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the hook refusal but with the insufficient-credits message;
                // neither hook nor the Internal method runs.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Receives the full set of search and paging arguments plus popupModelKey; every argument
        /// is nullable, and a null one is stored as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(OpportunitiesWidgetManagementBulkActionPerspectiveEnum? perspective, String popupModelKey, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, OpportunitiesWidgetIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String title, String description, String widgetCode, String companyCode, String companyCodeText, String marketCode, String procedureProfileName)
        {
            _currentPerspective = perspective;
            // popupModelKey is kept in its field, but ProcessSaveSearchAjaxBoundArguments does not
            // copy it into the model, unlike every other argument.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxTitle = title;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxWidgetCode = widgetCode;
            _saveSearchAjaxCompanyCode = companyCode;
            _saveSearchAjaxCompanyCodeText = companyCodeText;
            _saveSearchAjaxMarketCode = marketCode;
            _saveSearchAjaxProcedureProfileName = procedureProfileName;

            // Binding happens before the credit check, so with model storage enabled the model
            // already holds the new criteria even if the action is then refused. With storage
            // disabled, the arguments are kept only in the _saveSearchAjax fields.
            if (this.ModelStorageEnabled)
            {
                // The model is written first and the context URL is updated afterwards, both
                // inside the storage-enabled branch.
                ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("OpportunitiesWidgetManagementBulkAction.SaveSearchAjax"))
            {

                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.OpportunitiesWidgetManagementBulkAction.SaveSearchAjax", "OpportunitiesWidgetManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Mirrors the go-to-page copy field for field, reading from the _saveSearchAjax fields. A
        /// null argument is written through; for example, a request without pageNumber sets
        /// PageNumber.Value to null.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Title.Value = _saveSearchAjaxTitle;
            this.Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            this.Model.SearchCriteria.Value.WidgetCode.Value = _saveSearchAjaxWidgetCode;
            this.Model.SearchCriteria.Value.CompanyCode.Value = _saveSearchAjaxCompanyCode;
            this.Model.CompanyCodeText.Value = _saveSearchAjaxCompanyCodeText;
            this.Model.SearchCriteria.Value.MarketCode.Value = _saveSearchAjaxMarketCode;
            this.Model.SearchCriteria.Value.ProcedureProfileName.Value = _saveSearchAjaxProcedureProfileName;
        }


        /// <summary>
        /// Executes a simple text search based only on search criteria "AllWords2Search"
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(OpportunitiesWidgetManagementBulkActionPerspectiveEnum? perspective, String allWords2Search, Boolean? displayAdvancedParams)
        {
            // Only the free-text words and the advanced-params flag are taken from the request; no
            // other criteria are received.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("OpportunitiesWidgetManagementBulkAction.QuickSearchAjax"))
            {

                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.OpportunitiesWidgetManagementBulkAction.QuickSearchAjax", "OpportunitiesWidgetManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Writes just AllWords2Search and DisplayAdvancedParams, so Title, PageNumber, StartIdx
        /// and every other criterion or paging value keeps whatever the model held before the call.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            // A request that omits displayAdvancedParams stores null here, not false.
            this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }


        /// <summary>
        /// Ensures that a advanced search is executed with search criteria provided by filting advanced params in the view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(OpportunitiesWidgetManagementBulkActionPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, OpportunitiesWidgetIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String title, String description, String widgetCode, String companyCode, String companyCodeText, String marketCode, String procedureProfileName)
        {
            // Takes the same search and paging arguments as SaveSearchAjax, without popupModelKey,
            // and keeps them in the _advancedSearchAjax fields.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxTitle = title;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxWidgetCode = widgetCode;
            _advancedSearchAjaxCompanyCode = companyCode;
            _advancedSearchAjaxCompanyCodeText = companyCodeText;
            _advancedSearchAjaxMarketCode = marketCode;
            _advancedSearchAjaxProcedureProfileName = procedureProfileName;

            // As in the save and quick actions, binding runs before the credit and hook checks and
            // only when ModelStorageEnabled is true.
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // The gate key and the charge key differ only by the ScreenCode prefix on the charge,
            // as in every action here.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("OpportunitiesWidgetManagementBulkAction.AdvancedSearchAjax"))
            {

                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.OpportunitiesWidgetManagementBulkAction.AdvancedSearchAjax", "OpportunitiesWidgetManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Ajax callers refused for credits get the EmptyResult with the message added;
                // non-Ajax callers get the view.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            // Returns the Internal method's result on the normal path, and otherwise the view or
            // the EmptyResult chosen above.
            return result;
        }

    }
}
