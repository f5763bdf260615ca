/*
 * Supplies the page id, package id and hyperlink hooks for the contract-notice management
 * controller, and implements the ChangePagingStyle action. The action first stores every request
 * argument in private fields, turning the date strings into nullable DateTime values. When model
 * storage is on, it copies those fields into the model's search criteria and then refreshes the
 * context URL. Execution is gated by a credit check and a before-action meta action; after the
 * internal action and the after-action meta action run, credit use is recorded if the action
 * succeeded. On either failure a message is added, and non-Ajax requests get the view re-rendered
 * with the current model.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Entities.Exceptions;
using nw = AlneDex;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using InitActionEnum = AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementInitActionEnum;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for implementation of ContractNoticeManagementController Controller.
	/// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated :  BusinessLineManagementControllerBase<ContractNoticeManagementModel>
	{
		/// <summary>
		/// Returns the index hyperlink only when the model's init action is Invalidate. In every
		/// other case, including a null model, it returns null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string url = null;
			// The null check comes first, so the short-circuit keeps a missing model from being
			// dereferenced.
			if (Model != null && Model.InitAction == InitActionEnum.Invalidate)
			{
				url = GetIndexHyperLink();
			}
			
			return url;
		}

		protected override bool IsMvcManagement()
		{
			return true;
		}

		/// <summary>
		/// Gets the id for the control panel (page or package)
		/// </summary>
		/// <returns>Control panel id</returns>
		protected override string GetPageId()
		{
			// Maps the current perspective to a control panel id. A perspective outside the four
			// listed leaves the result null, while a missing model falls back to the same id used
			// for the All perspective.
			string controlPanelId = null;
		
			if (Model != null)
			{
		
				if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.All)
				{
					controlPanelId = "10004704";
				}
				else if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.LastModifiedContractNotices)
				{
					controlPanelId = "10004713";
				}
				else if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.AllContractNotices)
				{
					controlPanelId = "10004722";
				}
				else if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.Favorite)
				{
					controlPanelId = "10004731";
				}
			}
		
			else
			{
				controlPanelId = "10004704";
			}
			return controlPanelId;
		}
		
		/// <summary>
		/// Gets the id for the control panel (page or package)
		/// </summary>
		/// <returns>Control panel id</returns>
		protected override string GetPackageId()
		{
			// Uses the same perspective mapping as GetPageId, with each id prefixed by
			// "tendering.". Unlike GetPageId, there is no fallback branch, so a null model yields
			// null here.
			string controlPanelId = null;
		
			if (Model != null)
			{
		
				if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.All)
				{
					controlPanelId = "tendering.10004704";
				}
				else if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.LastModifiedContractNotices)
				{
					controlPanelId = "tendering.10004713";
				}
				else if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.AllContractNotices)
				{
					controlPanelId = "tendering.10004722";
				}
				else if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.Favorite)
				{
					controlPanelId = "tendering.10004731";
				}
			}
		
			return controlPanelId;
		}
		/// <summary>
		/// Wrapper method for action. For documentation check corresponding internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		 public System.Web.Mvc.ActionResult ChangePagingStyle(System.Nullable<ContractNoticeManagementPerspectiveEnum>  perspective, string  allWords2Search, System.Nullable<int>  pageNumber, System.Nullable<long>  startIdx, System.Nullable<long>  endIdx, System.Nullable<int>  currentPagingStyle, System.Nullable<bool>  displayAdvancedParams, System.Nullable<nw::Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract>  orderParam, System.Nullable<bool>  searchExecuted, string  requestReference, string  requestName, string  requestDescription, string  mainCategory, string  mainCategoryText, string  region, System.Nullable<int>  requestStatus, string  market, string  publishDateFrom, string  publishDateTo, string  repliesDeadlineFrom, string  repliesDeadlineTo, string  publishDateDrFrom, string  publishDateDrTo, string  publishDateJoueFrom, string  publishDateJoueTo, string  estimatedOpeningDateFrom, string  estimatedOpeningDateTo)
		{
			// These fields only hold the arguments until ProcessChangePagingStyleBoundArguments
			// copies them into the model. The perspective goes to the shared current-perspective
			// field instead of a ChangePagingStyle-specific one.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleRequestReference = requestReference;
			_changePagingStyleRequestName = requestName;
			_changePagingStyleRequestDescription = requestDescription;
			_changePagingStyleMainCategory = mainCategory;
			_changePagingStyleMainCategoryText = mainCategoryText;
			_changePagingStyleRegion = region;
			_changePagingStyleRequestStatus = requestStatus;
			_changePagingStyleMarket = market;
			// Each date string becomes null when it is null or fails DateTime.TryParse, which uses
			// the current culture, so malformed text clears that bound instead of throwing. Every
			// pattern variable has its own name (v, v2 … v10) because out variables declared in
			// these expressions share the method's scope.
			_changePagingStylePublishDateFrom = ((publishDateFrom != null) && (DateTime.TryParse(publishDateFrom, out  var v))) ? v : (DateTime?)null;
			_changePagingStylePublishDateTo = ((publishDateTo != null) && (DateTime.TryParse(publishDateTo, out  var v2))) ? v2 : (DateTime?)null;
			_changePagingStyleRepliesDeadlineFrom = ((repliesDeadlineFrom != null) && (DateTime.TryParse(repliesDeadlineFrom, out  var v3))) ? v3 : (DateTime?)null;
			_changePagingStyleRepliesDeadlineTo = ((repliesDeadlineTo != null) && (DateTime.TryParse(repliesDeadlineTo, out  var v4))) ? v4 : (DateTime?)null;
			_changePagingStylePublishDateDrFrom = ((publishDateDrFrom != null) && (DateTime.TryParse(publishDateDrFrom, out  var v5))) ? v5 : (DateTime?)null;
			_changePagingStylePublishDateDrTo = ((publishDateDrTo != null) && (DateTime.TryParse(publishDateDrTo, out  var v6))) ? v6 : (DateTime?)null;
			_changePagingStylePublishDateJoueFrom = ((publishDateJoueFrom != null) && (DateTime.TryParse(publishDateJoueFrom, out  var v7))) ? v7 : (DateTime?)null;
			_changePagingStylePublishDateJoueTo = ((publishDateJoueTo != null) && (DateTime.TryParse(publishDateJoueTo, out  var v8))) ? v8 : (DateTime?)null;
			_changePagingStyleEstimatedOpeningDateFrom = ((estimatedOpeningDateFrom != null) && (DateTime.TryParse(estimatedOpeningDateFrom, out  var v9))) ? v9 : (DateTime?)null;
			_changePagingStyleEstimatedOpeningDateTo = ((estimatedOpeningDateTo != null) && (DateTime.TryParse(estimatedOpeningDateTo, out  var v10))) ? v10 : (DateTime?)null;

			// Without model storage the fields are still set, but this method neither writes them
			// to the model nor updates the context URL. With storage on, the bound arguments reach
			// the model before UpdateCurrentContextUrl is called.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Init action return value wit duumy value
			ActionResult actionResult = new EmptyResult();
			
			//actions only on MAIN level are manageable by meta actions, therefore the check is made on the main name to keep the same base for execution action check
			if (HasCreditsToPerformAction("ContractNoticeManagement.ChangePagingStyle"))
			{
				// The internal action runs only when the before-action meta action returns true.
				// The after-action meta action then runs regardless of what the internal action
				// produced.
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					
					actionResult = ChangePagingStyleInternal();
					
					//invoke after action management meta action
					ExecuteAfterActionMetaAction("ChangePagingStyle");

					// Credits are recorded only after a successful action, under a key built from
					// ScreenCode plus the qualified action name, for example ScreenCode +
					// ".ContractNoticeManagement.ChangePagingStyle".
					if (IsActionSuccesful())
            			{					
            				CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.ChangePagingStyle", "ContractNoticeManagement","BusinessLine");
            			}
				}		
				else
				{
					//condition returned false - meta action failed!
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					
					// Ajax requests keep the EmptyResult set above. Only full-page requests
					// re-initialise the page elements and render the view with the current model.
					if (!Request.IsAjaxRequest())
					{
						//when execute before returns a false we need to load a view to the user to execute some processing
						InitializeElements();

						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// With insufficient credits, neither meta action nor the internal action runs.
				AddCreditsInsufficientMessage();

				// As in the meta-action failure branch, only non-Ajax requests get a rendered
				// view; Ajax requests return the empty result.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}
		
        /// <summary>
		/// In case that an action supports post or get, and execute post (not get) then it is possible to execute this action.
		/// This method deals with calling get action from post action.
		/// </summary>
        public System.Web.Mvc.ActionResult ChangePagingStyle()
        {
            // Calls the full overload with the Default perspective and null for all 26 remaining
            // arguments. When model storage is enabled, the binding step therefore writes null
            // into every search field, page number and paging setting it covers.
            return ChangePagingStyle(ContractNoticeManagementPerspectiveEnum.Default,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null);
        }
		
		/// <summary>
		/// Method that processesing only bounded arguments. Must be non abstract, as some actions do not necessary have bounded arguments.
		/// </summary>
		/// <remarks>
		/// This method needs to be virtual to support requesting static views for different perspective cases.
		/// </remarks>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Init action arguments
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			// Overwrites each listed model value unconditionally, so a null argument clears the
			// stored value instead of keeping the previous one. Model and SearchCriteria.Value
			// must be non-null, because every line dereferences them.
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.RequestReference.Value = _changePagingStyleRequestReference;
			Model.SearchCriteria.Value.RequestName.Value = _changePagingStyleRequestName;
			Model.SearchCriteria.Value.RequestDescription.Value = _changePagingStyleRequestDescription;
			Model.SearchCriteria.Value.MainCategory.Value = _changePagingStyleMainCategory;
			// MainCategoryText is stored on the model itself, while the category code above goes
			// into the search criteria.
			Model.MainCategoryText.Value = _changePagingStyleMainCategoryText;
			Model.SearchCriteria.Value.Region.Value = _changePagingStyleRegion;
			Model.SearchCriteria.Value.RequestStatus.Value = _changePagingStyleRequestStatus;
			Model.SearchCriteria.Value.Market.Value = _changePagingStyleMarket;
			// These date bounds receive the already-parsed nullable values, so text that failed to
			// parse in the action arrives here as null.
			Model.SearchCriteria.Value.PublishDateFrom.Value = _changePagingStylePublishDateFrom;
			Model.SearchCriteria.Value.PublishDateTo.Value = _changePagingStylePublishDateTo;
			Model.SearchCriteria.Value.RepliesDeadlineFrom.Value = _changePagingStyleRepliesDeadlineFrom;
			Model.SearchCriteria.Value.RepliesDeadlineTo.Value = _changePagingStyleRepliesDeadlineTo;
			Model.SearchCriteria.Value.PublishDateDrFrom.Value = _changePagingStylePublishDateDrFrom;
			Model.SearchCriteria.Value.PublishDateDrTo.Value = _changePagingStylePublishDateDrTo;
			Model.SearchCriteria.Value.PublishDateJoueFrom.Value = _changePagingStylePublishDateJoueFrom;
			Model.SearchCriteria.Value.PublishDateJoueTo.Value = _changePagingStylePublishDateJoueTo;
			Model.SearchCriteria.Value.EstimatedOpeningDateFrom.Value = _changePagingStyleEstimatedOpeningDateFrom;
			Model.SearchCriteria.Value.EstimatedOpeningDateTo.Value = _changePagingStyleEstimatedOpeningDateTo;
		}
	}
}
