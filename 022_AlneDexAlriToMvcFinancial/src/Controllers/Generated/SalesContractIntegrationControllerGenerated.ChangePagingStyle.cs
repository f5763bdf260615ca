/*
 * Builds the Index link and the page and package identifiers for the sales contract integration
 * screen, and handles the ChangePagingStyle action. The action first stores its arguments in
 * controller fields. ProcessChangePagingStyleBoundArguments then copies them onto the model's
 * search criteria and paging values. It runs either directly, when model storage is enabled, or as
 * the callback passed to InitializeModel. After a credit check and a before-action hook,
 * ChangePagingStyleInternal produces the result, and GetIndexHyperLink can turn the same model
 * values back into an Index query string.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.JavaScriptStore;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Common.Types.Identity;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.AsyncExecution.Client;
using Fenlalio.CommonLibrary.MvcLib.AsyncExecution.Client.Models;
using Fenlalio.CommonLibrary.Common.Registry;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.MvcLib.AuthorizationTypes;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Services.Contracts.Financial;
using AlneDex.AlriTo.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.AlriTo.Mvc.Financial.Controllers;
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase <SalesContractIntegrationModel>
	{

		#region ChangePagingStyle

		/// <summary>
		/// Index hyperlink for AJAX hyperlink generation or page redirections
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			// Each parameter is appended only when its model value is present, so an absent filter
			// leaves no empty name=value pair in the link.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Financial/SalesContractIntegration/Index");
			// Perspective is always written first and opens the query with '?', which is why
			// isFirst starts false and every later parameter is joined with '&'; for example, the
			// LastModified perspective alone gives
			// Financial/SalesContractIntegration/Index?Perspective=LastModified.
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool isFirst = false;
			// Search criteria members are only read when the criteria wrapper itself has a value,
			// so the nested .Value access never runs on an empty wrapper.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				// Values are written with their default string form and URL-encoded, so search
				// text holding '&', '=' or spaces stays within its own parameter.
				sb.AppendFormat("{0}={1}", "AllWords2Search", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				isFirst = false;
			}
			if (Model.PageNumber.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				// Paging, flag, order and date values are written in whatever string form the
				// model values produce, without URL encoding.
				sb.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
				isFirst = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
				isFirst = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
				isFirst = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				// Reference and State are free text like AllWords2Search and go through the same
				// encoding.
				sb.AppendFormat("{0}={1}", "Reference", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Reference)));
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("{0}={1}", "State", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.State)));
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreatedFrom.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("{0}={1}", "CreatedFrom", Model.SearchCriteria.Value.CreatedFrom);
				isFirst = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreatedTo.HasValue)
			{
				sb.Append(isFirst ? '?' : '&');
				sb.AppendFormat("{0}={1}", "CreatedTo", Model.SearchCriteria.Value.CreatedTo);
				isFirst = false;
			}

			return sb.ToString();
		}

		protected override string GetHyperLink()
		{
			// Only the Index init action produces a link; any other init action, or a null model,
			// yields null.
			string hyperlink = null;
			if (Model != null)
			{
				if (Model.InitAction == SalesContractIntegrationInitActionEnum.Index)
				{
					hyperlink = GetIndexHyperLink();
				}
			}
			return hyperlink;
		}

		protected override bool IsMvcManagement()
		{
			return true;
		}

		#region Management actions and indexes

		protected override string GetPageId()
		{
			// The page id depends on the current perspective. A null model falls back to the
			// Default perspective's id, while a model whose perspective matches none of the three
			// checks yields null; at most one of the independent checks can match.
			string value = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == SalesContractIntegrationPerspectiveEnum.Default)
				{
					value = "28000040";
				}

				if (Model.CurrentPerspective == SalesContractIntegrationPerspectiveEnum.LastModified)
				{
					value = "28000059";
				}

				if (Model.CurrentPerspective == SalesContractIntegrationPerspectiveEnum.All)
				{
					value = "28000068";
				}
			}
			else
			{
				value = "28000040";
			}
			return value;
		}

		protected override string GetPackageId()
		{
			// Uses the same perspective mapping as GetPageId with a financial prefix, except that
			// a null model gives null here rather than the Default id.
			string value = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == SalesContractIntegrationPerspectiveEnum.Default)
				{
					value = "financial.28000040";
				}

				if (Model.CurrentPerspective == SalesContractIntegrationPerspectiveEnum.LastModified)
				{
					value = "financial.28000059";
				}

				if (Model.CurrentPerspective == SalesContractIntegrationPerspectiveEnum.All)
				{
					value = "financial.28000068";
				}
			}
			return value;
		}


		/// <summary>
		/// Reachable by GET or POST; the two date filters arrive as strings and are parsed below,
		/// while MVC binds the other arguments directly.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(SalesContractIntegrationPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string state, string createdFrom, string createdTo)
		{
			// Arguments are parked in fields first because the model may not exist yet;
			// ProcessChangePagingStyleBoundArguments reads them later, either straight away or
			// from inside InitializeModel.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleReference = reference;
			_changePagingStyleState = state;
			DateTime tryParseValue12;
			// TryParse uses the current culture; a null, empty or unparseable string such as "abc"
			// clears the filter to null instead of raising an error.
			if (DateTime.TryParse(createdFrom, out tryParseValue12))
			{
				_changePagingStyleCreatedFrom = tryParseValue12;
			}
			else
			{
				_changePagingStyleCreatedFrom = null;
			}
			DateTime tryParseValue13;
			if (DateTime.TryParse(createdTo, out tryParseValue13))
			{
				_changePagingStyleCreatedTo = tryParseValue13;
			}
			else
			{
				_changePagingStyleCreatedTo = null;
			}
			// Model must already be set here, because the bound-argument step dereferences it
			// without a null check; the arguments are applied before the context URL is refreshed.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Without storage, a model is built only when none exists. Passing
			// ProcessChangePagingStyleBoundArguments as a callback lets InitializeModel apply the
			// arguments during setup, and the page name label is set afterwards.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sales Contract Integration"));
			}

			ActionResult result = new EmptyResult();
			// The credit check comes first. ChangePagingStyleInternal runs only when both the
			// credit check and the before-action hook pass, and the view credit is recorded only
			// if the action reports success.
			if (HasCreditsToPerformAction("SalesContractIntegration.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					// Action execution
					result = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SalesContractIntegration.ChangePagingStyle", "SalesContractIntegration", "AlriTo");
					}
				} // Execute Before Action
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// On failure an AJAX request gets the initial EmptyResult with only the queued
					// message, while a normal request re-renders the full view with the model.
					if (!AjaxRequestExtensions.IsAjaxRequest(Request))
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!AjaxRequestExtensions.IsAjaxRequest(Request))
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}


		public ActionResult ChangePagingStyle()
		{
			// Calls the full overload with the Default perspective and every filter and paging
			// value null, so when a stored model exists those nulls overwrite its earlier values.
			return ChangePagingStyle(SalesContractIntegrationPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		#endregion

		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Every value is assigned unconditionally, so a null argument clears the matching
			// model value, and Model and its SearchCriteria value must be non-null. Perspective is
			// not copied here; it stays in _currentPerspective.
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = _changePagingStyleReference;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
			Model.SearchCriteria.Value.CreatedFrom.Value = _changePagingStyleCreatedFrom;
			Model.SearchCriteria.Value.CreatedTo.Value = _changePagingStyleCreatedTo;
		}
		#endregion

	}

}
