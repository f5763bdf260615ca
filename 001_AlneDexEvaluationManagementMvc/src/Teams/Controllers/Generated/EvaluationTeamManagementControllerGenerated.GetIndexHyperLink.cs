/*
 * Builds the return link and the page and package identifiers for the evaluation team management
 * screen, and handles two list actions: changing the paging style and going to a result page. Both
 * actions follow the same path: store the bound request values in fields, copy them into the model
 * (into the stored model directly, or through InitializeModel's callback when no model exists
 * yet), then check credits and before-action hooks before running the matching Internal method.
 * GetIndexHyperLink rebuilds the Index URL from the same model values the actions fill in, so the
 * link reflects the current search, paging and ordering state.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Extentions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Filters;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Conversions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security.Interfaces;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utility;
using Fenlalio.CommonLibrary.Common.Messages.Models.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ProxyParams;

using Fenlalio.BI.MvcLib.Models;

using Fenlalio.ReferenceData.Services.Contracts.Data;
using Fenlalio.ReferenceData.Services.Contracts.ProxyParams;

using AlneDex.EvaluationManagement.Mvc.Teams.Models;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.ProxyParams;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.MarketplaceSupport;


namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
	public abstract partial class EvaluationTeamManagementControllerGenerated: EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
	{

		//Init methods

		protected virtual string GetIndexHyperLink()
		{
			// The query always starts with the Perspective pair, and each later block adds one
			// more pair only when its value is present. Search criteria values need both the
			// SearchCriteria wrapper and the inner value to report HasValue. Only the free-text
			// values AllWords2Search and Name are URL-encoded; numeric, boolean and enum values
			// are formatted as they are.
			var uri = new System.Text.StringBuilder();
			uri.Append("Teams/EvaluationTeamManagement/Index");
			uri.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			var argsStarted = false;
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				uri.Append(argsStarted ? '?' : '&');
				// Encoding keeps spaces, '&' or '=' typed into the search box from breaking the
				// query string.
				uri.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
				argsStarted = false;
			}
			if (Model.PageNumber.HasValue)
			{
				uri.Append(argsStarted ? '?' : '&');
				uri.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
				argsStarted = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				uri.Append(argsStarted ? '?' : '&');
				uri.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
				argsStarted = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				uri.Append(argsStarted ? '?' : '&');
				uri.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
				argsStarted = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				uri.Append(argsStarted ? '?' : '&');
				uri.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
				argsStarted = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				uri.Append(argsStarted ? '?' : '&');
				uri.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
				argsStarted = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				uri.Append(argsStarted ? '?' : '&');
				uri.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
				argsStarted = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				uri.Append(argsStarted ? '?' : '&');
				uri.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
				argsStarted = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				uri.Append(argsStarted ? '?' : '&');
				uri.AppendFormat("{0}={1}", "Name", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.Value));
				argsStarted = false;
			}
			// For a model where only PageNumber is set, the result is the Index path with the
			// Perspective pair followed by a single PageNumber pair; unset values add nothing.
			return uri.ToString();
		}

		protected override string GetHyperLink()
		{
			// The result stays null when there is no model or the model was initialised for an
			// action other than Index, so only Index gets a generated link.
			string uri = null;

			if (Model != null && Model.InitAction == EvaluationTeamManagementInitActionEnum.Index)
			{
				uri = GetIndexHyperLink();
			}

			return uri;
		}

		protected override bool IsMvcManagement()
		{
			return true;
		}

		protected override string GetPageId()
		{
			// A perspective that is neither Default nor LastModified leaves the id null.
			string pageId = null;

			if(Model != null)
			{
				if (Model.CurrentPerspective == EvaluationTeamManagementPerspectiveEnum.Default)
				{
					pageId = "25000340";
				}
				else if (Model.CurrentPerspective == EvaluationTeamManagementPerspectiveEnum.LastModified)
				{
					pageId = "25000359";
				}
			}
			else
			{
				// With no model yet, the Default perspective's page id is used.
				pageId = "25000340";
			}

			return pageId;
		}

		protected override string GetPackageId()
		{
			// Unlike GetPageId, a missing model gives a null package id rather than the Default
			// one.
			string packageId = null;

			if (Model != null)
			{
				if (Model.CurrentPerspective == EvaluationTeamManagementPerspectiveEnum.Default)
				{
					packageId = "teams.25000340";
				}
				else if (Model.CurrentPerspective == EvaluationTeamManagementPerspectiveEnum.LastModified)
				{
					packageId = "teams.25000359";
				}
			}

			return packageId;
		}

		//Manage methods

		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(EvaluationTeamManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EvaluationTeamSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
		{
			// The arguments are kept in fields because ProcessChangePagingStyleBoundArguments
			// reads them later, either right away or as a callback from InitializeModel.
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

			if (ModelStorageEnabled)
			{
				// With model storage on, the bound values overwrite the stored model before the
				// context URL is refreshed, so the URL is rebuilt from the new values.
				ProcessChangePagingStyleBoundArguments();

				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null )
			{
				if(_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}

				// The callback lets InitializeModel apply the request values once the new model
				// exists; ProcessChangePagingStyleBoundArguments cannot run before that because it
				// writes into Model.
				InitializeModel(false, () => ProcessChangePagingStyleBoundArguments());

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Team Management"));
			}

			// EmptyResult is what an AJAX request gets when the credit check or the before-action
			// hook fails, since only non-AJAX requests render the view in those branches.
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("EvaluationTeamManagement.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");

					// Credits are charged only after both the action and its after-action hook
					// have run and the action reported success.
					if (IsActionSuccesful())
					{
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationTeamManagement.ChangePagingStyle", "EvaluationTeamManagement", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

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

		public ActionResult ChangePagingStyle()
		{
			// Equivalent to a call where every value besides the perspective is null, so the
			// bound-argument step sets each of those model values to null.
			return ChangePagingStyle(EvaluationTeamManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Assigns every field, including nulls, so values missing from the request clear what the
		/// model held. Model and its SearchCriteria value must already exist when this runs.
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
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
		}

		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(EvaluationTeamManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EvaluationTeamSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
		{
			// Same argument handling as ChangePagingStyle, stored in this action's own fields so
			// the two actions never share bound values.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageName = name;

			if (ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();

				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null )
			{
				if(_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}

				// Unlike ChangePagingStyle, this action sets AvoidCallingInitTransaction before
				// building a new model.
				AvoidCallingInitTransaction = true;

				InitializeModel(false, () => ProcessResultListGoToPageBoundArguments());

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Team Management"));
			}

			ActionResult result = new EmptyResult();
			// The credit key, the hook names and the credited view action name all use
			// "ResultListGoToPage", so they must be changed together.
			if(HasCreditsToPerformAction("EvaluationTeamManagement.ResultListGoToPage"))
			{
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");

					if (IsActionSuccesful())
					{
                        // The credited action name is the screen code joined to the controller and
                        // action names with dots.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationTeamManagement.ResultListGoToPage", "EvaluationTeamManagement", "EvaluationManagement");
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
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		public ActionResult ResultListGoToPage()
		{
			// The parameterless form uses the Default perspective and null for every other value,
			// just like ChangePagingStyle's parameterless form.
			return ResultListGoToPage(EvaluationTeamManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Mirrors ProcessChangePagingStyleBoundArguments field for field and has the same
		/// requirement that Model and SearchCriteria already exist; a new model value needs to be
		/// added to both methods and to GetIndexHyperLink.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
		}

	}
}
