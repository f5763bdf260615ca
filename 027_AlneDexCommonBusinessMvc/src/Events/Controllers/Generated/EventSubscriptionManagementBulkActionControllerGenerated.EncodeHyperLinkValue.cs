/*
 * Builds the Delete GET action of the event-subscription bulk-action management controller, plus a
 * query-string link to the Deactivate action that carries the same list state. Delete copies its
 * bound arguments into controller fields. When model storage is enabled, it then builds a fresh
 * model and pushes those fields into it through ProcessDeleteBoundArguments. Execution is gated by
 * a credit check and a before-action meta action, and credits are charged only after a successful
 * run. GetDeactivateHyperLink reads that model back out, so it needs Model to be populated.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.User;
using Fenlalio.ReferenceData.Services.Contracts.Model;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ActionDescriptors;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	/// Base class for EventSubscriptionManagementBulkActionController.
	/// </summary>
	/// <remarks>Base class with generated actions for EventSubscriptionManagementBulkAction</remarks>	
	public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
	{
		#region Utility methods

		/// <summary>
		/// Turns any value into text with Convert.ToString and URL-encodes it with
		/// HttpUtility.UrlEncode, so "a b&amp;c" becomes "a+b%26c" and cannot break the query
		/// string.
		/// </summary>
		private static String EncodeHyperLinkValue(Object value)
		{
			return System.Web.HttpUtility.UrlEncode(Convert.ToString(value));
		}

		/// <summary>
		/// Rebuilds the current search, paging and ordering state as a relative URL to the
		/// Deactivate action, so that action can restore the same list view. Parameters appear in a
		/// fixed order, and each one is added only when its model wrapper has a value.
		/// </summary>
		protected virtual String GetDeactivateHyperLink()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Events/EventSubscriptionManagementBulkAction/Deactivate");


			// Perspective is written unconditionally and opens the query with '?'. Every later
			// parameter can therefore be appended with a separator.
			sb.AppendFormat("?{0}={1}", "Perspective", EncodeHyperLinkValue(this.Model.CurrentPerspective));
			// addedFirst is never set to true anywhere in the method, so each conditional block
			// below appends '&'. An example result is
			// "...Deactivate?Perspective=X&PageNumber=2&State=Y".
			Boolean addedFirst = false;


			// SearchCriteria.HasValue is tested before its inner field is read, so that a model
			// without search criteria simply omits these parameters.
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("AllWords2Search={0}", EncodeHyperLinkValue(this.Model.SearchCriteria.Value.AllWords2Search));
				addedFirst = false;
			}


			if (this.Model.PageNumber.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("PageNumber={0}", EncodeHyperLinkValue(this.Model.PageNumber));
				addedFirst = false;
			}


			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("StartIdx={0}", EncodeHyperLinkValue(this.Model.SearchCriteria.Value.StartIdx));
				addedFirst = false;
			}


			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("EndIdx={0}", EncodeHyperLinkValue(this.Model.SearchCriteria.Value.EndIdx));
				addedFirst = false;
			}


			if (this.Model.CurrentPagingStyle.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("CurrentPagingStyle={0}", EncodeHyperLinkValue(this.Model.CurrentPagingStyle));
				addedFirst = false;
			}


			if (this.Model.DisplayAdvancedParams.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("DisplayAdvancedParams={0}", EncodeHyperLinkValue(this.Model.DisplayAdvancedParams));
				addedFirst = false;
			}


			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("OrderParam={0}", EncodeHyperLinkValue(this.Model.SearchCriteria.Value.OrderParam));
				addedFirst = false;
			}


			// SearchExecuted, PageNumber, CurrentPagingStyle and DisplayAdvancedParams live
			// directly on the model rather than under SearchCriteria, so only their own HasValue
			// is checked.
			if (this.Model.SearchExecuted.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("SearchExecuted={0}", EncodeHyperLinkValue(this.Model.SearchExecuted));
				addedFirst = false;
			}


			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("Name={0}", EncodeHyperLinkValue(this.Model.SearchCriteria.Value.Name));
				addedFirst = false;
			}


			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EventName.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("EventName={0}", EncodeHyperLinkValue(this.Model.SearchCriteria.Value.EventName));
				addedFirst = false;
			}


			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Description.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("Description={0}", EncodeHyperLinkValue(this.Model.SearchCriteria.Value.Description));
				addedFirst = false;
			}


			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.JobType.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("JobType={0}", EncodeHyperLinkValue(this.Model.SearchCriteria.Value.JobType));
				addedFirst = false;
			}


			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.BeginDate.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("BeginDate={0}", EncodeHyperLinkValue(this.Model.SearchCriteria.Value.BeginDate));
				addedFirst = false;
			}


			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndDate.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("EndDate={0}", EncodeHyperLinkValue(this.Model.SearchCriteria.Value.EndDate));
				addedFirst = false;
			}


			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
			{
				sb.Append(addedFirst ? '?' : '&');
				sb.AppendFormat("State={0}", EncodeHyperLinkValue(this.Model.SearchCriteria.Value.State));
				addedFirst = false;
			}

			// If no optional value is set, the result is just the action path plus the Perspective
			// parameter.
			return sb.ToString();
		}

		#endregion

		#region Action: Delete

		/// <summary>
		/// The query-string names read by this action match the names emitted by
		/// GetDeactivateHyperLink, so the same list state can round-trip between the two actions.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Delete(
			 EventSubscriptionManagementBulkActionPerspectiveEnum? perspective,
			 EventSubscriptionManagementBulkActionInitActionEnum? currentInitAction, 
			 String allWords2Search, 
			 Int32? pageNumber, 
			 Int64? startIdx, 
			 Int64? endIdx, 
			 Int32? currentPagingStyle, 
			 Boolean? displayAdvancedParams, 
			 EventSubscriptionIndexedSearchOrderParamDataContract? orderParam, 
			 Boolean? searchExecuted, 
			 String name, 
			 String eventName, 
			 String description, 
			 EventSubscriptionJobTypeDataContract? jobType, 
			 String beginDate,
			 String endDate,
			 BaseStateDataContract? state)
		{
			// The raw arguments are kept in fields because model creation happens later and
			// ProcessDeleteBoundArguments reads these fields, not the method arguments.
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

			// Dates arrive as strings and are parsed with DateTime.TryParse using the current
			// culture. A null or unparseable value becomes null instead of raising a binding
			// error.
			DateTime beginDateVal;
			if (DateTime.TryParse(beginDate, out beginDateVal))
			{
				_deleteBeginDate = beginDateVal;
			}
			else
			{
				_deleteBeginDate = null;
			}

			DateTime endDateVal;
			if (DateTime.TryParse(endDate, out endDateVal))
			{
				_deleteEndDate = endDateVal;
			}
			else
			{
				_deleteEndDate = null;
			}
			_deleteState = state;
			

			// Only when model storage is enabled is the model rebuilt here. The order matters:
			// construct the model, initialize its attributes, overwrite them with bound arguments,
			// then fill defaults only for what is still unset.
			if(this.ModelStorageEnabled) // force model instantiation
			{
				BeforeModelInstanciation();

				// With no perspective supplied, the constructor gets the enum value 3 as its
				// perspective.
				Model = new EventSubscriptionManagementBulkActionModel(EventSubscriptionManagementBulkActionInitActionEnum.Delete, (EventSubscriptionManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 3));

				AfterModelInstanciation();

				InitializeModelAttributes();

				// Reads the HTTP and sets the properties in the model
				ProcessDeleteBoundArguments();
	
				// Sets default values in the model for the properties that weren't read from the HTTP parameters
				SetModelDefaultValues();

				// Update the current context URL
				UpdateCurrentContextUrl();
			}

			// actionResult stays null only if every branch below fails to assign it, and each
			// branch does assign it.
			ActionResult actionResult = null;

			// check if there are credits available for the action
			if(this.HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.Delete"))      
			{            
				// sufficient credits; execute action method				
				if(ExecuteBeforeActionMetaAction("Delete"))
				{					
					// DeleteInternal produces the result. The after-action meta action runs
					// whether or not the action succeeded.
					actionResult = this.DeleteInternal();
											
					ExecuteAfterActionMetaAction("Delete");

					// Credits are consumed only when IsActionSuccesful reports success. The credit
					// key is the screen code followed by
					// ".EventSubscriptionManagementBulkAction.Delete".
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".EventSubscriptionManagementBulkAction.Delete", @"EventSubscriptionManagementBulkAction", @"CommonBusiness");
					}
				}
				else
				{					
					// If the before-action meta action refuses, DeleteInternal is skipped, and a
					// message is queued for the user.
					this.AddExecuteBeforeActionFailedMessage("Delete");
					
					// A normal request re-renders the current view with the model so the message
					// shows, whereas an AJAX request gets an empty response.
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(ViewName, Model);
					}
					else
					{
						actionResult = new EmptyResult();
					}
				}
			}
			else
			{
				// insufficient credits; return action result with error
				this.AddCreditsInsufficientMessage();

				// Running out of credits is handled the same way as a before-action refusal: the
				// view is rendered for full requests and an empty result is returned for AJAX.
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(ViewName, Model);
				}
				else
				{
					actionResult = new EmptyResult();
				}
			} 
			
			return actionResult;
		}

		/// <summary>
		/// Writes every stored Delete argument into the model, null values included. It
		/// dereferences SearchCriteria.Value without a HasValue check, so it must run after the
		/// model is constructed and its attributes are initialized, which is the order Delete uses.
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
		{
			  
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deleteAllWords2Search;
			  
			this.Model.PageNumber.Value = this._deletePageNumber;
			  
			this.Model.SearchCriteria.Value.StartIdx.Value = this._deleteStartIdx;
			  
			this.Model.SearchCriteria.Value.EndIdx.Value = this._deleteEndIdx;
			  
			this.Model.CurrentPagingStyle.Value = this._deleteCurrentPagingStyle;
			  
			this.Model.DisplayAdvancedParams.Value = this._deleteDisplayAdvancedParams;
			  
			this.Model.SearchCriteria.Value.OrderParam.Value = this._deleteOrderParam;
			  
			this.Model.SearchExecuted.Value = this._deleteSearchExecuted;
			  
			this.Model.SearchCriteria.Value.Name.Value = this._deleteName;
			  
			this.Model.SearchCriteria.Value.EventName.Value = this._deleteEventName;
			  
			this.Model.SearchCriteria.Value.Description.Value = this._deleteDescription;
			  
			this.Model.SearchCriteria.Value.JobType.Value = this._deleteJobType;
			  
			// Dates that failed to parse reach the model as null here, which leaves
			// SetModelDefaultValues free to supply a default afterwards.
			this.Model.SearchCriteria.Value.BeginDate.Value = this._deleteBeginDate;
			  
			this.Model.SearchCriteria.Value.EndDate.Value = this._deleteEndDate;
			  
			this.Model.SearchCriteria.Value.State.Value = this._deleteState;
		}
        


        #endregion
    }
}
