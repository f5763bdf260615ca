/*
 * Handles the Delete POST of a bulk-action community management screen. It first stores each
 * search and paging argument in a _delete field, parsing the two date strings. When model storage
 * is enabled, it then builds a new model in Delete mode and copies those fields into it through
 * ProcessDeleteBoundArguments. The work runs only after a credit check and a before-action meta
 * action pass: DeleteInternal, then the after-action hook, then a credit record if the action
 * reports success. If either check fails, a message is added, and non-Ajax requests get the view
 * re-rendered with the current model.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using AlneDex.CommonBusiness.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.Services.Enums;

using AlneDex.Services.Community.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Validators;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated :
			CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
	{
        #region Action Implementation

    
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Delete(EventSubscriptionCommunityManagementBulkActionPerspectiveEnum? perspective,
			EventSubscriptionCommunityManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchCommunityOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, BaseStateDataContract? state)
		{
			_currentPerspective = perspective;

			_deleteAllWords2Search = allWords2Search;
			_deletePageNumber = pageNumber;
			_deleteStartIdx = startIdx;
			_deleteEndIdx = endIdx;
			_deleteCurrentPagingStyle = currentPagingStyle;
			_deleteDisplayAdvancedParams = displayAdvancedParams;
			_deleteOrderParam = orderParam;
			_deleteSearchExecuted = searchExecuted;
			_deleteName = name;
			_deleteEventName = eventName;
			_deleteDescription = description;
			_deleteJobType = jobType;
			// DateTime.TryParse uses the current culture and returns false for null, empty or
			// unreadable text, so a value such as "abc" leaves the begin date null instead of
			// throwing.
			DateTime varParDeleteBeginDate;
			if (DateTime.TryParse(beginDate, out varParDeleteBeginDate))
				_deleteBeginDate = varParDeleteBeginDate;
			else
				_deleteBeginDate = null;
			DateTime varParDeleteEndDate;
			if (DateTime.TryParse(endDate, out varParDeleteEndDate))
				_deleteEndDate = varParDeleteEndDate;
			else
				_deleteEndDate = null;
			_deleteState = state;
				

			// When storage is disabled, no model is built here and the stored _delete fields are
			// not copied onto the model by this method.
			if (ModelStorageEnabled)
			{
			    BeforeModelInstanciation();
                // A null perspective falls back to Default. The model is always created in Delete
                // mode, between the before and after instantiation hooks.
                this.Model = new EventSubscriptionCommunityManagementBulkActionModel(EventSubscriptionCommunityManagementBulkActionInitActionEnum.Delete, (_currentPerspective.HasValue) ? _currentPerspective.Value : EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Default); AfterModelInstanciation();
				InitializeModelAttributes();
				// Binding runs after InitializeModelAttributes and before SetModelDefaultValues.
				// It dereferences Model.SearchCriteria.Value, so that value must already be set at
				// this point.
				ProcessDeleteBoundArguments();
				SetModelDefaultValues();
			    UpdateCurrentContextUrl();
            }

			// This stays the result when a check fails on an Ajax request; only a message is added
			// in that case.
			ActionResult retVal = new EmptyResult();
			    // The credit key joins the controller name and the action name,
			    // "EventSubscriptionCommunityManagementBulkAction.Delete".
			    if (HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.Delete"))
			    {
                    if (ExecuteBeforeActionMetaAction("Delete"))
                    {
                        retVal = DeleteInternal();
                        ExecuteAfterActionMetaAction("Delete");
                        // A credit is recorded only when IsActionSuccesful reports success. The
                        // result of DeleteInternal is returned either way.
                        if (IsActionSuccesful())
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionCommunityManagementBulkAction.Delete", "EventSubscriptionCommunityManagementBulkAction","Community");
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Delete");
                        // Only full-page requests get the view back, after InitializeElements
                        // prepares it.
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            retVal = View(ViewName, Model);
                        }
                    }
			    }
			    else
			    {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
			    }
            return retVal;


		}
		
		/// <summary>
		/// Overwrites every bound model property with its stored field, even when that field is
		/// null, so a missing argument clears the model value. Because it is virtual, a subclass
		/// can change the binding.
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			this.Model.PageNumber.Value = _deletePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			this.Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			this.Model.SearchExecuted.Value = _deleteSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = _deleteName;
			this.Model.SearchCriteria.Value.EventName.Value = _deleteEventName;
			this.Model.SearchCriteria.Value.Description.Value = _deleteDescription;
			this.Model.SearchCriteria.Value.JobType.Value = _deleteJobType;
			this.Model.SearchCriteria.Value.BeginDate.Value = _deleteBeginDate;
			this.Model.SearchCriteria.Value.EndDate.Value = _deleteEndDate;
			this.Model.SearchCriteria.Value.State.Value = _deleteState;
		}
		
		#endregion
	}
}
