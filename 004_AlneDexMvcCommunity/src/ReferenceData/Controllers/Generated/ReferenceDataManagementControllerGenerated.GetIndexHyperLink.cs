using AlneDex.Mvc.Community.ReferenceData.Models;
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;

using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Community;

using Newtonsoft.Json;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.MvcBase.Proxies;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Windsor;
using Fenlalio.ReferenceData.Mvc.Core.Controllers;
using Fenlalio.ReferenceData.Mvc.Proxies;
using Fenlalio.ReferenceData.Services.Contracts.Core.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
	/// <summary>
    /// ReferenceData Management generated controller
    /// </summary>
    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataManagementModel>
    {
        #region Read-only properties

		#endregion Read-only properties

		#region -- GetHyperLink methods --
        /// <summary>
        /// Returns a hyperlink address for this MVC view.
        /// </summary>
        /// <returns>A hyperlink address for this MVC view.</returns>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative link for the Index view. Only values that are present are added,
            // so a stored model with no search criteria gives just the path and the perspective.
            var hyperLink = new StringBuilder();
            hyperLink.Append("ReferenceData/ReferenceDataManagement/Index");

            // Perspective is always written first, so each later parameter is joined with '&'.
            // Example: Default perspective, page 3 and type set gives
            // "...Index?Perspective=Default&PageNumber=3&Type=...".
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // Every branch below leaves this flag false, so the separator after the perspective is
            // always '&'.
            var isFirstParameter = false;

            // SearchCriteria is checked before reading its members, because those members are
            // reached through its Value.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperLink.Append(isFirstParameter ? '?' : '&');
                hyperLink.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                isFirstParameter = false;
            }
            // The order of these blocks sets the order of the query parameters. It matches the
            // order of the action parameters, so the link binds back into ChangePagingStyle or
            // ResultListGoToPage.
            if (Model.PageNumber.HasValue)
            {
                hyperLink.Append(isFirstParameter ? '?' : '&');
                // Appends the wrapper object itself, so the text written is whatever that
                // wrapper's ToString gives.
                hyperLink.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperLink.Append(isFirstParameter ? '?' : '&');
                hyperLink.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperLink.Append(isFirstParameter ? '?' : '&');
                hyperLink.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
                isFirstParameter = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                hyperLink.Append(isFirstParameter ? '?' : '&');
                hyperLink.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
                isFirstParameter = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                hyperLink.Append(isFirstParameter ? '?' : '&');
                hyperLink.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperLink.Append(isFirstParameter ? '?' : '&');
                hyperLink.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
                isFirstParameter = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                hyperLink.Append(isFirstParameter ? '?' : '&');
                hyperLink.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Type.HasValue)
            {
                hyperLink.Append(isFirstParameter ? '?' : '&');
                hyperLink.AppendFormat("{0}={1}", "Type", Model.SearchCriteria.Value.Type);
                isFirstParameter = false;
            }
            return hyperLink.ToString();
        }
		
        /// <summary>
        /// Returns a hyperlink address for this MVC view.
        /// </summary>
        /// <returns>A hyperlink address for this MVC view.</returns>
        protected override string GetHyperLink()
        {
			// A null result means no link can be shared. This happens when there is no model, or
			// when the init action is anything other than Index.
			string hyperLink = null;

			if (Model != null && Model.InitAction == ReferenceDataManagementInitActionEnum.Index)
			{
				hyperLink = GetIndexHyperLink();
			} 
			
            return hyperLink;
        }
		#endregion -- Get HyperLink methods --
        #region GetPageId and GetPackageId methods
        /// <summary>
        /// Returns true
        /// </summary>
        /// <returns>True</returns>
        protected override bool IsMvcManagement()
        {
            return true;
        }
	
		
		/// <summary>
        /// Returns string, required by screenflow management.
        /// </summary>
        /// <returns>Required page id.</returns>
        protected override string GetPageId()
        {
			// The page id depends on the perspective. Any perspective other than Default or All
			// leaves it null.
			string returnValue = null;

			if (Model != null)
			{
			if (Model.CurrentPerspective == ReferenceDataManagementPerspectiveEnum.Default)
			{
				returnValue = "12003514";
			}
			else if (Model.CurrentPerspective == ReferenceDataManagementPerspectiveEnum.All)
			{
				returnValue = "12003523";
			}
			}
			else
			{
				// With no model yet, the Default perspective's page id is used, so screenflow
				// still has a page to resolve.
				returnValue = "12003514";
			}
			return returnValue;
        }

        /// <summary>
        /// Returns string, required by screenflow management.
        /// </summary>
        /// <returns>Required package id.</returns>
        protected override string GetPackageId()
        {
			// Unlike GetPageId, this gives null when there is no model, because there is no
			// fallback branch here.
			string returnValue = null;

			if (Model != null)
			{
			if (Model.CurrentPerspective == ReferenceDataManagementPerspectiveEnum.Default)
			{
				// Package ids are the matching page id with the "reference.data." prefix. Keep the
				// two methods in step when a perspective is added.
				returnValue = "reference.data.12003514";
			}
			else if (Model.CurrentPerspective == ReferenceDataManagementPerspectiveEnum.All)
			{
				returnValue = "reference.data.12003523";
			}
			}

			return returnValue;
        }
        #endregion GetPageId and GetPackageId methods

		#region ChangePagingStyle

        /// <summary>
        /// Controller action for ChangePagingStyle. All input parameters are in AttemptedModelValues collection.
		/// <para>This method checks if its possible to execute the action, performs all needed checks on parameters:</para>
		/// <para>* If caller has the right to call ChangePagingStyle, in that case proceeds next</para>
		/// <para>* Makes action unsuccessful and adds an error message about insufficient credits</para>
		/// <para>Then it processes bound parameters, executing ProcessChangePagingStyleBoundArguments,</para>
		/// <para>after which it updates url in case that model storage is enabled.</para>
		/// <para>At the end, executes part of action which should be executed before action is performed.</para>		
		/// <para>If execution is stopped at this stage, error message is added to controller output.</para>
		/// <para>If action doesn't returns EmptyResult (AJAX), it continues with execution.</para>
        /// <para>Processes input parameters and calls internal ChangePagingStyleInternal method that handles processing</para>
        /// </summary> 
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(ReferenceDataManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ReferenceDataSearchOrderParamDataContract? orderParam, bool? searchExecuted, ReferenceDataTypeDataContract? type)
        {
            // The arguments are kept in fields so that ChangePagingStyleInternal and the
            // bound-argument step can read them later. They are stored even when model storage is
            // off.
            _currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleType = type;
			// Binding into the model and updating the context URL happen before the credit and
			// pre-action checks. The stored model and URL therefore show the request even when the
			// action is then refused.
			if (ModelStorageEnabled)
			{
				this.ProcessChangePagingStyleBoundArguments();            
				this.UpdateCurrentContextUrl();
			}
            // EmptyResult is kept for AJAX requests that fail a check, so the client gets no body,
            // only the added message.
            ActionResult returnValue = new EmptyResult();
            // The credit key is the screen name plus the action name, and it must match the credit
            // configuration exactly.
            if (this.HasCreditsToPerformAction("ReferenceDataManagement.ChangePagingStyle"))
            {
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // The after-action meta action runs before the success check, so it can still
                    // change whether the action counts as successful.
                    returnValue = ChangePagingStyleInternal();

					this.ExecuteAfterActionMetaAction("ChangePagingStyle");

                    if (this.IsActionSuccesful())
                    {
                        // Credit is charged only after a successful action. Example: with
                        // ScreenCode "X", the key passed is
                        // "X.ReferenceDataManagement.ChangePagingStyle".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "ReferenceDataManagement.ChangePagingStyle" ,"ReferenceDataManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before the view is rendered again, so the page
                        // can show the error with its controls filled.
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Controller action for ChangePagingStyle. All input parameters are in AttemptedModelValues collection.
		/// <para>This method checks if its possible to execute the action, performs all needed checks on parameters:</para>
		/// <para>* If caller has the right to call ChangePagingStyle, in that case proceeds next</para>
		/// <para>* Makes action unsuccessful and adds an error message about insufficient credits</para>
		/// <para>Then it processes bound parameters, executing ProcessChangePagingStyleBoundArguments,</para>
		/// <para>after which it updates url in case that model storage is enabled.</para>
		/// <para>At the end, executes part of action which should be executed before action is performed.</para>		
		/// <para>If execution is stopped at this stage, error message is added to controller output.</para>
		/// <para>If action doesn't returns EmptyResult (AJAX), it continues with execution.</para>
        /// <para>Processes input parameters and calls internal ChangePagingStyleInternal method that handles processing</para>
        /// </summary> 
        public ActionResult ChangePagingStyle()
        {
            // Default perspective with every other value null. When model storage is on, this
            // overwrites the stored search and paging values with null.
            return this.ChangePagingStyle(ReferenceDataManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Takes controller input parameters and populates model properties with them.
        /// Override this method each time input parameters or model changes.
		/// Sets values to model properties, which have input parameters with same name.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {

			// Writes into the Value of existing wrappers. Model.SearchCriteria and each wrapper
			// must already exist, and a null argument clears the stored value rather than keeping
			// it.
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Type.Value = _changePagingStyleType;
        }

		#endregion ChangePagingStyle		
		#region ResultListGoToPage

        /// <summary>
        /// Controller action for ResultListGoToPage. All input parameters are in AttemptedModelValues collection.
		/// <para>This method checks if its possible to execute the action, performs all needed checks on parameters:</para>
		/// <para>* If caller has the right to call ResultListGoToPage, in that case proceeds next</para>
		/// <para>* Makes action unsuccessful and adds an error message about insufficient credits</para>
		/// <para>Then it processes bound parameters, executing ProcessResultListGoToPageBoundArguments,</para>
		/// <para>after which it updates url in case that model storage is enabled.</para>
		/// <para>At the end, executes part of action which should be executed before action is performed.</para>		
		/// <para>If execution is stopped at this stage, error message is added to controller output.</para>
		/// <para>If action doesn't returns EmptyResult (AJAX), it continues with execution.</para>
        /// <para>Processes input parameters and calls internal ResultListGoToPageInternal method that handles processing</para>
        /// </summary> 
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(ReferenceDataManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ReferenceDataSearchOrderParamDataContract? orderParam, bool? searchExecuted, ReferenceDataTypeDataContract? type)
        {
            // Same flow as ChangePagingStyle. The fields are kept separately so that each action's
            // Internal method reads only its own arguments.
            _currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			// The current paging style is bound again here, so moving to another page keeps the
			// style from the request.
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageType = type;
			// The model is bound and the URL updated before the credit check, so a refused page
			// change still shows in the stored model.
			if (ModelStorageEnabled)
			{
				this.ProcessResultListGoToPageBoundArguments();            
				this.UpdateCurrentContextUrl();
			}
            ActionResult returnValue = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReferenceDataManagement.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    returnValue = ResultListGoToPageInternal();

					this.ExecuteAfterActionMetaAction("ResultListGoToPage");

                    if (this.IsActionSuccesful())
                    {
                        // Charged under the ResultListGoToPage key, only after the after-action
                        // step leaves the action successful.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "ReferenceDataManagement.ResultListGoToPage" ,"ReferenceDataManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Controller action for ResultListGoToPage. All input parameters are in AttemptedModelValues collection.
		/// <para>This method checks if its possible to execute the action, performs all needed checks on parameters:</para>
		/// <para>* If caller has the right to call ResultListGoToPage, in that case proceeds next</para>
		/// <para>* Makes action unsuccessful and adds an error message about insufficient credits</para>
		/// <para>Then it processes bound parameters, executing ProcessResultListGoToPageBoundArguments,</para>
		/// <para>after which it updates url in case that model storage is enabled.</para>
		/// <para>At the end, executes part of action which should be executed before action is performed.</para>		
		/// <para>If execution is stopped at this stage, error message is added to controller output.</para>
		/// <para>If action doesn't returns EmptyResult (AJAX), it continues with execution.</para>
        /// <para>Processes input parameters and calls internal ResultListGoToPageInternal method that handles processing</para>
        /// </summary> 
        public ActionResult ResultListGoToPage()
        {
            // Binds Default perspective and nulls, which clears the stored page number and search
            // criteria when model storage is on.
            return this.ResultListGoToPage(ReferenceDataManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Takes controller input parameters and populates model properties with them.
        /// Override this method each time input parameters or model changes.
		/// Sets values to model properties, which have input parameters with same name.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {

			// Overwrites every stored search field, including the ones the request left out, which
			// become null.
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.Type.Value = _resultListGoToPageType;
        }

		#endregion ResultListGoToPage		
		#region ResetSearchAjax

        /// <summary>
        /// Controller action for ResetSearchAjax. All input parameters are in AttemptedModelValues collection.
		/// <para>This method checks if its possible to execute the action, performs all needed checks on parameters:</para>
		/// <para>* If caller has the right to call ResetSearchAjax, in that case proceeds next</para>
		/// <para>* Makes action unsuccessful and adds an error message about insufficient credits</para>
		/// <para>At the end, executes part of action which should be executed before action is performed.</para>		
		/// <para>If execution is stopped at this stage, error message is added to controller output.</para>
		/// <para>If action doesn't returns EmptyResult (AJAX), it continues with execution.</para>
        /// <para>Processes input parameters and calls internal ResetSearchAjaxInternal method that handles processing</para>
        /// </summary> 
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(ReferenceDataManagementPerspectiveEnum? perspective)
        {
            // Only the perspective is taken. There is no binding step and no URL update, so the
            // stored search state is left for ResetSearchAjaxInternal to change.
            _currentPerspective = perspective;
            ActionResult returnValue = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReferenceDataManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // Runs only after both the credit check and the pre-action check pass. A
                    // non-AJAX caller that fails either check gets the full view instead.
                    returnValue = ResetSearchAjaxInternal();

					this.ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        // Charged under the ResetSearchAjax key, and only when the action still
                        // counts as successful after the after-action step.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "ReferenceDataManagement.ResetSearchAjax" ,"ReferenceDataManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Controller action for ResetSearchAjax. All input parameters are in AttemptedModelValues collection.
		/// <para>This method checks if its possible to execute the action, performs all needed checks on parameters:</para>
		/// <para>* If caller has the right to call ResetSearchAjax, in that case proceeds next</para>
		/// <para>* Makes action unsuccessful and adds an error message about insufficient credits</para>
		/// <para>At the end, executes part of action which should be executed before action is performed.</para>		
		/// <para>If execution is stopped at this stage, error message is added to controller output.</para>
		/// <para>If action doesn't returns EmptyResult (AJAX), it continues with execution.</para>
        /// <para>Processes input parameters and calls internal ResetSearchAjaxInternal method that handles processing</para>
        /// </summary> 
        public ActionResult ResetSearchAjax()
        {
            // Falls back to the Default perspective when none is routed.
            return this.ResetSearchAjax(ReferenceDataManagementPerspectiveEnum.Default);
        }

		#endregion ResetSearchAjax		
    }
}
