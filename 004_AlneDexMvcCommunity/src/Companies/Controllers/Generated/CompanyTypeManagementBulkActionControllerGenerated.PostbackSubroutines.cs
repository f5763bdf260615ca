/*
 * Handles the postbacks of a bulk action screen for company types: toggling advanced search,
 * switching paging style, resetting the search, paging and ordering the results grid, and sending
 * activate, deactivate or delete requests for the selected ids. Each handler changes the shared
 * Model (search criteria, page number, start and end index, selection), then calls PerformSearch,
 * the refresh and write helpers as needed, and returns an empty result instead of a view. Each
 * bulk action builds a delegate that wraps the selected ids in a request message and passes it to
 * InvokeMultipleCompanyTypeService with success and warning messages. The ordering endpoint
 * rebuilds the model from the init service when none is stored.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// CompanyTypeManagementBulkActionController
	/// </summary>
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel> 
	{
		#region Postback subroutines. 

		/// <summary>
		/// Flips the advanced search flag; a null flag counts as false, so the first toggle turns
		/// advanced search on.
		/// </summary>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// Storing current function used to determine standard search/advanced search.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value.GetValueOrDefault();
            
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			// The toggle above treats null as false, so DisplayAdvancedParams always holds a value
			// here.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            
			// The perspective locks the State filter so it cannot be edited: Activate and Delete
			// list only Inactive items, Deactivate only Active ones. Any other perspective leaves
			// the filter as it was.
			switch (Model.CurrentPerspective)
			{
				case CompanyTypeManagementBulkActionPerspectiveEnum.Activate:
				{
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
					break;
				}
				case CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate:
				{
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active;
					break;
				}
				case CompanyTypeManagementBulkActionPerspectiveEnum.Delete:
				{
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
					break;
				}
			}
            
			// Redraws the search widget with the new advanced flag and the locked State filter.
			WriteSearchWidget();
            
			return new EmptyResult();
		}

		protected virtual ActionResult ChangePagingStyleInternal()
		{
			// Starting from page 0 means the grid is redrawn from its first page after the style
			// changes.
			Model.PageNumber.Value = 0;
            
			// Toggles between styles 0 and 1: a stored 0 becomes 1, while 1, any other number or
			// null becomes 0.
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue) 
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			// PageNumber was set to 0 above, so the grid is refreshed at page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			// Returns empty result
			return new EmptyResult();
		}

		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// Clears the executed flag before the criteria are rebuilt.
			Model.SearchExecuted.Value = false;
            
			// With model storage enabled the criteria are always replaced; otherwise an existing
			// criteria object is reused and only its order and paging are reset below.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new CompanyTypeSearchQueryParametersModel();
			}
            
			Model.SearchCriteria.Value.OrderParam.Value = CompanyTypeSearchOrderParamDataContract.IdDesc;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize app setting is missing or not a number;
			// a setting of 20 gives an end index of 20.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // On failed validation a warning with the minimum character count is shown and the
            // method returns before searching, leaving the paging values reset above.
            if (!ValidateSearchModel())
            {
                var messages = string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters);
                AddMessageToPanel(MessageType.Warning, messages);
                return new EmptyResult();
            }

            PerformSearch(false);

            // Whatever the search left in the flag, the reset screen reports that no search was
            // executed.
            Model.SearchExecuted.Value = false;
            
			// Rebuilds the fields and search widget, shows grid page 0, sets the title, then
			// writes the fields partial.
			InitializeFieldsPartial();
			ResetSearchWidget();
			RefreshMatchingResultsGrid(0);
			SetUpGridTitle();
			WriteFieldsPartial();

			// Returns empty result
			return new EmptyResult();
		}
       
		/// <summary>
		/// Does nothing but return an empty result; a derived controller can override it.
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			// Returns empty result
			return new EmptyResult();
		}

		/// <summary>
		/// The delegate is run by InvokeMultipleCompanyTypeService, which supplies the client and
		/// the selected ids. The same numeric code goes to both message builders, and each action
		/// passes its own code: 0, 3 or 4.
		/// </summary>
		protected virtual ActionResult ActivateCompanyTypesInternal()
		{
			// Defining service invoker lambda expression
			ServiceInvoker serviceInvoker = delegate(CompaniesServiceClient client, CustomList<long> selectedIds)
			{
				var serviceRequest = new CompanyTypeActivateRequestMessage(UserContext.CurrentUserContext);
				// The selected ids are wrapped in an id list record for the activate request.
				serviceRequest.CompanyTypesToActivate = new EntityIdListDataRecord(selectedIds);
                
				client.CompanyTypeActivate(serviceRequest);
			};

			// Invoking service and presenting success/info messages.
			return InvokeMultipleCompanyTypeService(
			           serviceInvoker,
			           BuildEntitiesSuccessMessages("Community.Companies.CompanyType", "CompanyType", 0),
			           BuildBulkActionsWarningMessage("Community.Companies.CompanyType", "CompanyType", 0));
		}

		/// <summary>
		/// Same pattern as activation, with the deactivate request and code 3.
		/// </summary>
		protected virtual ActionResult DeactivateCompanyTypesInternal()
		{
			// Defining service invoker lambda expression
			ServiceInvoker serviceInvoker = delegate(CompaniesServiceClient client, CustomList<long> selectedIds)
			{
				var serviceRequest = new CompanyTypeDeactivateRequestMessage(UserContext.CurrentUserContext);
				serviceRequest.CompanyTypesToDeactivate = new EntityIdListDataRecord(selectedIds);
                
				client.CompanyTypeDeactivate(serviceRequest);
			};

			// Invoking service and presenting success/info messages.
			return InvokeMultipleCompanyTypeService(
			           serviceInvoker,
			           BuildEntitiesSuccessMessages("Community.Companies.CompanyType", "CompanyType", 3),
			           BuildBulkActionsWarningMessage("Community.Companies.CompanyType", "CompanyType", 3));
		}

		/// <summary>
		/// Deletion goes through the create/update/delete request, filling only its
		/// EntitiesToDelete list.
		/// </summary>
		protected virtual ActionResult DeleteCompanyTypesInternal()
		{
			// Defining service invoker lambda expression
			ServiceInvoker serviceInvoker = delegate(CompaniesServiceClient client, CustomList<long> selectedIds)
			{
				var serviceRequest = new CUDCompanyTypeRequestMessage(UserContext.CurrentUserContext);
				serviceRequest.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
                
				client.CUDCompanyType(serviceRequest);
			};

			// Invoking service and presenting success/info messages.
			return InvokeMultipleCompanyTypeService(
			           serviceInvoker,
			           BuildEntitiesSuccessMessages("Community.Companies.CompanyType", "CompanyType", 4),
			           BuildBulkActionsWarningMessage("Community.Companies.CompanyType", "CompanyType", 4));
		}

		protected virtual ActionResult ResultListGoToPageInternal()
		{
			// Requested end index from the criteria; it is nullable.
			var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Uses the model's end index as page size if present, else the configured default grid
			// page size.
			var listSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                
			// Searches again only if no results are loaded, or if the requested end lies past both
			// the loaded rows and the page size. With 50 rows loaded and a size of 20, an end of
			// 60 searches while 40 uses the loaded rows. A null endIdx fails both comparisons, so
			// only a missing result reaches the search with it.
			if (Model.MatchingResult.Value == null
				|| (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > listSize))
			{
				// Criteria indices are moved up by one: StartIdx 20 gives StartIndex 21.
				Model.StartIndex.Value = ((int)(Model.SearchCriteria.Value.StartIdx.Value + 1));
				Model.EndIndex.Value = endIdx.HasValue ? ((int)(endIdx + 1)) : listSize;
				PerformSearch(ModelStorageEnabled);
			}
            
			// Redraws the grid at the current page whether or not a search ran.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            
			// Returns empty result
			return new EmptyResult();
		}

		/// <summary>
		/// GET endpoint that takes the whole screen state as query arguments and passes them
		/// unchanged to the overridable internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Nullable<CompanyTypeManagementBulkActionPerspectiveEnum> perspective
         , Nullable<CompanyTypeManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<CompanyTypeSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string reference, string name, string description, string companyTypeProfile, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{
			return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective
				, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, name, description, companyTypeProfile, state);
		}

		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Nullable<CompanyTypeManagementBulkActionPerspectiveEnum> perspective
         , Nullable<CompanyTypeManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<CompanyTypeSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string reference, string name, string description, string companyTypeProfile, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{
			// Storing received bound arguments previously to page refresh.
			this._advancedSearchAjaxAllWords2Search = allWords2Search; 
			this._advancedSearchAjaxPageNumber = pageNumber; 
			this._advancedSearchAjaxStartIdx = startIdx; 
			this._advancedSearchAjaxEndIdx = endIdx; 
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle; 
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams; 
			this._advancedSearchAjaxOrderParam = orderParam; 
			this._advancedSearchAjaxSearchExecuted = searchExecuted; 
			this._advancedSearchAjaxReference = reference;
			this._advancedSearchAjaxName = name;
			this._advancedSearchAjaxDescription = description;
			this._advancedSearchAjaxCompanyTypeProfile = companyTypeProfile;
			this._advancedSearchAjaxState  = state;
			// The perspective is always taken from the argument, even when it is null.
			this._currentPerspective = perspective;

			// With no stored model and none loaded, the model is rebuilt through InitializeModel
			// using the init action and perspective received.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				InitializeModel(false, null, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyType Bulk Action"));
			}

			// Applies the stored argument fields to the model, so those fields must be assigned
			// before this call.
			ProcessAdvancedSearchAjaxBoundArguments();
			// The grid selection string is parsed back into selected ids, so selections survive
			// the reorder.
			Model.CompanyTypesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

			// A non-blank sort clears the start and end indexes and sets the order from the sort
			// string; a blank sort keeps the current order.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<CompanyTypeSearchOrderParamDataContract>(sort);
			}

			PerformSearch(false);
			InitializeFieldsPartial();
			// A null page number falls back to page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

			// Returns empty result
			return new EmptyResult();
		}

		protected override void InitModelInternal()
		{
			// With AvoidCallingInitTransaction set, no service call is made, the model is not
			// filled and the page name is not set here.
			if (!AvoidCallingInitTransaction)
			{
			InitCompanyTypeManagementBulkActionModelResponseMessage initModelResponseMessage = null;
			// The client is disposed at the end of the using block; only the response is used
			// afterwards.
			using (var client = new CompaniesServiceClient())
			{
				// Creating request message for init contract.
				var initModelRequestMessage = new InitCompanyTypeManagementBulkActionModelRequestMessage(CurrentUserContext);

				// -Filling request message parameters according with asp application.

				FillInitModelRequestMessage(initModelRequestMessage);
				// Invoking init service method.
				initModelResponseMessage = client.InitCompanyTypeManagementBulkActionModel(initModelRequestMessage);
			}
			// Fills the model from the init response before setting the page name label.
			FillModel(initModelResponseMessage);
			Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyType Bulk Action"));
    	}
		}

		#endregion
	}
}
