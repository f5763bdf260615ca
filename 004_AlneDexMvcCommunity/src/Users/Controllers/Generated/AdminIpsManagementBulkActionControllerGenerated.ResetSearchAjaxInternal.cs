/*
 * Runs the server actions of the AdminIps bulk action screen: resetting the search, a save-search
 * action, deleting selected entries, moving between result pages, sorting the result grid, and
 * loading the initial model from the users service. The actions share state through the
 * controller's Model (search criteria, paging indexes, selection, results). They update that
 * state, then call PerformSearch, RefreshMatchingResultsGrid and the fields-partial helpers in a
 * fixed order. Each action returns an EmptyResult.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Controller for AdminIps Bulk Action screen
	/// </summary>
	public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.AdminIpsManagementBulkActionModel>
	{
		#region Server action methods for 'ResetSearchAjax' action

		/// <summary>
		/// Method executed on request for action 'ResetSearchAjax' in 'AdminIpsManagementBulkActionController'
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
		{
			//store changed fields
			Model.SearchExecuted.Value = false;
	
			// Fresh criteria replace the existing ones when there are none or when model storage
			// is enabled; otherwise the existing criteria object is kept and only its order below
			// is overwritten.
			if(Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				//initialize search query parameters model
				Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Users.Models.AdminIpsSearchQueryParametersModel();
			}
			Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Users.AdminIpsSearchOrderParamDataContract.DescrCodeASC;
			// Defaults are page 0, a window of items 1 to 8, and ordering by DescrCodeASC; 8
			// matches the fallback page size used in ResultListGoToPageInternal.
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = 8;
	
			// On failed validation a warning built from the configured minimum character count is
			// added, and the method returns before searching or refreshing the grid, with
			// SearchExecuted still false.
			if(!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new System.Web.Mvc.EmptyResult();
			}
	
			PerformSearch(false);
			// SearchExecuted is set to false again after PerformSearch, so the reset search is
			// left unmarked whatever PerformSearch did to the flag.
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			ResetSearchWidget();
			//init grid
			RefreshMatchingResultsGrid(0);
			// Fields are initialized, the widget reset, the grid rebuilt at page 0 and its title
			// set before WriteFieldsPartial sends the result.
			SetUpGridTitle();
			//send resulted partial
			WriteFieldsPartial();

			return new System.Web.Mvc.EmptyResult();
		}

		#endregion

		#region Server action methods for 'SaveSearchAjax' action

		/// <summary>
		/// Method executed on request for action 'SaveSearchAjax' in 'AdminIpsManagementBulkActionController'
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
		{
	
			// Returns an empty result without touching the model.
			return new System.Web.Mvc.EmptyResult();
		}

		#endregion

		#region Server action methods for 'DeleteAdminIps' action

		/// <summary>
		/// Method executed on request for action 'DeleteAdminIps' in 'AdminIpsManagementBulkActionController'
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult DeleteAdminIpsInternal()
		{
			// The invoker receives a service client and the selected ids and sends a single CUD
			// request with all of them in the delete list and no inserts or updates.
			ServiceInvoker invoker = (client, selectedIds) =>
			{
				//perform the CUD operation
				client.CUDAdminIp(new AlneDex.Services.Community.Contracts.Users.CUDAdminIpRequestMessage(CurrentUserContext)
				{
					EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds)
				});
				return;
			};
	
			// Success and warning messages are built for a DELETE of the AdminIp entity and handed
			// to InvokeMultipleAdminIpService together with the invoker.
			return InvokeMultipleAdminIpService(invoker, BuildEntitiesSuccessMessages("Community.Users.AdminIp", "AdminIp", ActionsTypesEnum.DELETE), BuildBulkActionsWarningMessage("Community.Users.AdminIp", "AdminIp", ActionsTypesEnum.DELETE));
		}

		#endregion

		#region Server action methods for 'ResultListGoToPage' action

		/// <summary>
		///Method executed on request for action 'ResultListGoToPage' in 'AdminIpsManagementBulkActionController'.
		///Controls page change events, pagination and fields refreshes
		///</summary>
		protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal()
		{
			//compute the page number to change to
			var newEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Page size comes from EndIndex, falling back to 8 when it has no value.
			var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 8;
	
			// A new search runs only when nothing is loaded yet, or when the requested end index
			// is past both the loaded node count and the page size. With 20 loaded and size 8, end
			// 24 searches again, while end 16 only refreshes the grid.
			if (Model.MatchingResult.Value == null || (newEndIdx > Model.MatchingResult.Value.ChildNodesCount && newEndIdx > pageSize))
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				// Grid indexes are shifted up by one, so StartIdx 16 and EndIdx 23 become
				// StartIndex 17 and EndIndex 24.
				Model.EndIndex.Value = (int)newEndIdx + 1;
				PerformSearch(ModelStorageEnabled);
			}
			//init grid
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new System.Web.Mvc.EmptyResult();
		}

		#endregion

		#region Server action methods for 'ResultListOrderBy' action

		/// <summary>
		/// Method executed for action 'ResultListOrderBy' in 'AdminIpsManagementBulkActionController'
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, AlneDex.Mvc.Community.Users.Models.AdminIpsManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.AdminIpsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string iP)
		{
			// This GET endpoint only forwards every bound argument to the overridable internal
			// method.
			return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, iP);
		}

		/// <summary>
		///Method executed on request for action 'ResultListOrderBy' in 'AdminIpsManagementBulkActionController'.
		///Controls order by events for result list grid.
		///</summary>
		protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, AlneDex.Mvc.Community.Users.Models.AdminIpsManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.AdminIpsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string iP)
		{
			// The query arguments are kept in fields so that
			// ProcessAdvancedSearchAjaxBoundArguments can apply them to the model further down.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxIP = iP;
			_currentPerspective = perspective;
			// Without model storage and with no model yet, a new model and its page name are built
			// here, because the steps below need Model to exist.
			if(!ModelStorageEnabled)
			{
				if(Model == null)
				{
					if(!_currentPerspective.HasValue)
					{
						_currentPerspective = perspective;
					}
					InitializeModel(false, null, null, null);
					Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "AdminIps Bulk Action"));
				}
			}
			ProcessAdvancedSearchAjaxBoundArguments();
			// The grid selection string is parsed back into the selected AdminIps, so the
			// selection survives the re-sort.
			Model.AdminIpsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
	
			// A non-empty sort clears both paging indexes and sets the order parameter derived
			// from the sort string. An empty sort keeps the current order.
			if (!String.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Users.AdminIpsSearchOrderParamDataContract>(sort);
			}
	
			PerformSearch(false);
			InitializeFieldsPartial();
			// A missing page number falls back to page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);
	
			return new System.Web.Mvc.EmptyResult();
		}

		#endregion

		#region Model processing methods

		/// <summary>
		/// Initialize Model's data based on controller's default load transaction
		/// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, the service is not called and neither the
			// model data nor the page name is filled here.
			if(!this.AvoidCallingInitTransaction)
			{
				//performing server call to initialize the model
				AlneDex.Services.Community.Contracts.Users.InitAdminIpsManagementBulkActionModelResponseMessage response = null;
				using(AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
				{
					var request = new AlneDex.Services.Community.Contracts.Users.InitAdminIpsManagementBulkActionModelRequestMessage(CurrentUserContext);
					// FillInitModelRequestMessage can add to the request before it is sent.
					FillInitModelRequestMessage(request);
					
					// The response is captured before the using block disposes the client, and
					// FillModel then applies it afterwards.
					response = client.InitAdminIpsManagementBulkActionModel(request);
				}
				
				//updating this model from the obtained service response
				FillModel(response);
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "AdminIps Bulk Action"));
			}
		}

		#endregion
	}
}
