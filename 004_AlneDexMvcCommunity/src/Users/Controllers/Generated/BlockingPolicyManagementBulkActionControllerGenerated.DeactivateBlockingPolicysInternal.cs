/*
 * Runs the server side of the blocking-policy bulk-action screen. It deactivates the selected
 * policies through a delegate, pages and re-sorts the result grid, and loads the initial model
 * from the users service. The grid actions share the base Model. ResultListOrderBy parks its
 * query-string values in the _advancedSearchAjax fields, rebuilds the model if none is stored,
 * then re-runs the search and redraws the grid. ResultListGoToPageInternal searches again only
 * when the requested end index lies beyond what is already loaded.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Json;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.CommonBusiness.Mvc.Utils;
	using AlneDex.Mvc.Community.Common.Controllers;
	using System.Diagnostics.CodeAnalysis;
	using AlneDex.Mvc.Community.Users.Models;
	
	public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionModel>
	{
		protected virtual System.Web.Mvc.ActionResult DeactivateBlockingPolicysInternal()
		{
			// InvokeMultipleBlockingPolicyService supplies the service client and the selected
			// ids. A single deactivate request then carries all of those ids together with the
			// current user context.
			ServiceInvoker serviceInvoker = (client, selectedIds) =>
			{
				AlneDex.Services.Community.Contracts.Users.BlockingPolicyDeactivateRequestMessage request = new AlneDex.Services.Community.Contracts.Users.BlockingPolicyDeactivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				request.BlockingPolicysToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
				client.BlockingPolicyDeactivate(request);
			};
			// The success and warning messages are built before the call, from the same resource
			// prefix, entity name and count argument. The invoker then receives both.
			return InvokeMultipleBlockingPolicyService(serviceInvoker, base.BuildEntitiesSuccessMessages("Community.Users.BlockingPolicy", "BlockingPolicy", 3), base.BuildBulkActionsWarningMessage("Community.Users.BlockingPolicy", "BlockingPolicy", 3));
		}
		
		protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal()
		{
			// EndIdx.Value is read without a check, so the search criteria must already hold an
			// end index. If EndIndex is missing, the page size comes from the DefaultGridPageSize
			// setting, and int.Parse throws when that setting is absent or not numeric.
			long? lastRecord = base.Model.SearchCriteria.Value.EndIdx.Value;
			int pageSize = base.Model.EndIndex.HasValue ? base.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// A new search runs when there is no result yet, or when the last requested record is
			// past both the loaded child nodes and one page. For example, with a page size of 20
			// and 50 loaded nodes, lastRecord 60 triggers a search, while lastRecord 40 only
			// redraws the grid.
			if (((base.Model.MatchingResult.Value == null) || ((lastRecord > base.Model.MatchingResult.Value.ChildNodesCount) && (lastRecord > pageSize))))
			{
				// The model indexes are set one above the criteria indexes. For example, StartIdx
				// 40 and EndIdx 60 become 41 and 61.
				base.Model.StartIndex.Value = ((int)(base.Model.SearchCriteria.Value.StartIdx.Value + 1));
				base.Model.EndIndex.Value = ((int)(lastRecord + 1));
				PerformSearch(this.ModelStorageEnabled);
			}
			// PageNumber.Value.Value throws if no page number has been set.
			RefreshMatchingResultsGrid(base.Model.PageNumber.Value.Value);
			return new System.Web.Mvc.EmptyResult();
		}
		
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Nullable<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionPerspectiveEnum> perspective, Nullable<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string policyName, Nullable<long> company, string companyText, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{
			return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, policyName, company, companyText, state);
		}
		
		protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Nullable<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionPerspectiveEnum> perspective, Nullable<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string policyName, Nullable<long> company, string companyText, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{
			// The arguments are kept in fields so that ProcessAdvancedSearchAjaxBoundArguments can
			// apply them once the model is known to exist.
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxPolicyName = policyName;
			this._advancedSearchAjaxCompany = company;
			this._advancedSearchAjaxCompanyText = companyText;
			this._advancedSearchAjaxState = state;
			this._currentPerspective = perspective;
			// When model storage is off, a request can arrive with no model. The model is then
			// rebuilt from the perspective and init action sent by the client, before the bound
			// arguments are applied.
			if ((!this.ModelStorageEnabled && (base.Model == null)))
			{
				if ((!this._currentPerspective.HasValue && perspective.HasValue))
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				base.InitializeModel(false, null, null, null);
				base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "BlockingPolicy Bulk Action"));
			}
			this.ProcessAdvancedSearchAjaxBoundArguments();
			// The grid's selection string is parsed back into the selected policies, so the
			// selection is kept after the grid is redrawn.
			base.Model.BlockingPolicysSelected.SetValueFromSelectionList(base.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			// A non-blank sort clears both indexes so the new order starts from the first record.
			// The sort text is then turned into the search order parameter.
			if (!String.IsNullOrWhiteSpace(sort))
			{
				base.Model.StartIndex.Value = null;
				base.Model.EndIndex.Value = null;
				base.Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract>(sort);
			}
			// The search runs on every call, even without a sort, so the grid always reflects
			// fresh results. A missing page number falls back to page 0 when the grid is
			// refreshed.
			this.PerformSearch(false);
			this.InitializeFieldsPartial();
			RefreshMatchingResultsGrid(base.Model.PageNumber.Value.GetValueOrDefault(0));
			return new System.Web.Mvc.EmptyResult();
		}
		
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, the service is not called and the model is
			// left untouched.
			if (!base.AvoidCallingInitTransaction)
			{
				AlneDex.Services.Community.Contracts.Users.InitBlockingPolicyManagementBulkActionModelResponseMessage result = null;
				// The client is disposed as soon as the call returns. FillModel then works on the
				// response kept in result.
				using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
				{
					AlneDex.Services.Community.Contracts.Users.InitBlockingPolicyManagementBulkActionModelRequestMessage request = new AlneDex.Services.Community.Contracts.Users.InitBlockingPolicyManagementBulkActionModelRequestMessage(this.CurrentUserContext);
					// FillInitModelRequestMessage can add fields to the request before it is sent.
					this.FillInitModelRequestMessage(request);
					result = serviceClient.InitBlockingPolicyManagementBulkActionModel(request);
				}
				this.FillModel(result);
				base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "BlockingPolicy Bulk Action"));
			}
		}
	}
}
