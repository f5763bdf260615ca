/*
 * Builds the delete link and the page and package identifiers for the bulk-action screen over
 * event subscriptions, and handles the request that changes its paging style. GetHyperLink reads
 * the model's InitAction and hands off to one of the per-action link builders; the delete builder
 * is defined here. GetPageId and GetPackageId map the model's CurrentPerspective to fixed
 * identifier strings. ChangePagingStyle copies its request arguments into per-action fields and,
 * when model storage is on, binds them and refreshes the context URL. It then runs the action only
 * after a credit check and a before meta action. The delete link's query keys match the names and
 * order of ChangePagingStyle's parameters.
 */
using System;
using NSAttribute = Fenlalio.CommonLibrary.MvcBase.Attributes;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Client;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Client;
using Fenlalio.Translator.Services.Contracts.Common;
using AlneDex.Services.Community.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Client;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Users;
using NS_Control = AlneDex.Mvc.Community.Events;
using NS_Model = AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementBulkActionModel>
	{
		#region ScreenCode
		/// <summary>
		/// Rebuilds the delete URL from the current model, so the delete request carries the
		/// screen's perspective, paging and search filters as query-string pairs.
		/// </summary>
		protected virtual string GetDeleteHyperLink()
		{
			var strBuilder = new StringBuilder();
			
			// The path is relative, with no leading slash. The Perspective pair that follows
			// always opens the query with '?', even when CurrentPerspective is empty.
			strBuilder.Append("Events/EventSubscriptionCommunityManagementBulkAction/Delete");
			strBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			// The Perspective pair has already opened the query and this flag only ever holds
			// true, so each optional pair below is prefixed with '&'.
			var nextSeparatorIsAnd = true;
			
			// Every block below checks SearchCriteria before reading its field. An absent
			// SearchCriteria, or an absent field, adds no key at all rather than an empty value.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				// Free-text values are URL-encoded. Under HttpUtility.UrlEncode, "a b&c" becomes
				// "a+b%26c", so it cannot break the query into extra pairs.
				strBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(string.Format("{0}", Model.SearchCriteria.Value.AllWords2Search)));
			}
			
			if (this.Model.PageNumber.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				// Numeric, boolean and enum values below are written through their default string
				// form without encoding.
				strBuilder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				strBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				strBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
			}
			
			if (this.Model.CurrentPagingStyle.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				strBuilder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
			}
			
			if (this.Model.DisplayAdvancedParams.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				strBuilder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				// OrderParam is written by its enum name, or by its number if the value has no
				// named member.
				strBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
			}
			
			if (this.Model.SearchExecuted.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				strBuilder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				strBuilder.AppendFormat("Name={0}", HttpUtility.UrlEncode(string.Format("{0}", Model.SearchCriteria.Value.Name)));
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EventName.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				strBuilder.AppendFormat("EventName={0}", HttpUtility.UrlEncode(string.Format("{0}", Model.SearchCriteria.Value.EventName)));
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				strBuilder.AppendFormat("Description={0}", HttpUtility.UrlEncode(string.Format("{0}", Model.SearchCriteria.Value.Description)));
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.JobType.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				strBuilder.AppendFormat("JobType={0}", Model.SearchCriteria.Value.JobType);
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BeginDate.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				// Dates are turned into text with the current culture's format and then encoded.
				// ChangePagingStyle reads them back with DateTime.TryParse under the current
				// culture.
				strBuilder.AppendFormat("BeginDate={0}", HttpUtility.UrlEncode(string.Format("{0}", Model.SearchCriteria.Value.BeginDate)));
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDate.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				strBuilder.AppendFormat("EndDate={0}", HttpUtility.UrlEncode(string.Format("{0}", Model.SearchCriteria.Value.EndDate)));
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				if (nextSeparatorIsAnd)
				{
					strBuilder.Append("&");
				}
				else
				{
					strBuilder.Append("?");
					nextSeparatorIsAnd = true;
				}
				strBuilder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
			}
			
			// For example, with perspective Delete, PageNumber 2 and Name "a b", the result is
			// Events/EventSubscriptionCommunityManagementBulkAction/Delete?Perspective=Delete&PageNumber=2&Name=a+b.
			return strBuilder.ToString();
		}
		/// <summary>
		/// Picks the link for the model's InitAction. A null model, or an InitAction outside the
		/// three listed cases, returns null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = default(string);
			if (this.Model != null)
			{
				// The enum's default (zero) value selects the activate link, so an InitAction that
				// was never set also yields that link.
				if (this.Model.InitAction == default(NS_Model.EventSubscriptionCommunityManagementBulkActionInitActionEnum))
				{
					hyperLink = this.GetActivateHyperLink();
				}
				else if (this.Model.InitAction == NS_Model.EventSubscriptionCommunityManagementBulkActionInitActionEnum.Deactivate)
				{
					hyperLink = this.GetDeactivateHyperLink();
				}
				else if (this.Model.InitAction == NS_Model.EventSubscriptionCommunityManagementBulkActionInitActionEnum.Delete)
				{
					hyperLink = this.GetDeleteHyperLink();
				}
			}
			return hyperLink;
		}
		/// <summary>
		/// Maps the current perspective to a page identifier string. A perspective outside the four
		/// listed cases leaves the result null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = default(string);
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == default(NS_Model.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum))
				{
					pageId = "12003161";
				}
				else if (this.Model.CurrentPerspective == NS_Model.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate)
				{
					pageId = "12003170";
				}
				else if (this.Model.CurrentPerspective == NS_Model.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate)
				{
					pageId = "12003189";
				}
				else if (this.Model.CurrentPerspective == NS_Model.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete)
				{
					pageId = "12003198";
				}
			}
			else
			{
				// With no model, the result is the same identifier as the default perspective.
				pageId = "12003161";
			}
			return pageId;
		}
		/// <summary>
		/// Returns the page identifier for the same perspective with an "events." prefix. Unlike
		/// GetPageId, a null model yields null here, not the default identifier.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = default(string);
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == default(NS_Model.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum))
				{
					packageId = "events.12003161";
				}
				else if (this.Model.CurrentPerspective == NS_Model.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate)
				{
					packageId = "events.12003170";
				}
				else if (this.Model.CurrentPerspective == NS_Model.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate)
				{
					packageId = "events.12003189";
				}
				else if (this.Model.CurrentPerspective == NS_Model.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete)
				{
					packageId = "events.12003198";
				}
			}
			return packageId;
		}
		#endregion
		#region Actions
		/// <summary>
		/// Accepts both GET and POST. The query keys built by the link methods bind to these
		/// parameters by name.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(NS_Model.EventSubscriptionCommunityManagementBulkActionPerspectiveEnum? perspective, NS_Model.EventSubscriptionCommunityManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchCommunityOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, BaseStateDataContract? state)
		{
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
			// Date filters arrive as strings. A null, empty or unparseable value becomes a null
			// filter instead of failing the request.
			DateTime parseDateResult;
			if (DateTime.TryParse(beginDate, out parseDateResult))
			{
				_changePagingStyleBeginDate = parseDateResult;
			}
			else
			{
				_changePagingStyleBeginDate = default(DateTime?);
			}
			if (DateTime.TryParse(endDate, out parseDateResult))
			{
				_changePagingStyleEndDate = parseDateResult;
			}
			else
			{
				_changePagingStyleEndDate = default(DateTime?);
			}
			_changePagingStyleState = state;
			
			// Only when model storage is enabled are the captured fields bound into the model and
			// the context URL refreshed. Otherwise the fields are just stored.
			if (this.ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			// Stays an EmptyResult for AJAX requests that fail the credit check or the before meta
			// action, so the client gets no markup.
			ActionResult result = new EmptyResult();
			
			// Credits are checked against a key made of the screen and action name. Without
			// credits, the action body and both meta actions are skipped.
			if (this.HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.ChangePagingStyle"))
			{
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					// The after meta action runs whatever ChangePagingStyleInternal returned, but
					// the view is credited only when IsActionSuccesful reports success.
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EventSubscriptionCommunityManagementBulkAction.ChangePagingStyle", "EventSubscriptionCommunityManagementBulkAction", "Community");
					}
				}
				else
				{
					// For non-AJAX requests, the failure message is added first, then the elements
					// are initialised again and the current model is re-rendered, so the user sees
					// the message on the same view.
					this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		#endregion
	}
}
