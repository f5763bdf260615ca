namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Text;
	using System.Web;
	using System.Web.Mvc;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Menu;
	using Fenlalio.CommonLibrary.MvcLib.Validation;

	public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
	{
		/// <summary>
		/// Gets the delete hyper link.
		/// </summary>
		/// <returns>The redirect link string, containing all necessary parameters.</returns>
		protected virtual string GetDeleteHyperLink()
		{
			const string controllerActionMoniker = "Tendering/PageRedirectionManagementBulkAction/Delete";
			var hyperLink = new StringBuilder();
			hyperLink.Append(controllerActionMoniker);
			// Perspective is always written first with '?', so every optional parameter that
			// follows is joined with '&'. For example, a perspective of Bulk with page number 3
			// yields ".../Delete?Perspective=Bulk&PageNumber=3".
			hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			var isFirstArgumentAppended = false;
			// Search-criteria parameters are written only when both the criteria container and the
			// individual value exist; an absent value omits the key entirely rather than sending
			// it empty.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				// The value is formatted by its ToString and then URL-encoded.
				hyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
				isFirstArgumentAppended = false;
			}

			if (Model.PageNumber.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
				isFirstArgumentAppended = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				isFirstArgumentAppended = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				isFirstArgumentAppended = false;
			}

			if (Model.CurrentPagingStyle.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				isFirstArgumentAppended = false;
			}

			if (Model.DisplayAdvancedParams.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				isFirstArgumentAppended = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				isFirstArgumentAppended = false;
			}

			if (Model.SearchExecuted.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				isFirstArgumentAppended = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Id.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				hyperLink.AppendFormat("Id={0}", Model.SearchCriteria.Value.Id);
				isFirstArgumentAppended = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Title.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				hyperLink.AppendFormat("Title={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Title.ToString()));
				isFirstArgumentAppended = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ActiveFrom.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				// Dates are written in their default string form, which the Cancel action reads
				// back with DateTime.TryParse.
				hyperLink.AppendFormat("ActiveFrom={0}", Model.SearchCriteria.Value.ActiveFrom);
				isFirstArgumentAppended = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ActiveUntil.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				hyperLink.AppendFormat("ActiveUntil={0}", Model.SearchCriteria.Value.ActiveUntil);
				isFirstArgumentAppended = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Status.HasValue)
			{
				hyperLink.Append(isFirstArgumentAppended ? '?' : '&');
				hyperLink.AppendFormat("Status={0}", Model.SearchCriteria.Value.Status);
				isFirstArgumentAppended = false;
			}

			return hyperLink.ToString();
		}

		/// <summary>
		/// This action allows a user to cancel the bulk redirects update.
		/// </summary>
		/// <param name="perspective">[Optional| default value: Bulk] The user currently used perspective.</param>
		/// <param name="currentInitAction">[Optional] .</param>
		/// <param name="allWords2Search">[Optional] .</param>
		/// <param name="pageNumber">[Optional] .</param>
		/// <param name="startIdx">[Optional] .</param>
		/// <param name="endIdx">[Optional] .</param>
		/// <param name="currentPagingStyle">[Optional] .</param>
		/// <param name="displayAdvancedParams">[Optional] .</param>
		/// <param name="orderParam">[Optional] .</param>
		/// <param name="searchExecuted">[Optional] .</param>
		/// <param name="id">[Optional] .</param>
		/// <param name="title">[Optional] The user input value for the title of the redirect.</param>
		/// <param name="activeFrom">[Optional] The user input value for the activeFrom of the redirect.</param>
		/// <param name="activeUntil">[Optional] The user input value for the activeUntil of the redirect.</param>
		/// <param name="status">[Optional] The user input value for the status of the redirect.</param>
		/// <returns>One of the following: Input view, redirection or plain output.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel(
			PageRedirectionManagementBulkActionPerspectiveEnum? perspective,
			PageRedirectionManagementBulkActionInitActionEnum? currentInitAction,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			SearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			long? id,
			string title,
			string activeFrom,
			string activeUntil,
			RedirectionStatusDataContract? status)
		{
			// Indicates the value provided for the perspective argument.
			_currentPerspective = perspective;

			// Store all values from the query string that aren't bound to the function call.
			_cancelAllWords2Search = allWords2Search;
			_cancelPageNumber = pageNumber;
			_cancelStartIdx = startIdx;
			_cancelEndIdx = endIdx;
			_cancelCurrentPagingStyle = currentPagingStyle;
			_cancelDisplayAdvancedParams = displayAdvancedParams;
			_cancelOrderParam = orderParam;
			_cancelSearchExecuted = searchExecuted;
			_cancelId = id;
			_cancelTitle = title;

			// TryParse uses the current culture; a missing or unparseable date leaves the filter
			// null instead of failing the request, so a bad ActiveFrom value simply drops that
			// criterion.
			if (DateTime.TryParse(activeFrom, out var activeFromTmp))
			{
				_cancelActiveFrom = activeFromTmp;
			}
			else
			{
				_cancelActiveFrom = null;
			}

			// Same rule as ActiveFrom: an unparseable or absent ActiveUntil becomes null rather
			// than an error.
			if (DateTime.TryParse(activeUntil, out var activeUntilTmp))
			{
				_cancelActiveUntil = activeUntilTmp;
			}
			else
			{
				_cancelActiveUntil = null;
			}

			_cancelStatus = status;

			// If we're going to be storing the model, we should create it here.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// Without an explicit perspective the model falls back to Bulk, matching the
				// documented default.
				Model = new PageRedirectionManagementBulkActionModel(
					fromAction: PageRedirectionManagementBulkActionInitActionEnum.Cancel,
					fromPerspective: _currentPerspective.HasValue
						? (PageRedirectionManagementBulkActionPerspectiveEnum)_currentPerspective
						: PageRedirectionManagementBulkActionPerspectiveEnum.Bulk);
				AfterModelInstanciation();
				InitializeModelAttributes();
				// Bound arguments must be applied before SetModelDefaultValues so that defaults
				// only fill gaps and never overwrite values the caller supplied.
				ProcessCancelBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			// If the model is not meant to be stored, but it was still not previously initialized, make sure
			// we have an empty version of it.
			if (!ModelStorageEnabled && Model == null)
			{
				// The non-stored path applies the same Bulk default before initializing the model.
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = PageRedirectionManagementBulkActionPerspectiveEnum.Bulk;
				}

				_currentInitAction = PageRedirectionManagementBulkActionInitActionEnum.Cancel;
				// ProcessCancelBoundArguments is passed so the freshly initialized model still
				// receives the query-string values, keeping the same priority as the stored-model
				// path.
				InitializeModel(true, ProcessCancelBoundArguments);

				// The page title is resolved from the screen's label, with "Page Redirection Bulk
				// Action" as the sentence key.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Page Redirection Bulk Action"));
			}

			// Stays an EmptyResult when a check fails on an AJAX request, so the client gets no
			// markup, only the queued message.
			var result = (ActionResult)new EmptyResult();
			// The credit check comes before any hook, so an out-of-credit user never triggers
			// before-action side effects.
			if (HasCreditsToPerformAction($"PageRedirectionManagementBulkAction.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					// After hooks run only when CancelInternal was actually reached; a refused
					// before-hook skips both the action and the after-hook.
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					// Credits are charged only when the action reports success, so a failed cancel
					// costs nothing.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.PageRedirectionManagementBulkAction.Cancel", "PageRedirectionManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!(Request.IsAjaxRequest()))
					{
						// Elements must be initialized before rendering the input view, since the
						// view is shown without the action having run.
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
	
			else
			{
				AddCreditsInsufficientMessage();
				if (!(Request.IsAjaxRequest()))
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Sets all necessary values from the bound function arguments to the model, as specified by the view
		/// parameters.
		/// 
		/// Please note that this method is always executed before setting the default values, to ensure the
		/// invariant that bound values have the highest priority is always kept.
		/// </summary>
		protected virtual void ProcessCancelBoundArguments()
		{
			// Each assignment goes through the nested Value wrappers, so Model.SearchCriteria must
			// already be populated before this runs.
			Model.SearchCriteria.Value.AllWords2Search.Value = _cancelAllWords2Search;
			Model.PageNumber.Value = _cancelPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _cancelStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _cancelEndIdx;
			Model.CurrentPagingStyle.Value = _cancelCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _cancelDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _cancelOrderParam;
			Model.SearchExecuted.Value = _cancelSearchExecuted;
			Model.SearchCriteria.Value.Id.Value = _cancelId;
			Model.SearchCriteria.Value.Title.Value = _cancelTitle;
			Model.SearchCriteria.Value.ActiveFrom.Value = _cancelActiveFrom;
			Model.SearchCriteria.Value.ActiveUntil.Value = _cancelActiveUntil;
			Model.SearchCriteria.Value.Status.Value = _cancelStatus;
		}
	}
}
