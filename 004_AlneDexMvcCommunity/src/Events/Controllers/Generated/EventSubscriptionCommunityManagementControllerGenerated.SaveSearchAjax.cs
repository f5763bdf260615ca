/*
 * Handles three search actions on this controller: saving a search, a quick search and an advanced
 * search. Each one follows the same steps. It copies the bound request arguments into its own
 * fields, and when model storage is enabled it also writes them into the model and updates the
 * context URL. It then runs the matching Internal method only after a credit check and a
 * before-action hook both pass. After that it runs the after-action hook and records credit use if
 * the action succeeded. The parameterless overloads call the full ones with the Default
 * perspective and null for every other argument.
 */
using System;
using System.Web;
using System.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Users;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Resources;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionCommunityManagementControllerGenerated: CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
	{
        /// <summary>
        /// Accepts both GET and POST. The dates arrive as strings and are parsed here, so bad date
        /// text cannot make model binding fail.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SaveSearchAjax(AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, string name, string eventName, string description, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
			// _currentPerspective is shared by all three actions, so each call overwrites the
			// perspective set by whichever action ran before it.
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
			this._saveSearchAjaxEventName = eventName;
			this._saveSearchAjaxDescription = description;
			this._saveSearchAjaxJobType = jobType;
			// parsedDateTime is reused for both dates. It is only read inside the branch where
			// TryParse succeeded.
			System.DateTime parsedDateTime;
			// TryParse uses the current culture and does not throw. Null, empty or unreadable
			// text, such as "not a date", leaves the field null.
			if (System.DateTime.TryParse(beginDate, out parsedDateTime)) { this._saveSearchAjaxBeginDate = parsedDateTime;} else { this._saveSearchAjaxBeginDate = null;}
			if (System.DateTime.TryParse(endDate, out parsedDateTime)) { this._saveSearchAjaxEndDate = parsedDateTime;} else { this._saveSearchAjaxEndDate = null;}
			this._saveSearchAjaxState = state;
			// When model storage is off, this method does not change the model and the captured
			// values stay only in the fields.
			if (ModelStorageEnabled)
			{
				// The arguments are applied to the model before the context URL is updated.
				ProcessSaveSearchAjaxBoundArguments();			
				UpdateCurrentContextUrl();
			}			
			// EmptyResult is the fallback. An AJAX request that fails the credit check or the
			// before-action hook gets this empty response.
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			// The check uses the bare action key. The credit recorded below adds ScreenCode and a
			// dot in front, so a ScreenCode of "S" records
			// "S.EventSubscriptionCommunityManagement.SaveSearchAjax".
			if (this.HasCreditsToPerformAction("EventSubscriptionCommunityManagement.SaveSearchAjax"))			
			{
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					actionResult = SaveSearchAjaxInternal();
					// The after-action hook runs whenever the before-action hook passed, whether
					// or not the action then succeeded.
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					// Credits are recorded only when the action reports success, so a failed save
					// consumes none.
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." +  "EventSubscriptionCommunityManagement.SaveSearchAjax", "EventSubscriptionCommunityManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					// Only a non-AJAX request gets the full view back. InitializeElements runs
					// first so the view has its elements before the model is rendered with the
					// failure message.
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Without enough credits, neither hook nor SaveSearchAjaxInternal runs. The user
				// gets only the insufficient-credits message.
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
        
        /// <summary>
        /// Passes Default for the perspective and null for all 16 remaining parameters. Both dates
        /// then parse to null.
        /// </summary>
        public System.Web.Mvc.ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax (AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);			
		}
		
		/// <summary>
		/// Every assignment runs even when its value is null, so a parameter left out of the
		/// request clears the value the model held before. popupModelKey and the perspective are
		/// not written to the model. Model.SearchCriteria.Value must already exist, or the first
		/// assignment throws.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {          
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
		    Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
		    Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			Model.SearchCriteria.Value.EventName.Value = _saveSearchAjaxEventName;
			Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
			Model.SearchCriteria.Value.JobType.Value = _saveSearchAjaxJobType;
			Model.SearchCriteria.Value.BeginDate.Value = _saveSearchAjaxBeginDate;
			Model.SearchCriteria.Value.EndDate.Value = _saveSearchAjaxEndDate;
			Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }
		    
        /// <summary>
        /// Uses the same credit and hook steps as SaveSearchAjax, but binds only the search text
        /// and the advanced-parameters flag.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult QuickSearchAjax(AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum? perspective, string allWords2Search, System.Nullable<bool> displayAdvancedParams)
        {
			this._currentPerspective = perspective;
			this._quickSearchAjaxAllWords2Search = allWords2Search;
			this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// Only the two quick-search values reach the model here. Paging, ordering and the
			// detailed criteria already on the model are left untouched.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();			
				UpdateCurrentContextUrl();
			}			
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("EventSubscriptionCommunityManagement.QuickSearchAjax"))			
			{
				if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					// The after-action hook and the credit record below use the "QuickSearchAjax"
					// key, so hooks and credits are tracked apart from the other searches.
					actionResult = QuickSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." +  "EventSubscriptionCommunityManagement.QuickSearchAjax", "EventSubscriptionCommunityManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
        
        /// <summary>
        /// Passes Default and two nulls, so with model storage on, the search text and the advanced
        /// flag are cleared.
        /// </summary>
        public System.Web.Mvc.ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax (AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.Default, null, null);			
		}
		
		/// <summary>
		/// Writes only two model values, unlike the save and advanced handlers, which write the
		/// whole set of paging and criteria values.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {          
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
		    
        /// <summary>
        /// Binds the same arguments as SaveSearchAjax except popupModelKey, and stores them in a
        /// separate set of advanced-search fields.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult AdvancedSearchAjax(AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum? perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, string name, string eventName, string description, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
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
			this._advancedSearchAjaxName = name;
			this._advancedSearchAjaxEventName = eventName;
			this._advancedSearchAjaxDescription = description;
			this._advancedSearchAjaxJobType = jobType;
			System.DateTime parsedDateTime;
			// Parsed the same way as in SaveSearchAjax: any text that TryParse rejects, including
			// null, leaves the date null.
			if (System.DateTime.TryParse(beginDate, out parsedDateTime)) { this._advancedSearchAjaxBeginDate = parsedDateTime;} else { this._advancedSearchAjaxBeginDate = null;}
			if (System.DateTime.TryParse(endDate, out parsedDateTime)) { this._advancedSearchAjaxEndDate = parsedDateTime;} else { this._advancedSearchAjaxEndDate = null;}
			this._advancedSearchAjaxState = state;
			// The Process method for this action is not shown here, so which of these fields reach
			// the model depends on its override or definition elsewhere.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();			
				UpdateCurrentContextUrl();
			}			
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("EventSubscriptionCommunityManagement.AdvancedSearchAjax"))			
			{
				if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					// AdvancedSearchAjaxInternal runs only after both the credit check and the
					// "AdvancedSearchAjax" before-action hook pass.
					actionResult = AdvancedSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." +  "EventSubscriptionCommunityManagement.AdvancedSearchAjax", "EventSubscriptionCommunityManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					// As in the other actions, an AJAX caller gets the empty result while the
					// failure message is still added.
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
        
        public System.Web.Mvc.ActionResult AdvancedSearchAjax()
        {
            // Passes Default and 15 nulls, one for each parameter after the perspective.
            return AdvancedSearchAjax (AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);			
		}
	}
}
