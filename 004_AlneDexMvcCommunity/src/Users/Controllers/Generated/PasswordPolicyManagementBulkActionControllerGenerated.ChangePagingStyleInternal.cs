/*
 * Handles the actions of the password policy bulk action screen: switching the paging style,
 * resetting the search, activating or deactivating the selected policies, moving to a result page,
 * reordering the results, and loading the initial model from the users service. Most actions
 * change fields of this.Model, call helpers such as PerformSearch and RefreshMatchingResultsGrid,
 * and then return an EmptyResult. The ordering action first copies its query arguments into
 * _advancedSearchAjax* fields and only then calls ProcessAdvancedSearchAjaxBoundArguments.
 * Activate and Deactivate both hand a request-building lambda to
 * InvokeMultiplePasswordPolicyService, together with the success and warning messages to use.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using System;
	using AlneDex.Services.Community.Contracts.Users;
	using AlneDex.Mvc.Community.Users;
	using AlneDex.Mvc.Community.Users.Models;
	using Fenlalio.CommonLibrary.Common.Constants;

	/// <summary>
	/// Abstract class that represents a base class for the PasswordPolicyManagementBulkAction controller.
	/// </summary>
	public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated
		: CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
	{
		#region Action Methods

		/// <summary>
		/// A CurrentPagingStyle of 0 becomes 1, and any other value, such as 1 or 2, becomes 0.
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			// The page number goes back to 0 first, so the grid is redrawn from its first page in
			// the new style.
			this.Model.PageNumber.Value = 0;

			if (this.Model.CurrentPagingStyle.Value == 0)
			{
				this.Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				this.Model.CurrentPagingStyle.Value = 0;
			}

			// PageNumber was set to 0 above, so the grid is always refreshed at page 0 here.
			RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

		protected virtual ActionResult ResetSearchAjaxInternal()
		{

			this.Model.SearchExecuted.Value = false;

			// The criteria are replaced when they are null, and also whenever ModelStorageEnabled
			// is true, which discards any earlier criteria in that mode.
			if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				this.Model.SearchCriteria.Value = new PasswordPolicySearchQueryParametersModel();
			}

			// default sorting
			this.Model.SearchCriteria.Value.OrderParam.Value = PasswordPolicySearchOrderParamDataContract.PolicyNameAscending;

			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			// The page size comes from the DefaultGridPageSize app setting; a value of "20" gives
			// the range 1 to 20. int.Parse throws if the setting is missing or is not a number.
			this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// If validation fails, a warning showing the minimum character count is added and the
			// method returns without searching, but the criteria and indexes set above stay reset.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}

			PerformSearch(false);

			// SearchExecuted is cleared again after the search, so the reset ends with the flag
			// false.
			this.Model.SearchExecuted.Value = false;

			// The fields partial is initialized, the widget and the grid at page 0 are refreshed
			// and the title is set before the fields partial is written.
			InitializeFieldsPartial();
			ResetSearchWidget();
			RefreshMatchingResultsGrid(0);
			SetUpGridTitle();
			WriteFieldsPartial();

			return new EmptyResult();
		}

		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			return new EmptyResult();
		}

		protected virtual ActionResult ActivatePasswordPolicysInternal()
		{
			// The lambda gets the service client and the selected ids, wraps the ids in an
			// EntityIdListDataRecord and sends the activate request; both message builders receive
			// 0, where Deactivate passes 3.
			return InvokeMultiplePasswordPolicyService(
				new ServiceInvoker((client, selectedIds) =>
					{
						var request = new PasswordPolicyActivateRequestMessage(UserContext.CurrentUserContext);

						request.PasswordPolicysToActivate = new EntityIdListDataRecord(selectedIds);

						client.PasswordPolicyActivate(request);
					}),
					BuildEntitiesSuccessMessages("Community.Users.PasswordPolicy", "PasswordPolicy", 0),
					BuildBulkActionsWarningMessage("Community.Users.PasswordPolicy", "PasswordPolicy", 0));
		}

		protected virtual ActionResult DeactivatePasswordPolicysInternal()
		{
			// Same pattern as Activate, but it sends a deactivate request and passes 3 to both
			// message builders.
			return InvokeMultiplePasswordPolicyService(
				new ServiceInvoker((client, selectedIds) =>
					{
						var request = new PasswordPolicyDeactivateRequestMessage(UserContext.CurrentUserContext);

						request.PasswordPolicysToDeactivate = new EntityIdListDataRecord(selectedIds);

						client.PasswordPolicyDeactivate(request);
					}),
					BuildEntitiesSuccessMessages("Community.Users.PasswordPolicy", "PasswordPolicy", 3),
					BuildBulkActionsWarningMessage("Community.Users.PasswordPolicy", "PasswordPolicy", 3));
		}

		protected virtual ActionResult SetDefaultPasswordPolicysInternal()
		{
			RefreshMessagePanel(MessageType.Warning, "SetDefault is not yet implemented.");

			return new EmptyResult();
		}

		protected virtual ActionResult ResultListGoToPageInternal()
		{
			long? endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
			// Uses the model's EndIndex when it has a value, otherwise the DefaultGridPageSize
			// setting.
			int idx = (this.Model.EndIndex.HasValue) ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// A new search runs when no results are loaded, or when the requested end index is
			// past both the loaded row count and the page size. For example, endIdx 40 with 20
			// rows loaded and a page size of 20 searches again. A null endIdx makes both
			// comparisons false, so then only a missing result triggers a search.
			if (
					(this.Model.MatchingResult.Value == null
					|| (endIdx > this.Model.MatchingResult.Value.ChildNodesCount
					&& endIdx > idx))
				)
			{
				// Each criteria index is shifted up by one; StartIdx 20 and EndIdx 39 become 21
				// and 40.
				this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
				this.Model.EndIndex.Value = (int)endIdx + 1;

				PerformSearch(ModelStorageEnabled);
			}

			// Get matching results:

			RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

		/// <summary>
		/// The GET entry point only forwards its bound query arguments to the virtual internal
		/// method, which subclasses can override.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(
					string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
					PasswordPolicyManagementBulkActionPerspectiveEnum? perspective,
					PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction,
					string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PasswordPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, string portal, string marketplace, long? company, string companyText, BaseStateDataContract? state)
		{
			return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective,
					currentInitAction,
						allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, policyName, portal, marketplace, company, companyText, state);
		}

		protected virtual ActionResult ResultListOrderByInternal(
				string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
				PasswordPolicyManagementBulkActionPerspectiveEnum? perspective,
				PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction,
					string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PasswordPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, string portal, string marketplace, long? company, string companyText, BaseStateDataContract? state
			)
		{
			// The arguments are kept in fields before ProcessAdvancedSearchAjaxBoundArguments is
			// called below.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxPolicyName = policyName;
			_advancedSearchAjaxPortal = portal;
			_advancedSearchAjaxMarketplace = marketplace;
			_advancedSearchAjaxCompany = company;
			_advancedSearchAjaxCompanyText = companyText;
			_advancedSearchAjaxState = state;
			_currentPerspective = perspective;


			// The model is built here only when model storage is disabled and no model exists yet.
			if (!ModelStorageEnabled)
			{
				if (this.Model == null)
				{
					if (!(this._currentPerspective.HasValue))
					{
						_currentPerspective = perspective;
					}

					_currentInitAction = currentInitAction;
					InitializeModel(false, null, null, null);
					this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "PasswordPolicy Bulk Action"));
				}
			}

			ProcessAdvancedSearchAjaxBoundArguments();

			// The grid's selection string is parsed back into the selected policies so that the
			// selection is kept across a reorder.
			this.Model.PasswordPolicysSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

			// A non-empty sort clears both indexes and maps the sort string to an order parameter;
			// an empty sort keeps the current order.
			if (!(string.IsNullOrWhiteSpace(sort)))
			{
				this.Model.StartIndex.Value = null;
				this.Model.EndIndex.Value = null;
				this.Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchOrderParamDataContract>(sort);
			}

			PerformSearch(false);

			InitializeFieldsPartial();
			// A null page number falls back to page 0.
			RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));

			return new EmptyResult();
		}

		#endregion


		#region PasswordPolicyManagementBulkActionModel related code

		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model is
			// left unchanged.
			if (!AvoidCallingInitTransaction)
			{
				InitPasswordPolicyManagementBulkActionModelResponseMessage response = null;

				// The client is disposed by the using block before FillModel copies the response
				// into the model.
				using (UsersServiceClient client = new UsersServiceClient())
				{
					InitPasswordPolicyManagementBulkActionModelRequestMessage request = new InitPasswordPolicyManagementBulkActionModelRequestMessage(this.CurrentUserContext);

					FillInitModelRequestMessage(request);

					response = client.InitPasswordPolicyManagementBulkActionModel(request);
				}

				FillModel(response);

				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "PasswordPolicy Bulk Action"));
			}
		}

		#endregion
	}
}
