/*
 * Builds the management screen's links and identifiers and handles the ChangePagingStyle action
 * for event subscriptions. GetHyperLink returns a link only for the Index init action, and
 * GetIndexHyperLink rebuilds that link from the model's perspective and its populated filters.
 * GetPageId and GetPackageId map the current perspective to fixed identifiers. ChangePagingStyle
 * first stores the bound request values in fields. When model storage is enabled it copies them
 * into the model and refreshes the context URL, then runs the credit check, the before and after
 * meta actions and the inner action in that order.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ModelBase;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Nomenclators;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;

using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.ViewModels;
using AlneDex.CommonBusiness.Mvc.Events.Metadata.Keys;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
	{
		#region GetIndexHyperLink


#line 349 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
#line default
#line hidden
/// <summary>
/// Builds the relative Index URL from the current model state. The path and the Perspective pair
/// always come first. Each filter is then appended only when its wrapper reports HasValue, so unset
/// filters are left out of the query string instead of appearing with empty values.
/// </summary>
protected virtual string GetIndexHyperLink()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();

#line 353 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
			// The path is relative, with no leading slash, so callers must resolve it against the
			// application root.
			result.Append("Events/EventSubscriptionManagement/Index");
			// Perspective is written without URL encoding, using the default string form of
			// CurrentPerspective, and it opens the query string with '?'.
			result.AppendFormat("?{0}={1}",
				"Perspective",
				Model.CurrentPerspective);
			// The flag starts false and every branch sets it back to false, so each filter below
			// is prefixed with '&' after the Perspective pair.
			bool hasOneParameter = false;
			#region add all filters

#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				// The check on SearchCriteria comes first, and && short-circuits, so the nested
				// criteria value is never read when the criteria wrapper itself is empty.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					// Text and date values are URL-encoded; other values use their default string form.
					result.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search))); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				// PageNumber lives directly on the model rather than inside SearchCriteria, so it
				// needs no criteria check.
				if (Model.PageNumber.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("PageNumber={0}", Model.PageNumber); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				// StartIdx and EndIdx are formatted through the wrapper's default string form
				// without encoding, which relies on that form being URL-safe.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				// CurrentPagingStyle and DisplayAdvancedParams are model-level values, like
				// PageNumber, so they are emitted even when SearchCriteria has no value.
				if (Model.CurrentPagingStyle.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				if (Model.DisplayAdvancedParams.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				if (Model.SearchExecuted.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("SearchExecuted={0}", Model.SearchExecuted); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				// Free-text filters go through UrlEncode, so characters such as '&' or '=' in a
				// name cannot split or inject query parameters.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name))); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EventName.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("EventName={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.EventName))); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("Description={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Description))); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				// JobType is an enum-backed filter, so it is written unencoded, like OrderParam
				// and State.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.JobType.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("JobType={0}", Model.SearchCriteria.Value.JobType); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				// Convert.ToString formats the date with the current culture, and
				// ChangePagingStyle reads it back with DateTime.TryParse, which also uses the
				// current culture, so the round trip depends on both sides sharing one culture.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BeginDate.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("BeginDate={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.BeginDate))); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDate.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("EndDate={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.EndDate))); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
	 
#line 358 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				  
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue) 
				{ 
					result.Append(hasOneParameter ? '?' : '&');
					result.AppendFormat("State={0}", Model.SearchCriteria.Value.State); 
					hasOneParameter = false; 
				} 
				
#line default
#line hidden
 
			#endregion
		
			// With only the Perspective set, the result is just the path plus the single
			// Perspective pair.
			return result.ToString();
		}
		#endregion
		#region GetHyperLink


#line 339 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
#line default
#line hidden
/// <summary>
/// Returns a link only when a model exists and its init action is Index. Any other init action, or
/// a null model, yields null.
/// </summary>
protected override string GetHyperLink()
		{
			string retVal = default(string);
			if (Model != null && Model.InitAction == EventSubscriptionManagementInitActionEnum.Index)
			{
				retVal = GetIndexHyperLink();
			}
			return retVal;
		}
		#endregion
		#region IsMvcManagement


#line 327 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
#line default
#line hidden
/// <summary>
/// Always reports this controller as a management controller to the base class.
/// </summary>
protected override bool IsMvcManagement()
		{
			return true;
		}
		#endregion
		#region GetPageId


#line 204 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
		 
		/// <summary>
		/// Maps each of the five shown perspectives to a fixed page id. A perspective outside those
		/// five leaves the result null, while a null model falls back to the same id as the Default
		/// perspective.
		/// </summary>
		protected override string GetPageId()
		{
			string retVal = default(string);
			if (Model != null)
			{
				#region set PageId 
				if (Model.CurrentPerspective == EventSubscriptionManagementPerspectiveEnum.Default)
				{
					retVal = "66000796";
				}
				else if (Model.CurrentPerspective == EventSubscriptionManagementPerspectiveEnum.Inactive)
				{
					retVal = "66000839";
				}
				else if (Model.CurrentPerspective == EventSubscriptionManagementPerspectiveEnum.All)
				{
					retVal = "66000811";
				}
				else if (Model.CurrentPerspective == EventSubscriptionManagementPerspectiveEnum.Active)
				{
					retVal = "66000820";
				}
				else if (Model.CurrentPerspective == EventSubscriptionManagementPerspectiveEnum.LastModified)
				{
					retVal = "66000802";
				}
				#endregion
			}
			else
			{
				retVal = "66000796";
			}
			return retVal;
		}
		#endregion
		#region GetPackageId


#line 164 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
		 
		/// <summary>
		/// Uses the same perspective-to-id mapping as GetPageId with an "events." prefix. Unlike
		/// GetPageId, a null model returns null here rather than the Default value, so callers must
		/// handle a null package id.
		/// </summary>
		protected override string GetPackageId()
		{
			string retVal = default(string);
			if (Model != null)
			{
				#region set PackageId 
				if (Model.CurrentPerspective == EventSubscriptionManagementPerspectiveEnum.Default)
				{
					retVal = "events.66000796";
				}
				else if (Model.CurrentPerspective == EventSubscriptionManagementPerspectiveEnum.Inactive)
				{
					retVal = "events.66000839";
				}
				else if (Model.CurrentPerspective == EventSubscriptionManagementPerspectiveEnum.All)
				{
					retVal = "events.66000811";
				}
				else if (Model.CurrentPerspective == EventSubscriptionManagementPerspectiveEnum.Active)
				{
					retVal = "events.66000820";
				}
				else if (Model.CurrentPerspective == EventSubscriptionManagementPerspectiveEnum.LastModified)
				{
					retVal = "events.66000802";
				}
				#endregion
			}
			return retVal;
		}
		#endregion
		#region ChangePagingStyle
		/// <summary>
		/// Accepts GET and POST with every filter bound from the request. Dates arrive as strings
		/// so that unparseable input becomes null instead of failing model binding.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ChangePagingStyle(EventSubscriptionManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, BaseStateDataContract? state)
		{
			#region Add Bound Arguments

#line 128 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				// Values are held in fields first because they are copied into the model only when
				// model storage is enabled, and ProcessChangePagingStyleBoundArguments reads them
				// from there.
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
				_changePagingStyleEventName = eventName; 
				_changePagingStyleDescription = description; 
				_changePagingStyleJobType = jobType; 

#line 144 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
				DateTime beginDateParsed;
				// A null, empty or unparseable date string fails TryParse and clears the stored
				// date, so a bad value removes that filter instead of raising an error.
				if (DateTime.TryParse(beginDate, out beginDateParsed))
				{
					_changePagingStyleBeginDate = beginDateParsed;
				}
				else 
				{ 
					_changePagingStyleBeginDate = null; 
				}
				DateTime endDateParsed;
				if (DateTime.TryParse(endDate, out endDateParsed))
				{
					_changePagingStyleEndDate = endDateParsed;
				}
				else 
				{ 
					_changePagingStyleEndDate = null; 
				}
				_changePagingStyleState = state; 

#line default
#line hidden

			#endregion
			#region AddOnForm_vCurr


#line 16 "..\..\CommonLibrary\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
// When model storage is disabled, the bound values stay in the fields and the model and context
// URL are left unchanged.
if (this.ModelStorageEnabled ) {

#line default
#line hidden
	
#line 17 "..\..\CommonLibrary\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
 ProcessChangePagingStyleBoundArguments(); 

#line default
#line hidden
	
#line 18 "..\..\CommonLibrary\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
 // The context URL is updated after the model copy, so it reflects the newly bound values.
 this.UpdateCurrentContextUrl(); 
	
#line default
#line hidden
 } 
#line default
#line hidden
			#endregion
			// EmptyResult is kept on the AJAX failure paths, which add a message but render no
			// view.
			System.Web.Mvc.ActionResult retVal = new System.Web.Mvc.EmptyResult();
			// The credit check gates the whole action. If it fails, neither meta action nor
			// ChangePagingStyleInternal runs.
			if (HasCreditsToPerformAction("EventSubscriptionManagement.ChangePagingStyle")) 
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					retVal = ChangePagingStyleInternal();
					// The after meta action runs whatever the inner result, but credit is charged
					// only when IsActionSuccesful reports success.
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (IsActionSuccesful())					
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionManagement.ChangePagingStyle", "EventSubscriptionManagement", "CommonBusiness");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// Non-AJAX requests re-render the full view with the failure message, while
					// AJAX requests get the empty result.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(this.ViewName, Model);
				}
			}
			return retVal;
		}
		/// <summary>
		/// Parameterless overload that runs the action with the Default perspective and every
		/// filter cleared.
		/// </summary>
		public System.Web.Mvc.ActionResult ChangePagingStyle()
		{
			return ChangePagingStyle(
			EventSubscriptionManagementPerspectiveEnum.Default ,
			default(string) ,
			default(int?) ,
			default(long?) ,
			default(long?) ,
			default(int?) ,
			default(bool?) ,
			default(EventSubscriptionIndexedSearchOrderParamDataContract?) ,
			default(bool?) ,
			default(string) ,
			default(string) ,
			default(string) ,
			default(EventSubscriptionJobTypeDataContract?) ,
			default(string) ,
			default(string) ,
			default(BaseStateDataContract?) );
		}
		/// <summary>
		/// Overwrites every filter with its stored field, nulls included, so a parameter missing
		/// from the request clears the matching model value. Model and SearchCriteria.Value are
		/// dereferenced without checks, so both must already be populated when this runs.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			#region BoundToModel

#line 425 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.EventName.Value = _changePagingStyleEventName;
			Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
			Model.SearchCriteria.Value.JobType.Value = _changePagingStyleJobType;
			Model.SearchCriteria.Value.BeginDate.Value = _changePagingStyleBeginDate;
			Model.SearchCriteria.Value.EndDate.Value = _changePagingStyleEndDate;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
			#endregion
		}
		#endregion

		#region PartialViews

#line 518 "Infra-CommonLibrary\Nuclear\Fenlalio.CommonLibrary.MvcBase\Controller\MvcControllerFiles\MvcManagementController.cs.t4"
#line default
#line hidden

		#endregion
	}
}
