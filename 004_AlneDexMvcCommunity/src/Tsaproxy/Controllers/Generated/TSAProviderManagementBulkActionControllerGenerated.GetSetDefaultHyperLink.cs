/*
 * Builds the return URL for the SetDefault bulk action from the current model's perspective and
 * search state, and picks the hyperlink, page id and package id for the current init action or
 * perspective. It also handles the ChangePagingStyle and ResultListGoToPage requests. Both store
 * their bound query values in fields, push them into the model through a Process…BoundArguments
 * callback, and then run a fixed pipeline: credit check, before-meta-action, the internal action,
 * after-meta-action and credit logging. GetHyperLink is the only shown caller of
 * GetSetDefaultHyperLink, and only when the model's InitAction is SetDefault.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tsaproxy;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// Controller that manages the actions of the TSAProvider Bulk Action
    /// </summary>
    /// <remarks>
    /// <para>
    /// Uses the models of type
    /// <see cref="TSAProviderManagementBulkActionModel"/>.
    /// </para>
    /// </remarks>
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated
    {
        #region Redirect front-end Controller method

        /// <summary>
        /// Redirect front-end Controller method.
        /// </summary>
        protected virtual string GetSetDefaultHyperLink()
        {
            // The route path is fixed, and the Perspective pair is always appended first with the
            // only '?'. For example, perspective SetDefault, page 2 and a provider name converting
            // to "a b" give
            // "Tsaproxy/TSAProviderManagementBulkAction/SetDefault?Perspective=SetDefault&PageNumber=2&ProviderName=a%20b".
            StringBuilder urlBuilder = new StringBuilder();
            urlBuilder.Append(string.Format("Tsaproxy/TSAProviderManagementBulkAction/SetDefault"));
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and every branch below sets it back to false, so each optional
            // pair is preceded by '&'. The pairs follow the '?' that the Perspective pair already
            // added.
            bool interrogationSignRequired = false;
			// Each search-criteria field is tested only after SearchCriteria itself has a value,
			// so a missing criteria object drops all of its pairs rather than failing. Pairs
			// appear in the order of these branches, not in the order of the action parameters.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) 
            {
                urlBuilder.Append(interrogationSignRequired ? '?' : '&');
				// Free-text criteria are turned into text with Convert.ToString and then escaped
				// with Uri.EscapeDataString, so spaces, '&' or '=' in the search words cannot
				// split or end the query pair.
				urlBuilder.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                interrogationSignRequired = false;
            }
			if (Model.PageNumber.HasValue) 
            {
                urlBuilder.Append(interrogationSignRequired ? '?' : '&');
				// Numeric, boolean and enum values are appended as AppendFormat formats them,
				// without escaping, because their text form holds no reserved query characters.
				urlBuilder.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
                interrogationSignRequired = false;
            }
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) 
            {
                urlBuilder.Append(interrogationSignRequired ? '?' : '&');
				urlBuilder.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
                interrogationSignRequired = false;
            }
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) 
            {
                urlBuilder.Append(interrogationSignRequired ? '?' : '&');
				urlBuilder.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
                interrogationSignRequired = false;
            }
			if (Model.CurrentPagingStyle.HasValue) 
            {
                urlBuilder.Append(interrogationSignRequired ? '?' : '&');
				urlBuilder.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
                interrogationSignRequired = false;
            }
			if (Model.DisplayAdvancedParams.HasValue) 
            {
                urlBuilder.Append(interrogationSignRequired ? '?' : '&');
				urlBuilder.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
                interrogationSignRequired = false;
            }
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) 
            {
                urlBuilder.Append(interrogationSignRequired ? '?' : '&');
				urlBuilder.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
                interrogationSignRequired = false;
            }
			if (Model.SearchExecuted.HasValue) 
            {
                urlBuilder.Append(interrogationSignRequired ? '?' : '&');
				urlBuilder.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
                interrogationSignRequired = false;
            }
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ProviderName.HasValue) 
            {
                urlBuilder.Append(interrogationSignRequired ? '?' : '&');
				// The provider name is free text, so it goes through the same Convert.ToString and
				// EscapeDataString steps as the search words.
				urlBuilder.AppendFormat("{0}={1}", "ProviderName", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.ProviderName)));
                interrogationSignRequired = false;
            }
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ServerURL.HasValue) 
            {
                urlBuilder.Append(interrogationSignRequired ? '?' : '&');
				urlBuilder.AppendFormat("{0}={1}", "ServerURL", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.ServerURL)));
                interrogationSignRequired = false;
            }
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TimeStampMode.HasValue) 
            {
                urlBuilder.Append(interrogationSignRequired ? '?' : '&');
				// TimeStampMode is an enum-typed criterion, so it is appended unescaped like the
				// other non-text values. It is the last pair written.
				urlBuilder.AppendFormat("{0}={1}", "TimeStampMode", Model.SearchCriteria.Value.TimeStampMode);
                interrogationSignRequired = false;
            }
			
            // The free-text values are escaped for the query string, and nothing is added
            // between the pairs.
            return urlBuilder.ToString();
        }
        #endregion
        #region GetHyperLink Method

        /// <summary>
        /// Chooses the link builder from the model's InitAction, testing Activate, Deactivate,
        /// Delete, Print and SetDefault in turn; at most one branch runs.
        /// </summary>
        protected override string GetHyperLink()
        {
            // Stays null when there is no model or when InitAction matches none of the five
            // values, and that null is what the caller receives.
            string encryptedHyperLink = null;
            if (Model != null)
            {
                if (Model.InitAction == TSAProviderManagementBulkActionInitActionEnum.Activate)
                {
                    encryptedHyperLink = GetActivateHyperLink();
                }
                else if (Model.InitAction == TSAProviderManagementBulkActionInitActionEnum.Deactivate)
                {
                    encryptedHyperLink = GetDeactivateHyperLink();
                }
                else if (Model.InitAction == TSAProviderManagementBulkActionInitActionEnum.Delete)
                {
                    encryptedHyperLink = GetDeleteHyperLink();
                }
                else if (Model.InitAction == TSAProviderManagementBulkActionInitActionEnum.Print)
                {
                    encryptedHyperLink = GetPrintHyperLink();
                }
                else if (Model.InitAction == TSAProviderManagementBulkActionInitActionEnum.SetDefault)
                {
                    // Only this branch reaches the SetDefault builder defined above.
                    encryptedHyperLink = GetSetDefaultHyperLink();
                }
		    }
			return encryptedHyperLink;
		}

		#endregion
        #region GetPageId Method

        /// <summary>
        /// Maps the current perspective to a fixed page id string. Each of the six perspectives has
        /// its own id.
        /// </summary>
        protected override string GetPageId() 
        {
            string idPage = null;
            if(Model != null)
            {
                // The comparisons run in declaration order, and the first match wins; an unmatched
                // or null perspective leaves idPage null.
                if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Default)
                {
                    idPage = "12004249";
                }
                else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Activate)
                {
                    idPage = "12004258";
                }
                else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    idPage = "12004267";
                }
                else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Delete)
                {
                    idPage = "12004276";
                }
                else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Print)
                {
                    idPage = "12004285";
                }
                else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.SetDefault)
                {
                    idPage = "12004294";
                }
            }
            else
            {
                // Without a model the Default perspective's id is used, so a page id is still
                // returned before the model exists.
                idPage = "12004249";
            }
		    // The result is null only when a model exists but its perspective is none of the six
		    // handled values.
		    return idPage;
		}
		#endregion
        #region GetPackageId Method

		/// <summary>
		/// Returns the page id for the same perspective with a "tsaproxy." prefix. Unlike
		/// GetPageId, it has no fallback when the model is null.
		/// </summary>
		protected override string GetPackageId()
		{
		    string packageId = null;
			if (Model != null)
			{
                if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Default)
                {
                    packageId = "tsaproxy.12004249";
                }
                else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Activate)
                {
                    packageId = "tsaproxy.12004258";
                }
                else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    packageId = "tsaproxy.12004267";
                }
                else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Delete)
                {
                    packageId = "tsaproxy.12004276";
                }
                else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Print)
                {
                    packageId = "tsaproxy.12004285";
                }
                else if (Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.SetDefault)
                {
                    packageId = "tsaproxy.12004294";
                }
            }
			// Null is returned both for a missing model and for an unmatched perspective.
			return packageId;
		}
        #endregion

		#region ActionResult Stub Method

		/// <summary>
		/// TSAProviderManagementBulkActionController.ChangePagingStyle action.
		/// </summary>
		/// <param name="perspective">Current Perspective value.</param>
		/// <param name="currentInitAction">Current InitAction value.</param>
		/// <param name="allWords2Search">Expression representing content for property "All Words To Search".</param>
		/// <param name="pageNumber">Expression representing content for property "Page".</param>
		/// <param name="startIdx">Expression representing content for property "Start".</param>
		/// <param name="endIdx">Expression representing content for property "End".</param>
		/// <param name="currentPagingStyle">Expression representing content for property "DisplayMode".</param>
		/// <param name="displayAdvancedParams">Expression representing content for property "ShowAdvancedOptions".</param>
		/// <param name="orderParam">Expression representing content for property "OrderParam".</param>
		/// <param name="searchExecuted">Expression representing content for property "HasBeenExecuted".</param>
		/// <param name="providerName">Expression representing content for property "Provider Name".</param>
		/// <param name="serverURL">Expression representing content for property "ServerURL".</param>
		/// <param name="timeStampMode">Expression representing content for property "Time stamp mode".</param>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]  
		public ActionResult ChangePagingStyle(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, TSAProviderIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, string providerName, string serverURL, TimeStampModesDataContract? timeStampMode)
		{
			// All bound values are copied into controller fields first, because
			// ProcessChangePagingStyleBoundArguments reads these fields rather than the parameters
			// and may run later as an InitializeModel callback.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleProviderName = providerName;
			_changePagingStyleServerURL = serverURL;
			_changePagingStyleTimeStampMode = timeStampMode;


			// With model storage on, the bound values are written into the stored model right
			// away, and the current context URL is refreshed to match.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}

            // Without storage and with no model yet, the model is built here. Storing the
            // perspective and InitAction before InitializeModel makes them available while the
            // model is set up.
            if (!ModelStorageEnabled && Model == null)
            {
				if (_currentPerspective == null)
				{
				    _currentPerspective = perspective;
				}
                _currentInitAction = currentInitAction;
                // Access validation is skipped, and the bound-argument callback is passed in so
                // that the new model receives the request's paging and search values.
                InitializeModel(validateAccess: false, processBoundParameters: ProcessChangePagingStyleBoundArguments);
                // The page name is set only on this freshly built model, from the screen label for
                // the current ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSAProvider Bulk Action"));

            }
            // EmptyResult is the default, and it is what an Ajax request receives when the credit
            // check or the before-action step fails.
            var actionResult = (ActionResult)new EmptyResult();
            // The credit key joins the controller and action names. Without enough credits, the
            // internal action and both meta actions are skipped.
            if (HasCreditsToPerformAction("TSAProviderManagementBulkAction.ChangePagingStyle"))
            {
                // A false result from the before-action hook stops the action, and an explanatory
                // message is added instead.
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    actionResult = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // Credit use is logged only after the after-action hook has run and only when
                    // the action reports success, under a key prefixed with ScreenCode.
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.ChangePagingStyle", "TSAProviderManagementBulkAction", "Community");
                }
                else
                {
                    // A non-Ajax request re-renders the full view with the current model, so the
                    // message can be shown.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // The elements are initialized before View so that the re-rendered page has
                    // its controls populated.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            // Returns whatever ChangePagingStyleInternal produced, the re-rendered view, or the
            // default EmptyResult.
            return actionResult;
		}

		/// <summary>
		/// Processes the arguments bound to the action for changePagingStyle
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Every wrapper's Value is overwritten, so a parameter missing from the request sets
			// its property to null rather than keeping the old value. Model and
			// SearchCriteria.Value must be non-null by the time this runs.
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.ProviderName.Value = _changePagingStyleProviderName;
			Model.SearchCriteria.Value.ServerURL.Value = _changePagingStyleServerURL;
			Model.SearchCriteria.Value.TimeStampMode.Value = _changePagingStyleTimeStampMode;
		}

		#endregion

		#region ActionResult Stub Method

		/// <summary>
		/// TSAProviderManagementBulkActionController.ResultListGoToPage action.
		/// </summary>
		/// <param name="perspective">Current Perspective value.</param>
		/// <param name="currentInitAction">Current InitAction value.</param>
		/// <param name="allWords2Search">Expression representing content for property "All Words To Search".</param>
		/// <param name="pageNumber">Expression representing content for property "Page".</param>
		/// <param name="startIdx">Expression representing content for property "Start".</param>
		/// <param name="endIdx">Expression representing content for property "End".</param>
		/// <param name="currentPagingStyle">Expression representing content for property "DisplayMode".</param>
		/// <param name="displayAdvancedParams">Expression representing content for property "ShowAdvancedOptions".</param>
		/// <param name="orderParam">Expression representing content for property "OrderParam".</param>
		/// <param name="searchExecuted">Expression representing content for property "HasBeenExecuted".</param>
		/// <param name="providerName">Expression representing content for property "Provider Name".</param>
		/// <param name="serverURL">Expression representing content for property "ServerURL".</param>
		/// <param name="timeStampMode">Expression representing content for property "Time stamp mode".</param>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]  
		public ActionResult ResultListGoToPage(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, TSAProviderIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, string providerName, string serverURL, TimeStampModesDataContract? timeStampMode)
		{
			// Same flow as ChangePagingStyle, but it uses its own set of fields, which
			// ProcessResultListGoToPageBoundArguments reads.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageProviderName = providerName;
			_resultListGoToPageServerURL = serverURL;
			_resultListGoToPageTimeStampMode = timeStampMode;


			if (ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
			}

            if (!ModelStorageEnabled && Model == null)
            {
				if (_currentPerspective == null)
				{
				    _currentPerspective = perspective;
				}
                _currentInitAction = currentInitAction;
                // This flag is set just before InitializeModel, and only in this action;
                // ChangePagingStyle leaves it unchanged.
                AvoidCallingInitTransaction = true;
                // The callback applies the page-navigation values to the model being built, with
                // access validation skipped as above.
                InitializeModel(validateAccess: false, processBoundParameters: ProcessResultListGoToPageBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSAProvider Bulk Action"));

            }
            // The pipeline matches ChangePagingStyle, with "ResultListGoToPage" as the credit key,
            // the meta-action name and the logging name.
            var actionResult = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("TSAProviderManagementBulkAction.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The internal action gets the model as already updated by the bound-argument
                    // step.
                    actionResult = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.ResultListGoToPage", "TSAProviderManagementBulkAction", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            // Returns the result of the internal action, the re-rendered view after a failure, or
            // the default EmptyResult.
            return actionResult;
		}

		#endregion
    }
}
