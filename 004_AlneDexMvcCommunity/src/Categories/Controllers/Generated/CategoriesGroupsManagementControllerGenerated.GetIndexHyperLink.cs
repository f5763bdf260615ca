/*
 * Builds the return link and identifiers for the categories-groups management screen and hosts
 * three request actions for its result list. GetHyperLink returns the Index URL, which
 * GetIndexHyperLink assembles from the model's perspective, search and paging values. GetPageId
 * and GetPackageId map the model's current perspective to fixed identifiers. ChangePagingStyle and
 * ResultListGoToPage store their bound arguments in fields and copy them onto the model when model
 * storage is enabled. Both then run the same sequence: credit check, before meta action, internal
 * handler, after meta action and credit booking. ResetSearchAjax runs that sequence with only the
 * perspective.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Categories;
using AlneDex.Mvc.Community.Categories.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
	{
		#region Virtual Methods
		
		/// <summary>
		/// Returns the index hyper link
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			System.Text.StringBuilder hyperlink = new System.Text.StringBuilder();
			hyperlink.Append("Categories/CategoriesGroupsManagement/Index");
			// The Perspective pair always opens the query string with '?', so every parameter
			// added after it only needs a '&' separator.
			hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The flag starts false and is set back to false after each append, so every separator
			// chosen below is '&'.
			bool hasQueryStringParams = false;
			// The five search-criteria values (AllWords2Search, StartIdx, EndIdx, OrderParam,
			// Name) are read only when SearchCriteria itself has a value; otherwise all five are
			// left out of the link.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
			    hyperlink.Append(hasQueryStringParams ? '?' : '&');
				// Free-text values are passed through Uri.EscapeDataString, so a space becomes %20
				// and an '&' becomes %26 and cannot split the query. The paging, index, flag and
				// order values below are appended without escaping.
				hyperlink.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				hasQueryStringParams = false;
			}
			    // Parameters are appended in a fixed order: Perspective, AllWords2Search,
			    // PageNumber, StartIdx, EndIdx, CurrentPagingStyle, DisplayAdvancedParams,
			    // OrderParam, SearchExecuted, Name. Only those with a value appear.
			    if(Model.PageNumber.HasValue)
			{
			    hyperlink.Append(hasQueryStringParams ? '?' : '&');
				hyperlink.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
				hasQueryStringParams = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
			    hyperlink.Append(hasQueryStringParams ? '?' : '&');
				hyperlink.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
				hasQueryStringParams = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
			    hyperlink.Append(hasQueryStringParams ? '?' : '&');
				hyperlink.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
				hasQueryStringParams = false;
			}
			    if(Model.CurrentPagingStyle.HasValue)
			{
			    hyperlink.Append(hasQueryStringParams ? '?' : '&');
				hyperlink.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
				hasQueryStringParams = false;
			}
			    if(Model.DisplayAdvancedParams.HasValue)
			{
			    hyperlink.Append(hasQueryStringParams ? '?' : '&');
				hyperlink.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
				hasQueryStringParams = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
			    hyperlink.Append(hasQueryStringParams ? '?' : '&');
				hyperlink.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
				hasQueryStringParams = false;
			}
			    if(Model.SearchExecuted.HasValue)
			{
			    hyperlink.Append(hasQueryStringParams ? '?' : '&');
				hyperlink.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
				hasQueryStringParams = false;
			}
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
			    hyperlink.Append(hasQueryStringParams ? '?' : '&');
				// Name is escaped the same way as AllWords2Search, since it is also free text.
				hyperlink.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
				hasQueryStringParams = false;
			}

			// With no value set besides the perspective, the result is just the Index path plus
			// Perspective=<perspective>. Each set value adds one &key=value pair in the order
			// listed above.
			return hyperlink.ToString();
		}

		/// <summary>
		/// Get HyperLink
		/// </summary>
		protected override string GetHyperLink()
		{
			// Only InitAction 0 produces a link; any other InitAction, or a missing model, returns
			// null.
			string hyperLink = null;
			if(Model != null)
			{
				if(Model.InitAction == 0)
						hyperLink = GetIndexHyperLink();
			}
			return hyperLink;
		}

		/// <summary>
		/// Verify is MVC management
		/// </summary>
		protected override bool IsMvcManagement()
		{
			return true;
		}

		/// <summary>
		/// Get current pageId
		/// </summary>
		protected override string GetPageId()
		{
			// The five perspective checks are independent ifs on one value, so at most one assigns
			// the id. A perspective outside these five leaves it null, while a missing model falls
			// back to the Default id.
			string pageId = null;
			if(Model != null)
			{
				if(Model.CurrentPerspective == CategoriesGroupsManagementPerspectiveEnum.Default)
					pageId = "12001400";
				if(Model.CurrentPerspective == CategoriesGroupsManagementPerspectiveEnum.LastModified)
					pageId = "12001419";
				if(Model.CurrentPerspective == CategoriesGroupsManagementPerspectiveEnum.All)
					pageId = "12001428";
				if(Model.CurrentPerspective == CategoriesGroupsManagementPerspectiveEnum.Active)
					pageId = "12001437";
				if(Model.CurrentPerspective == CategoriesGroupsManagementPerspectiveEnum.Inactive)
					pageId = "12001446";
			}
			else
				pageId = "12001400";
			return pageId;
		}

		/// <summary>
		/// Get current packageId
		/// </summary>
		protected override string GetPackageId()
		{
			// Each id here is the matching page id prefixed with "categories.". Unlike GetPageId,
			// a missing model returns null rather than the Default id.
			string packageId = null;
			if(Model != null)
			{
				if(Model.CurrentPerspective == CategoriesGroupsManagementPerspectiveEnum.Default)
					packageId = "categories.12001400";
				if(Model.CurrentPerspective == CategoriesGroupsManagementPerspectiveEnum.LastModified)
					packageId = "categories.12001419";
				if(Model.CurrentPerspective == CategoriesGroupsManagementPerspectiveEnum.All)
					packageId = "categories.12001428";
				if(Model.CurrentPerspective == CategoriesGroupsManagementPerspectiveEnum.Active)
					packageId = "categories.12001437";
				if(Model.CurrentPerspective == CategoriesGroupsManagementPerspectiveEnum.Inactive)
					packageId = "categories.12001446";
			}
			return packageId;
		}
		#endregion
		

		#region Action Methods

		/// <summary>
		/// ChangePagingStyle
		/// </summary>
		/// <returns>
		/// The action result
		/// </returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(
			CategoriesGroupsManagementPerspectiveEnum? perspective,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			CategoriesGroupsSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string name
			)
		{
			// Arguments are kept in fields that ProcessChangePagingStyleBoundArguments reads
			// later. The perspective goes to the shared _currentPerspective field, not a
			// per-action one.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleName = name;
			
			// Only with model storage enabled are the arguments written onto the model and the
			// current context URL updated. The copy runs first, so the URL update sees a model
			// that already holds the new values.
			if(ModelStorageEnabled) 
			{
				ProcessChangePagingStyleBoundArguments();
				
				UpdateCurrentContextUrl();
			}
			    
	       	// EmptyResult remains the answer for Ajax requests that fail the credit or
	       	// before-action check, so those requests receive no view.
	       	ActionResult result = new EmptyResult();

	       	// The credit key names this screen and action; without enough credits, neither meta
	       	// action nor the internal handler runs.
	       	if(HasCreditsToPerformAction("CategoriesGroupsManagement.ChangePagingStyle"))
			{
				if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					
					// The after meta action runs whatever the internal result was. Credits are
					// booked only when IsActionSuccesful reports success, under a key prefixed
					// with ScreenCode.
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					
					if (IsActionSuccesful()) 
	                {
	                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoriesGroupsManagement.ChangePagingStyle", "CategoriesGroupsManagement", "Community");
	                }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					
					if(!Request.IsAjaxRequest())
					{
						// For a non-Ajax request, InitializeElements prepares the model and the
						// full view is rendered again, so the message just added can be shown.
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits are handled like a failed before-action check: a message is
				// added, and only non-Ajax requests get the view back.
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
		/// ChangePagingStyle
		/// </summary>
		/// <returns>
		/// The action result
		/// </returns>
		public ActionResult ChangePagingStyle()
		{
			// Delegates with the Default perspective and every other argument null.
			return ChangePagingStyle(
										CategoriesGroupsManagementPerspectiveEnum.Default, 
										default(string), 
										default(int?), 
										default(long?), 
										default(long?), 
										default(int?), 
										default(bool?), 
										default(CategoriesGroupsSearchOrderParamDataContract?), 
										default(bool?), 
										default(string) 
									);
		}		
			
		/// <summary>
		/// ProcessChangePagingStyleBoundArguments
		/// </summary> 
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Every model value is overwritten, including with null, so a parameter absent from
			// the request clears the stored value. Model and its SearchCriteria value must exist
			// when this runs.
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			
			
		}

		/// <summary>
		/// ResultListGoToPage
		/// </summary>
		/// <returns>
		/// The action result
		/// </returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(
			CategoriesGroupsManagementPerspectiveEnum? perspective,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			CategoriesGroupsSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string name
			)
		{
			// Same flow as ChangePagingStyle, but with its own argument fields, meta action name
			// and credit key.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageName = name;
			
			if(ModelStorageEnabled) 
			{
				// As in ChangePagingStyle, the model is updated before the context URL and only
				// when model storage is enabled.
				ProcessResultListGoToPageBoundArguments();
				
				UpdateCurrentContextUrl();
			}
			    
	       	ActionResult result = new EmptyResult();

	       	// A separate credit key means going to a page is checked and booked independently of
	       	// changing the paging style.
	       	if(HasCreditsToPerformAction("CategoriesGroupsManagement.ResultListGoToPage"))
			{
				if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = ResultListGoToPageInternal();
					
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					
					if (IsActionSuccesful()) 
	                {
	                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoriesGroupsManagement.ResultListGoToPage", "CategoriesGroupsManagement", "Community");
	                }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					
					if(!Request.IsAjaxRequest())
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
		/// ResultListGoToPage
		/// </summary>
		/// <returns>
		/// The action result
		/// </returns>
		public ActionResult ResultListGoToPage()
		{
			// Delegates with the Default perspective and all other arguments null, the same
			// defaults as the ChangePagingStyle overload.
			return ResultListGoToPage(
										CategoriesGroupsManagementPerspectiveEnum.Default, 
										default(string), 
										default(int?), 
										default(long?), 
										default(long?), 
										default(int?), 
										default(bool?), 
										default(CategoriesGroupsSearchOrderParamDataContract?), 
										default(bool?), 
										default(string) 
									);
		}		
			
		/// <summary>
		/// ProcessResultListGoToPageBoundArguments
		/// </summary> 
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Overwrites the same model values as the paging-style copy, so absent parameters
			// clear them here too.
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			
			
		}

		/// <summary>
		/// ResetSearchAjax
		/// </summary>
		/// <returns>
		/// The action result
		/// </returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(
			CategoriesGroupsManagementPerspectiveEnum? perspective
			)
		{
			// Only the perspective is bound, and there is no model-storage step. The model and the
			// context URL are therefore left unchanged before ResetSearchAjaxInternal runs.
			_currentPerspective = perspective;
			
			    
	       	ActionResult result = new EmptyResult();

	       	if(HasCreditsToPerformAction("CategoriesGroupsManagement.ResetSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();
					
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					
					// Credits for the reset are booked only on success, under the ResetSearchAjax
					// key.
					if (IsActionSuccesful()) 
	                {
	                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CategoriesGroupsManagement.ResetSearchAjax", "CategoriesGroupsManagement", "Community");
	                }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					
					// Despite the action's name, a non-Ajax request that fails a check still
					// receives the full view.
					if(!Request.IsAjaxRequest())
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
		/// ResetSearchAjax
		/// </summary>
		/// <returns>
		/// The action result
		/// </returns>
		public ActionResult ResetSearchAjax()
		{
			// Delegates with only the Default perspective, as this action binds nothing else.
			return ResetSearchAjax(
										CategoriesGroupsManagementPerspectiveEnum.Default 
									);
		}		
		
		#endregion
		
	}
}
