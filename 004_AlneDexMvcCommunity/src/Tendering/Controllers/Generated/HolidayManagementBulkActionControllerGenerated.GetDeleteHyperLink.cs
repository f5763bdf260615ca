/*
 * Builds the query-string link for the bulk Delete view of the holiday management screen, maps the
 * current perspective to page and package identifiers, and handles two GET/POST actions that
 * rebind search and paging state. GetHyperLink produces a link only when the model's init action
 * is Delete, and hands the work to GetDeleteHyperLink, which writes out whichever search, paging
 * and display values are present. ChangePagingStyle and ResultListGoToPage follow one flow: they
 * store the raw request arguments in per-action fields, normalise them, copy them onto the model
 * when model storage is enabled, and then run credit and before/after meta-action checks around
 * the internal handler.
 */
using System;
using System.Web.Mvc;
using System.Text;
using System.Net.Mail;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionModel>
	{
		#region methods

		/// <summary>
		/// Starts with the relative Delete route and the Perspective parameter, then appends one
		/// name=value pair for each optional model value whose HasValue is true, in a fixed order.
		/// Values that are absent are left out rather than sent empty. For example, a Default
		/// perspective with nothing else set gives
		/// "Tendering/HolidayManagementBulkAction/Delete?Perspective=Default".
		/// </summary>
		protected virtual string GetDeleteHyperLink()
		{
			StringBuilder link = new StringBuilder();
			link.Append("Tendering/HolidayManagementBulkAction/Delete");
			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// isFirst starts false because the '?' was already written together with Perspective,
			// so each later pair is joined with '&'.
			bool isFirst = false;

			// SearchCriteria is checked before its inner member because the inner values are read
			// through SearchCriteria.Value.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				// The search words are URL-encoded so that '&' or '=' in them cannot split into
				// extra query parameters.
				link.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
				isFirst = false;
			}
			if (Model.PageNumber.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				link.AppendFormat("PageNumber={0}", Model.PageNumber);
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				link.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				link.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				isFirst = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				link.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				isFirst = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				link.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				link.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				isFirst = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				link.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublicHolidayId.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				link.AppendFormat("PublicHolidayId={0}", Model.SearchCriteria.Value.PublicHolidayId);
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				// Name and CountryCode are converted to strings and URL-encoded like the search
				// words; the numeric, boolean and date values are appended as they format.
				link.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CountryCode.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				link.AppendFormat("CountryCode={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.CountryCode)));
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublisDateTo.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				link.AppendFormat("PublisDateTo={0}", Model.SearchCriteria.Value.PublisDateTo);
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ModificationDateFrom.HasValue)
			{
				link.Append(isFirst ? '?' : '&');
				link.AppendFormat("ModificationDateFrom={0}", Model.SearchCriteria.Value.ModificationDateFrom);
				isFirst = false;
			}
			return link.ToString();
		}

		/// <summary>
		/// Returns null when there is no model and for any init action other than Delete, so
		/// callers must handle a null link.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if (Model != null && Model.InitAction == HolidayManagementBulkActionInitActionEnum.Delete)
			{
				hyperLink = GetDeleteHyperLink();
			}
			return hyperLink;
		}

		/// <summary>
		/// Without a model this falls back to the Default perspective's id. With a model whose
		/// perspective is neither Default nor Delete, it returns null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == HolidayManagementBulkActionPerspectiveEnum.Default)
				{
					pageId = "12003903";
				}
				else if (Model.CurrentPerspective == HolidayManagementBulkActionPerspectiveEnum.Delete)
				{
					pageId = "12003912";
				}
			}
			else
			{
				pageId = "12003903";
			}
			return pageId;
		}

		/// <summary>
		/// Maps perspectives like GetPageId but with a "tendering." prefix, and it returns null
		/// when there is no model instead of falling back.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == HolidayManagementBulkActionPerspectiveEnum.Default)
				{
					packageId = "tendering.12003903";
				}
				else if (Model.CurrentPerspective == HolidayManagementBulkActionPerspectiveEnum.Delete)
				{
					packageId = "tendering.12003912";
				}
			}
			return packageId;
		}

		/// <summary>
		/// Takes the full search and paging state as loose request values, so the page is rebuilt
		/// under a new paging style with every filter bound again.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(HolidayManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, HolidayIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicHolidayId, string name, string countryCode, string publisDateTo, string modificationDateFrom)
		{
			// The arguments are first kept in fields so that
			// ProcessChangePagingStyleBoundArguments can read them once the checks below decide
			// whether the model is updated.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStylePublicHolidayId = publicHolidayId;
			_changePagingStyleName = name;
			// An empty country code counts as no value and is stored as null.
			_changePagingStyleCountryCode = string.IsNullOrEmpty(countryCode) ? null : countryCode;

			DateTime parsedPublisDateTo;
			// DateTime.TryParse uses the current culture. Null, empty or unparseable text leaves
			// the date null instead of raising an error.
			if (DateTime.TryParse(publisDateTo, out parsedPublisDateTo))
			{
				_changePagingStylePublisDateTo = parsedPublisDateTo;
			}
			else
			{
				_changePagingStylePublisDateTo = null;
			}

			DateTime parsedModificationDateFrom;
			if (DateTime.TryParse(modificationDateFrom, out parsedModificationDateFrom))
			{
				_changePagingStyleModificationDateFrom = parsedModificationDateFrom;
			}
			else
			{
				_changePagingStyleModificationDateFrom = null;
			}

			// Bound arguments reach the model only when model storage is enabled. The context URL
			// is refreshed after the model changes so that it carries the new state.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			// Credits are checked first, then the before meta-action decides whether the internal
			// handler runs. The view action is credited only after the after meta-action has run
			// and the action reports success.
			if (HasCreditsToPerformAction("HolidayManagementBulkAction.ChangePagingStyle"))
			{
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HolidayManagementBulkAction.ChangePagingStyle", "HolidayManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// An Ajax request gets the EmptyResult with only the message added; a full
					// request rebuilds the elements and returns the view.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Too few credits leads to the same fallback as a failed before meta-action, with
				// a different message.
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
		/// Copies every stored argument onto the wrapped model values, nulls included, so a value
		/// missing from the request clears the one held before.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.PublicHolidayId.Value = _changePagingStylePublicHolidayId;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.CountryCode.Value = _changePagingStyleCountryCode;
			Model.SearchCriteria.Value.PublisDateTo.Value = _changePagingStylePublisDateTo;
			Model.SearchCriteria.Value.ModificationDateFrom.Value = _changePagingStyleModificationDateFrom;
		}

		/// <summary>
		/// Uses the same flow as ChangePagingStyle, but with its own argument fields and its own
		/// credit and meta-action keys. Only _currentPerspective is shared between the two actions.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(HolidayManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, HolidayIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicHolidayId, string name, string countryCode, string publisDateTo, string modificationDateFrom)
		{
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPagePublicHolidayId = publicHolidayId;
			_resultListGoToPageName = name;
			// As in ChangePagingStyle, an empty country code is stored as null.
			_resultListGoToPageCountryCode = string.IsNullOrEmpty(countryCode) ? null : countryCode;

			DateTime parsedPublisDateTo;
			// A date that fails to parse under the current culture is stored as null.
			if (DateTime.TryParse(publisDateTo, out parsedPublisDateTo))
			{
				_resultListGoToPagePublisDateTo = parsedPublisDateTo;
			}
			else
			{
				_resultListGoToPagePublisDateTo = null;
			}

			DateTime parsedModificationDateFrom;
			if (DateTime.TryParse(modificationDateFrom, out parsedModificationDateFrom))
			{
				_resultListGoToPageModificationDateFrom = parsedModificationDateFrom;
			}
			else
			{
				_resultListGoToPageModificationDateFrom = null;
			}

			// The model is updated and the context URL refreshed only when model storage is
			// enabled.
			if (ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			// The credit key, the meta-action name and the credited screen action all use the
			// ResultListGoToPage suffix, so they are counted apart from paging-style changes.
			if (HasCreditsToPerformAction("HolidayManagementBulkAction.ResultListGoToPage"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = ResultListGoToPageInternal();
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HolidayManagementBulkAction.ResultListGoToPage", "HolidayManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Too few credits adds its message, and only a full request gets the rebuilt view.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			// The result is still EmptyResult for an Ajax request that fails either check.
			return result;
		}

		#endregion
	}
}
