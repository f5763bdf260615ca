/*
 * Handles two list actions on a rides search screen. ResultListGoToPage copies its request
 * arguments into per-action fields, parsing the two dates and normalizing the category code on the
 * way. It then moves those fields into the model, either at once when model storage is enabled or
 * through a callback passed to InitializeModel when no model exists yet. Both actions pass the
 * same credit and before-action checks before running their internal method, and charge credits
 * only when the action succeeds. The parameterless overloads forward with the Default perspective.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;

using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Attributes;

using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class PublicOperationsRidesManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
	{
		/// <summary>
		/// Writes the change-paging-style fields into Model and its SearchCriteria. Model and
		/// SearchCriteria.Value must already be non-null when this runs, or the first assignment
		/// throws a NullReferenceException.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria					.Value.StartIdx				.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria					.Value.EndIdx				.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria					.Value.OrderParam			.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria					.Value.PublicOperationName			.Value = _changePagingStylePublicOperationName;
			Model.SearchCriteria					.Value.POCompanyCode			.Value = _changePagingStylePOCompanyCode;
			// The code-text values go onto Model itself rather than into SearchCriteria, so they
			// sit next to the criteria object and not inside it.
			Model.POCompanyCodeText.Value = _changePagingStylePOCompanyCodeText;
			Model.SearchCriteria					.Value.Name			.Value = _changePagingStyleName;
			Model.SearchCriteria					.Value.Description			.Value = _changePagingStyleDescription;
			Model.SearchCriteria					.Value.PublishDateFrom			.Value = _changePagingStylePublishDateFrom;
			Model.SearchCriteria					.Value.PublishDateTo			.Value = _changePagingStylePublishDateTo;
			Model.SearchCriteria					.Value.RideCompanyCode			.Value = _changePagingStyleRideCompanyCode;
			Model.RideCompanyCodeText.Value = _changePagingStyleRideCompanyCodeText;
			Model.SearchCriteria					.Value.CategoryCode			.Value = _changePagingStyleCategoryCode;
		}
		
		/// <summary>
		/// Accepts both GET and POST. The two dates arrive as strings so that bad input can be
		/// turned into null below instead of failing model binding.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(PublicOperationsRidesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicOperationName, string pOCompanyCode, string pOCompanyCodeText, string name, string description, string publishDateFrom, string publishDateTo, string rideCompanyCode, string rideCompanyCodeText, string categoryCode)
		{
			// The perspective is stored before any model work, so the initialization below sees
			// the requested value.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPagePublicOperationName = publicOperationName;
			_resultListGoToPagePOCompanyCode = pOCompanyCode;
			_resultListGoToPagePOCompanyCodeText = pOCompanyCodeText;
			_resultListGoToPageName = name;
			_resultListGoToPageDescription = description;
			DateTime tmpResultListGoToPagePublishDateFrom;
			// DateTime.TryParse uses the current culture and returns false for null or unreadable
			// text. For example, "abc" leaves the field null rather than raising an error.
			if(DateTime.TryParse(publishDateFrom, out tmpResultListGoToPagePublishDateFrom))
			{
				_resultListGoToPagePublishDateFrom = tmpResultListGoToPagePublishDateFrom;
			}
			else
			{
				_resultListGoToPagePublishDateFrom = null;
			}
			DateTime tmpResultListGoToPagePublishDateTo;
			if(DateTime.TryParse(publishDateTo, out tmpResultListGoToPagePublishDateTo))
			{
				_resultListGoToPagePublishDateTo = tmpResultListGoToPagePublishDateTo;
			}
			else
			{
				_resultListGoToPagePublishDateTo = null;
			}
			_resultListGoToPageRideCompanyCode = rideCompanyCode;
			_resultListGoToPageRideCompanyCodeText = rideCompanyCodeText;
			// An empty category code becomes null, so "" and a missing value end up the same in
			// the criteria. The other string arguments are stored exactly as received.
			_resultListGoToPageCategoryCode = String.IsNullOrEmpty(categoryCode) ? null : categoryCode;
			// With storage enabled, the arguments are applied straight to the current Model and
			// the context URL is refreshed to match the new state.
			if (ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
			}
			// When no model exists yet, one is built. ProcessResultListGoToPageBoundArguments is
			// passed as the callback, so the request arguments become part of the freshly
			// initialized model.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				// This flag is set only on this path before InitializeModel. ResetSearchAjax
				// initializes without setting it.
				AvoidCallingInitTransaction = true;
				InitializeModel(false, ProcessResultListGoToPageBoundArguments, null);
				// CurrentPageName is set after initialization, from the screen-label lookup for
				// this ScreenCode.
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Public Operations Rides"));
			}
			// This EmptyResult is what an Ajax request gets back when the credit check or the
			// before-action check fails.
			var result = new EmptyResult() as ActionResult;
			// Credits are checked under the "controller.action" key. They are charged under the
			// same key prefixed with ScreenCode, and only after a successful action.
			if (HasCreditsToPerformAction("PublicOperationsRidesManagement.ResultListGoToPage"))
			{
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					// The after-action meta action runs only once the before-action check has
					// passed and the internal action has returned.
					result = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationsRidesManagement.ResultListGoToPage", "PublicOperationsRidesManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					// Non-Ajax callers get the full view re-rendered with the failure message.
					// InitializeElements must run first so the view has its elements.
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
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				result = View(ViewName, Model);
				}
			}
		return result;
		}

		/// <summary>
		/// Passes the Default perspective plus 18 nulls. Both dates therefore parse to null, and
		/// every search, paging and display value bound into the model is cleared.
		/// </summary>
		public ActionResult ResultListGoToPage()
		{
			return ResultListGoToPage(PublicOperationsRidesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		
		/// <summary>
		/// Mirrors the change-paging-style copy, but for the go-to-page fields. It is called
		/// directly when storage is enabled and as the InitializeModel callback otherwise.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			Model.SearchCriteria					.Value.AllWords2Search			.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria					.Value.StartIdx				.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria					.Value.EndIdx				.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria					.Value.OrderParam			.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria					.Value.PublicOperationName			.Value = _resultListGoToPagePublicOperationName;
			Model.SearchCriteria					.Value.POCompanyCode			.Value = _resultListGoToPagePOCompanyCode;
			Model.POCompanyCodeText.Value = _resultListGoToPagePOCompanyCodeText;
			Model.SearchCriteria					.Value.Name			.Value = _resultListGoToPageName;
			Model.SearchCriteria					.Value.Description			.Value = _resultListGoToPageDescription;
			Model.SearchCriteria					.Value.PublishDateFrom			.Value = _resultListGoToPagePublishDateFrom;
			Model.SearchCriteria					.Value.PublishDateTo			.Value = _resultListGoToPagePublishDateTo;
			Model.SearchCriteria					.Value.RideCompanyCode			.Value = _resultListGoToPageRideCompanyCode;
			Model.RideCompanyCodeText.Value = _resultListGoToPageRideCompanyCodeText;
			Model.SearchCriteria					.Value.CategoryCode			.Value = _resultListGoToPageCategoryCode;
		}
		
		/// <summary>
		/// Takes only the perspective, so there is nothing to bind. The model is initialized with
		/// no callback.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(PublicOperationsRidesManagementPerspectiveEnum? perspective)
		{
			_currentPerspective = perspective;
			// Unlike ResultListGoToPage, nothing is applied to an existing stored model here.
			// ResetSearchAjaxInternal works on the model as it stands.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, null, null);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Public Operations Rides"));
			}
			var result = new EmptyResult() as ActionResult;
			if (HasCreditsToPerformAction("PublicOperationsRidesManagement.ResetSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationsRidesManagement.ResetSearchAjax", "PublicOperationsRidesManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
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
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Forwards with the Default perspective.
		/// </summary>
		public ActionResult ResetSearchAjax()
		{
			return ResetSearchAjax(PublicOperationsRidesManagementPerspectiveEnum.Default);
		}
   	}
}
