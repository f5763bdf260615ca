/*
 * Handles the bulk-action screen's search and paging state in a controller partial, and the
 * request that changes the paging style. ProcessActivateBoundArguments copies the stored Activate
 * arguments into the model. GetActivateHyperLink turns the model back into an Activate URL query,
 * and GetHyperLink uses it only when InitAction is None. GetPageId and GetPackageId map the
 * current perspective to fixed identifiers. ChangePagingStyle stores its arguments in fields,
 * binds them to a stored or newly built model, and then runs the action behind a credit check and
 * the before-action and after-action hooks.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Generated class for BusinessLineManagementController.
    /// </summary>
	public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementBulkActionModel>
	{
		/// <summary>
		/// Updates the bounded arguments.
		/// </summary>
		protected virtual void ProcessActivateBoundArguments()
		{
			// Copies each _activate field into the matching model value and overwrites what the
			// model held, so the model mirrors the arguments of the last Activate request.
			Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
			Model.PageNumber.Value = _activatePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
			Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
			Model.SearchExecuted.Value = _activateSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _activateName;
			Model.SearchCriteria.Value.State.Value = _activateState;
			Model.SearchCriteria.Value.CatalogVersion.Value = _activateCatalogVersion;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _activateCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _activateCreateDateTo;
		}
		/// <summary>
		/// Gets the  page hyperlink.
		/// </summary>
		protected virtual string GetActivateHyperLink()
		{
			var sb = new System.Text.StringBuilder();
			sb.Append("ProcedureProfile/ProcedureTypeValidationCatalogManagementBulkAction/Activate");
			// Perspective is always written first with '?', so each optional parameter after it is
			// joined with '&'.
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// firstParameter starts false and is never set to true, so every appended parameter
			// uses '&'. For example, Perspective Activate with PageNumber 3 gives
			// "...Activate?Perspective=Activate&PageNumber=3".
			bool firstParameter = false;
			// A parameter is added only when its value is present, and the parameters read from
			// SearchCriteria also need SearchCriteria itself to be present. An empty model
			// therefore yields only the path and Perspective.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				// Only the free-text values, AllWords2Search and Name, are URL-encoded. The other
				// values are formatted into the query as they are.
				sb.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				firstParameter = false;
			}
			if (Model.PageNumber.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("PageNumber={0}", Model.PageNumber);
				firstParameter = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				firstParameter = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				firstParameter = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				firstParameter = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				firstParameter = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				firstParameter = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				firstParameter = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
				firstParameter = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				firstParameter = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogVersion.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("CatalogVersion={0}", Model.SearchCriteria.Value.CatalogVersion);
				firstParameter = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("CreateDateFrom={0}", Model.SearchCriteria.Value.CreateDateFrom);
				firstParameter = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
			{
				sb.Append(firstParameter ? '?' : '&');
				sb.AppendFormat("CreateDateTo={0}", Model.SearchCriteria.Value.CreateDateTo);
				firstParameter = false;
			}
			return sb.ToString();
		}
		/// <summary>
		/// Returns null when there is no model or when InitAction is any value other than None.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			if (Model != null)
			{
				// Both sides are cast to int, so the switch compares the enum's underlying
				// numbers.
				switch ((int)Model.InitAction)
				{
					case (int)ProcedureTypeValidationCatalogManagementBulkActionInitActionEnum.None:
						result = GetActivateHyperLink();
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// Returns the identifier of the current page.
		/// </summary>
		/// <returns>The identifier of the current page.</returns>
		protected override string GetPageId()
		{
			string result = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					// default(...) is the enum's zero value. A zero perspective and a null model
					// both map to the same page id. Any other perspective value leaves the result
					// null.
					case default(ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum):
						result = "10001071";
					break;
					case ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate:
						result = "10001080";
					break;
				}
			}
			else
			{
				result = "10001071";
			}
			return result;
		}
		/// <summary>
		/// Returns the identifier of the current package.
		/// </summary>
		/// <returns>The identifier of the current package.</returns>
		protected override string GetPackageId()
		{
			// Unlike GetPageId, a null model returns null here instead of the default identifier.
			string result = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					case default(ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum):
						// Each package id is the page id for the same perspective with a fixed
						// prefix.
						result = "procedure.profile.10001071";
					break;
					case ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate:
						result = "procedure.profile.10001080";
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// Changes the paging style of the search results.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, string createDateFrom, string createDateTo)
		{
			// The raw arguments are kept in fields so that ProcessChangePagingStyleBoundArguments
			// can later copy them into the model.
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
			_changePagingStyleState = state;
			_changePagingStyleCatalogVersion = catalogVersion;
			DateTime parsedCreateDateFrom;
			// DateTime.TryParse uses the current culture. A null, empty or unparsable string
			// stores null instead of throwing, so a bad date drops that filter.
			if (DateTime.TryParse(createDateFrom, out parsedCreateDateFrom))
			{
				_changePagingStyleCreateDateFrom = parsedCreateDateFrom;
			}
			else
			{
				_changePagingStyleCreateDateFrom = null;
			}
			DateTime parsedCreateDateTo;
			if (DateTime.TryParse(createDateTo, out parsedCreateDateTo))
			{
				_changePagingStyleCreateDateTo = parsedCreateDateTo;
			}
			else
			{
				_changePagingStyleCreateDateTo = null;
			}
			// With model storage on, the arguments are applied to the stored model right away and
			// the context URL is updated to match.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Without storage and without a model, a new model is built. The binding step is
			// passed as a callback so the arguments land in the fresh model.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, new Action(ProcessChangePagingStyleBoundArguments), null, null);
				// The page name is the screen label looked up for ScreenCode, with the given
				// sentence passed along in the call.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Type Validation Catalog Bulk Action"));
			}
			// EmptyResult stays the result for AJAX requests when the credit check or the
			// before-action hook fails.
			ActionResult result = new EmptyResult();
			// The credit check runs first, then the before-action hook. The after-action hook runs
			// only after ChangePagingStyleInternal has run, and the view is credited only if the
			// action succeeded.
			if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagementBulkAction.ChangePagingStyle"))
			{
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogManagementBulkAction.ChangePagingStyle", "ProcedureTypeValidationCatalogManagementBulkAction", "BusinessLine");
					}
				}
				else
				{
					// On a hook failure a message is added, and a non-AJAX request re-renders the
					// current view with the model.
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
				// When credits are short, the same re-render path is taken with a message about
				// insufficient credits.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	}
}
