using System;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.UtilitiesLib.Exceptions;
using Fenlalio.CommonLibrary.HelpersLib.TransactionHelper;
using Fenlalio.CommonLibrary.DataContracts.Meta;
using Fenlalio.CommonLibrary.DataContracts.Service;
using Fenlalio.CommonLibrary.DataContracts.Common;
using Fenlalio.CommonLibrary.DataContracts.User;
using Fenlalio.CommonLibrary.ServicesLib.Client;
using Fenlalio.CommonLibrary.Services.Contracts.AuthMan;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System.Web;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.Security.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.Services.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.PhaseManagementControls;
using Fenlalio.CommonLibrary.MvcLib.Models.PhaseDesignControls;
using Fenlalio.CommonLibrary.DataContracts.UIControls;
using Fenlalio.CommonLibrary.MvcLib.Models.ListManagementControls;
using Fenlalio.CommonLibrary.MvcLib.Models.DataSheetControls;
using Fenlalio.CommonLibrary.MvcLib.Models.RecordControls;
using System.Web.UI;
using System.Web.UI.WebControls;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Models.SearchQueryParameters;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {
		protected virtual string GetIndexHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Evaluation/WeightingModelManagement/Index");
			hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// Perspective always opens the query string with '?', so every later parameter is
			// appended with '&' because this flag is never true.
			bool isFirstParam = false;
            // Each criterion is appended only when it has a value, so an unset field is left out
            // of the link rather than written as an empty parameter.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				hyperLink.Append(isFirstParam ? '?' : '&');
				// The value is URL encoded before it is appended.
				hyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
				isFirstParam = false;
			}
			if (Model.PageNumber.HasValue)
			{
				hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				isFirstParam = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				isFirstParam = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				isFirstParam = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.Value));
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.IsMainModel.HasValue)
			{
				hyperLink.Append(isFirstParam ? '?' : '&');
				hyperLink.AppendFormat("IsMainModel={0}", Model.SearchCriteria.Value.IsMainModel);
				isFirstParam = false;
			}
			// Example: Default perspective, page 2 and IsMainModel true gives
			// "Evaluation/WeightingModelManagement/Index?Perspective=Default&PageNumber=2&IsMainModel=True".
			return hyperLink.ToString();
        }

        /// <summary>
        /// Builds the hyper link used for navigating back
        /// </summary>
        /// <returns>The hyper link that represents the page URL and all the search criteria </returns>
        protected override string GetHyperLink()
        {
            // Stays null for a null model or for any other init action, so the back link is only
            // built when the screen was opened as a management page.
            string hyperLink = null;
            if (Model != null && Model.InitAction == WeightingModelManagementInitActionEnum.OpenManagement)
            {
                hyperLink = GetIndexHyperLink();
            }
            return hyperLink;
        }
        /// <summary>
        /// Indicates whether this page is a Management page.
        /// </summary>
        /// <returns>True if the page is mvcManagementPage.</returns>
        protected override bool IsMvcManagement() 
        { 
            return true; 
        }

        /// <summary>
        /// Returns the PageId. Different for each perspective
        /// </summary>
        /// <returns>The PageId</returns>
        protected override string GetPageId()
        {
            // With no model the Default page id is used; a perspective other than the two below
            // leaves the id null.
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == WeightingModelManagementPerspectiveEnum.Default)
                    pageId = "25000119";
				else if (Model.CurrentPerspective == WeightingModelManagementPerspectiveEnum.LastModified)
                    pageId = "25000128";
            }
            else pageId = "25000119";
            return pageId;
        }
        
        
            /// <summary>
        /// Returns the Package . Different for each perspective
        /// </summary>
        /// <returns>The package combination of the screencode.pageid</returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a null model gives a null package id here rather than the Default
            // one.
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == WeightingModelManagementPerspectiveEnum.Default)
                    packageId = "evaluation.25000119";
				else if (Model.CurrentPerspective == WeightingModelManagementPerspectiveEnum.LastModified)
                    packageId = "evaluation.25000128";
            }
            return packageId;
        }
        
        
        /// <summary>
        /// Answers both GET and POST so that paging links and posted forms reach the same handler.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(
		WeightingModelManagementPerspectiveEnum? perspective,
		string allWords2Search,
		Int32? pageNumber,
		Int64? startIdx,
		Int64? endIdx,
		Int32? currentPagingStyle,
		Boolean? displayAdvancedParams,
		WeightingModelSearchOrderParamDataContract? orderParam,
		Boolean? searchExecuted,
		String name,
		Boolean? isMainModel)
        {
			// Value getters for bound arguments.
			_currentPerspective = perspective;
			
			// The bound values are kept in fields rather than applied at once, because
			// ProcessChangePagingStyleBoundArguments reads them later, either directly or as the
			// callback InitializeModel runs after it creates the model.
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleName = name;
			_changePagingStyleIsMainModel = isMainModel;
			
			// This method should be called only when we are certain that the model has been retrieved from the model storage.
			// If the model is null at this point it means that the model was removed from the ModelStorage because its last
			// modified date passed the inactivity timeout
			if (ModelStorageEnabled)
            {
				// With model storage the model already exists, so the values are applied to it and
				// the context URL is refreshed to match the new criteria.
				ProcessChangePagingStyleBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			// If we are here and the model storage is not enabled and the model was not initialized then we need to create the model, map the Request parameters to the Model properties
			// execute the methods that would be normally executed by the iexecutor and try to initialize
			if (!ModelStorageEnabled && Model == null)
			{
                // _currentPerspective was set from the same argument above, so this only matters
                // if something in between clears it.
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
				
				// The bound values are mapped through the callback, so they land on the newly
				// created model and are not overwritten by its defaults.
				InitializeModel(false, ProcessChangePagingStyleBoundArguments, null);
				
				
				
				
				// The page name is set after initialization because the model does not exist
				// before InitializeModel returns.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Weighting Models Management"));
			}

			// An Ajax request that is refused keeps this empty result, so the client gets no
			// markup back.
			var result = (ActionResult)new EmptyResult();
			// The credit check comes before the before-action, so a user without credits never
			// triggers it.
			if (HasCreditsToPerformAction("WeightingModelManagement.ChangePagingStyle"))
			{
        
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					// The after-action runs whenever the internal action returned, even if it did
					// not succeed.
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					// The view is billed only when the action succeeded, so a failed paging change
					// costs nothing.
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelManagement.ChangePagingStyle", "WeightingModelManagement", "EvaluationManagement"); }
				} else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// A normal request gets the full view back so the failure message can be
					// shown; the elements must be initialized before rendering.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// The same page is re-rendered for a non-Ajax request so the insufficient credits
				// message is visible.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) { 
					InitializeElements();
					result = View(ViewName, Model); 
				}
			}
			return result;
        }

		public ActionResult ChangePagingStyle()
        {
			// Uses the Default perspective with every criterion null, so the model's search
			// fields, paging values and flags are cleared rather than kept.
			return ChangePagingStyle(WeightingModelManagementPerspectiveEnum.Default,
			null,
			null,
			null,
			null,
			null,
			null,
			null,
			null,
			null,
			null);
        }

		/// <summary>
		/// Processes the parameters that are bound upon calling this action method.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Every value is written even when null, so any argument left out of the request
			// clears the matching field on the model. SearchCriteria must already hold a value,
			// since it is dereferenced without a check.
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.IsMainModel.Value = _changePagingStyleIsMainModel;
        }

		/// <summary>
		/// Answers both GET and POST so that page links and posted forms reach the same handler.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(
		WeightingModelManagementPerspectiveEnum? perspective,
		string allWords2Search,
		Int32? pageNumber,
		Int64? startIdx,
		Int64? endIdx,
		Int32? currentPagingStyle,
		Boolean? displayAdvancedParams,
		WeightingModelSearchOrderParamDataContract? orderParam,
		Boolean? searchExecuted,
		String name,
		Boolean? isMainModel)
        {
			// Value getters for bound arguments.
			_currentPerspective = perspective;
			
			// Kept in fields so ProcessResultListGoToPageBoundArguments can apply them later,
			// including when it runs as the InitializeModel callback.
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageName = name;
			_resultListGoToPageIsMainModel = isMainModel;
			
			// This method should be called only when we are certain that the model has been retrieved from the model storage.
			// If the model is null at this point it means that the model was removed from the ModelStorage because its last
			// modified date passed the inactivity timeout
			if (ModelStorageEnabled)
            {
				// With model storage the stored model receives the new page values and the context
				// URL is refreshed to match them.
				ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			// If we are here and the model storage is not enabled and the model was not initialized then we need to create the model, map the Request parameters to the Model properties
			// execute the methods that would be normally executed by the iexecutor and try to initialize
			if (!ModelStorageEnabled && Model == null)
			{
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
				
				// we do not need credits here since method starts with info and not action
				AvoidCallingInitTransaction = true;
				// Unlike ChangePagingStyle, this path sets AvoidCallingInitTransaction before
				// creating the model, so moving between pages does not start the init transaction.
				InitializeModel(false, ProcessResultListGoToPageBoundArguments, null);
				
				
				
				
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Weighting Models Management"));
			}

			var result = (ActionResult)new EmptyResult();
			// The credit check comes before the before-action, so a user without credits never
			// triggers it.
			if (HasCreditsToPerformAction("WeightingModelManagement.ResultListGoToPage"))
			{
        
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					// The view is billed only after a successful page change, under the
					// ResultListGoToPage action code.
					if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelManagement.ResultListGoToPage", "WeightingModelManagement", "EvaluationManagement"); }
				} else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					// Only a normal request gets the view re-rendered with the failure message; an
					// Ajax request keeps the empty result.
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
				if (!Request.IsAjaxRequest()) { 
					InitializeElements();
					result = View(ViewName, Model); 
				}
			}
			return result;
        }

		public ActionResult ResultListGoToPage()
        {
			// Uses the Default perspective with every criterion null, so the model's paging and
			// search values are cleared.
			return ResultListGoToPage(WeightingModelManagementPerspectiveEnum.Default,
			null,
			null,
			null,
			null,
			null,
			null,
			null,
			null,
			null,
			null);
        }

		/// <summary>
		/// Processes the parameters that are bound upon calling this action method.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Every value is written even when null, so any argument left out of the request
			// clears the matching field. SearchCriteria must already hold a value, since it is
			// dereferenced without a check.
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			Model.SearchCriteria.Value.IsMainModel.Value = _resultListGoToPageIsMainModel;
        }

		}
		
}
