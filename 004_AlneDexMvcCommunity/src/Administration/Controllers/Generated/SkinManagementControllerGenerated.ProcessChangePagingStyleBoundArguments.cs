#pragma warning disable 1591

using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// This class is base class for all controller methods for specified <see cref="SkinManagementController"/>
    /// Following controller methods will be implemented in this class:
    /// 	<see cref = "ResultListGoToPage"/>
    /// 	<see cref = "ResetSearchAjax"/>
    /// 	<see cref = "SaveSearchAjax"/>
    /// </summary>
    public abstract partial class SkinManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinManagementModel>
    {
        /// <summary>
        /// This copies the stored ChangePagingStyle arguments into the model in the same field
        /// order as the other Process methods. A null argument clears the matching model value
        /// instead of keeping it.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Code.Value = _changePagingStyleCode;
            Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
            Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
            Model.SearchCriteria.Value.CompanyId.Value = _changePagingStyleCompanyId;
            Model.CompanyIdText.Value = _changePagingStyleCompanyIdText;
            Model.SearchCriteria.Value.MarketId.Value = _changePagingStyleMarketId;
            Model.MarketIdText.Value = _changePagingStyleMarketIdText;
            Model.SearchCriteria.Value.PortalName.Value = _changePagingStylePortalName;
        }

        /// <summary>
        /// Submits the bound arguments to the model
        /// override this method if needed
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // A null argument is written straight through, so any field the request leaves out is
            // cleared in the model. SearchCriteria.Value must already exist.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Code.Value = _resultListGoToPageCode;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
            Model.SearchCriteria.Value.CompanyId.Value = _resultListGoToPageCompanyId;
            Model.CompanyIdText.Value = _resultListGoToPageCompanyIdText;
            Model.SearchCriteria.Value.MarketId.Value = _resultListGoToPageMarketId;
            Model.MarketIdText.Value = _resultListGoToPageMarketIdText;
            Model.SearchCriteria.Value.PortalName.Value = _resultListGoToPagePortalName;
        }

        /// <summary>
        /// This method handles all requests of the "ResultListGoToPage" action.
		/// <para>
		/// <remarks>
		/// <para>
		/// It is possible to customize authorization behavior by changing 
		/// <see cref="IMvcMetaModel"/> . It is also possible to customize server logic 
		/// by changing <see cref = "SkinManagementController"/>
		/// </para>
		/// </remarks>
		/// </para>
		/// </summary>
		/// <returns>ActionResult execution outcome </returns>
		/// <remarks>
		/// Shortest example: 
		/// <example>
		/// <code>
		/// var result = skinManagement.ResultListGoToPage(perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, code, name, description, state, companyId, companyIdText, marketId, marketIdText, portalName);
		/// </code>
		/// </example>
		/// More "real world" example: 
		/// <example>
		/// <code>
		/// var controller = new SkinManagementController();
		/// var result = skinManagement.ResultListGoToPage(perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, code, name, description, state, companyId, companyIdText, marketId, marketIdText, portalName);
		/// </code>
		/// </example>
		/// Shortest example: 
		/// <example>
		/// <code>
		/// var result = skinManagement.ResultListGoToPage();
		/// </code>
		/// </example>
		/// More "real world" example: 
		/// <example>
		/// <code>
		/// var controller = new SkinManagementController();
		/// var result = skinManagement.ResultListGoToPage();
		/// </code>
		/// </example>
        /// </remarks>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(AlneDex.Mvc.Community.Administration.Models.SkinManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, string name, string description, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, long? companyId, string companyIdText, long? marketId, string marketIdText, string portalName)
        {
            // Each argument is stored in a field first so the Process...BoundArguments method and
            // any override can read it later. Nothing is written to the model yet.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageCode = code;
            _resultListGoToPageName = name;
            _resultListGoToPageDescription = description;
            _resultListGoToPageState = state;
            _resultListGoToPageCompanyId = companyId;
            _resultListGoToPageCompanyIdText = companyIdText;
            _resultListGoToPageMarketId = marketId;
            _resultListGoToPageMarketIdText = marketIdText;
            _resultListGoToPagePortalName = portalName;

            // Bound values reach the model only when model storage is on. With it off, the fields
            // are set but the model keeps its earlier values, and the context URL is left
            // unchanged.
            if (ModelStorageEnabled)
            {
                // The model must be filled before the URL is updated, so the stored URL reflects
                // the new page number, indexes and criteria. SearchCriteria.Value has to be
                // non-null here, because every criteria field is written through it.
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }

            // This stays an EmptyResult when a check fails on an Ajax request. The caller then
            // gets an empty response, and the message is only added to the controller state.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the key without the ScreenCode prefix. The credit charge
            // further down uses ScreenCode + the same key, so the two keys differ whenever
            // ScreenCode is not empty.
            if (HasCreditsToPerformAction("SkinManagement.ResultListGoToPage"))
            {
                // If the before-action rules return false, the internal action and the
                // after-action rules are both skipped.
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = ResultListGoToPageInternal();
                    // The after-action rules run whenever the internal action returned, whether or
                    // not it succeeded. They run before the success check, so they can affect what
                    // IsActionSuccesful reports.
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    // Credits are charged only for a successful action. A failed action still
                    // returns the result from ResultListGoToPageInternal.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SkinManagement.ResultListGoToPage", "SkinManagement", "Community");
                    }
                }
                else
                {
                   AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                   if (!Request.IsAjaxRequest())
                   {
                       // Elements are initialised only on this full-page path, because the view is
                       // rendered with the model as it now stands.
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
        /// Redirects to <see cref="ResultListGoToPage" />
        /// </summary>
		public ActionResult ResultListGoToPage()
        {
            // This overload passes the Default perspective and 17 nulls. When model storage is on,
            // those nulls overwrite every bound model field, including the page number and all
            // search criteria.
            return ResultListGoToPage(AlneDex.Mvc.Community.Administration.Models.SkinManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Resets the changed query params to default values
        /// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResetSearchAjax(AlneDex.Mvc.Community.Administration.Models.SkinManagementPerspectiveEnum? perspective)
        {
            // Only the perspective is recorded. This action binds no search arguments and never
            // touches model storage or the context URL, so resetting is left entirely to
            // ResetSearchAjaxInternal.
            _currentPerspective = perspective;


            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The same gate order applies here as in the other actions: credits, then
            // before-action rules, then the action, then after-action rules, then the credit
            // charge.
            if (HasCreditsToPerformAction("SkinManagement.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    // Credits are charged only if the reset counts as successful after the
                    // after-action rules have run.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SkinManagement.ResetSearchAjax", "SkinManagement", "Community");
                    }
                }
                else
                {
                   AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                   // Even though the name suggests Ajax, a non-Ajax request that fails a check
                   // gets the full view back instead of an empty result.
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
        /// Redirects to <see cref="ResetSearchAjax" />
        /// </summary>
		public ActionResult ResetSearchAjax()
        {
            // This overload passes the Default perspective and nothing else.
            return ResetSearchAjax(AlneDex.Mvc.Community.Administration.Models.SkinManagementPerspectiveEnum.Default);
        }

        /// <summary>
        /// This method handles all requests of the "SaveSearchAjax" action.
		/// <para>
		/// <remarks>
        /// <para>
		/// It is possible to customize authorization behavior by changing 
		/// <see cref="IMvcMetaModel"/> . It is also possible to customize server logic 
		/// by changing <see cref = "SkinManagementController"/>
		/// </para>
		/// </remarks>
		/// </para>
		/// </summary>
		/// <returns>ActionResult execution outcome </returns>
		/// <remarks>
		/// Shortest example: 
		/// <example>
		/// <code>
		/// var result = skinManagement.SaveSearchAjax(perspective, popupModelKey, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, code, name, description, state, companyId, companyIdText, marketId, marketIdText, portalName);
		/// </code>
		/// </example>
		/// More "real world" example: 
		/// <example>
		/// <code>
		/// var controller = new SkinManagementController();
		/// var result = skinManagement.SaveSearchAjax(perspective, popupModelKey, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, code, name, description, state, companyId, companyIdText, marketId, marketIdText, portalName);
		/// </code>
		/// </example>
		/// Shortest example: 
		/// <example>
		/// <code>
		/// var result = skinManagement.SaveSearchAjax();
		/// </code>
		/// </example>
		/// More "real world" example: 
		/// <example>
		/// <code>
		/// var controller = new SkinManagementController();
		/// var result = skinManagement.SaveSearchAjax();
		/// </code>
		/// </example>
        /// </remarks>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SaveSearchAjax(AlneDex.Mvc.Community.Administration.Models.SkinManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, string name, string description, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, long? companyId, string companyIdText, long? marketId, string marketIdText, string portalName)
        {
            _currentPerspective = perspective;
            // The popup model key is stored along with the search arguments. Unlike the other
            // fields it has no counterpart in ResultListGoToPage.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxCode = code;
            _saveSearchAjaxName = name;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxState = state;
            _saveSearchAjaxCompanyId = companyId;
            _saveSearchAjaxCompanyIdText = companyIdText;
            _saveSearchAjaxMarketId = marketId;
            _saveSearchAjaxMarketIdText = marketIdText;
            _saveSearchAjaxPortalName = portalName;

            // The arguments are applied to the model and the URL only when storage is enabled, in
            // the same order as ResultListGoToPage.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("SkinManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // SaveSearchAjaxInternal sees the model after the bound arguments were
                    // applied, but only when storage is on.
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // The credit key is ScreenCode + ".SkinManagement.SaveSearchAjax". The
                        // check above used the key without the prefix.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SkinManagement.SaveSearchAjax", "SkinManagement", "Community");
                    }
                }
                else
                {
                   AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                   if (!Request.IsAjaxRequest())
                   {
                       InitializeElements();
                       result = View(ViewName, Model);
                   }
                }
            }
            else
            {
                // When credits are insufficient, no rules or actions run at all. Only the message
                // is added, plus the view for non-Ajax requests.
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
        /// Redirects to <see cref="SaveSearchAjax" />
        /// </summary>
		public ActionResult SaveSearchAjax()
        {
            // This overload passes the Default perspective and 18 nulls, one more than
            // ResultListGoToPage because of popupModelKey. The argument order has to match the
            // full overload exactly.
            return SaveSearchAjax(AlneDex.Mvc.Community.Administration.Models.SkinManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
#pragma warning restore 1591
