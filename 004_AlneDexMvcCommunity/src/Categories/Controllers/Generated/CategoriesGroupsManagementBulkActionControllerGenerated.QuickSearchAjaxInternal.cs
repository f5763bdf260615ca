/*
 * Serves the ajax updates and bulk actions of a screen that searches categories groups and
 * activates, deactivates or deletes the selected ones. The search handlers follow one sequence:
 * reset the paging nodes on Model, check the criteria, call PerformSearch, rebuild the fields with
 * InitializeFieldsPartial, refresh the grid and adjust the widgets, and finish with
 * WriteFieldsPartial. The three bulk actions each build a delegate that sends one service request
 * for the selected ids. They hand it, with success and warning messages, to
 * InvokeMultipleCategoriesGroupService. Going to a page and sorting reuse the stored criteria,
 * searching again only when needed. The Model value nodes are the state shared by all of these
 * steps, so values set early are the ones the later calls see.
 */
using AlneDex.Mvc.Community.Categories.Models;
using AlneDex.Services.Community.Contracts.Categories;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Xml.Serialization;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated { //-V1061
    /// <summary>
	/// Represents the generated abstract functionalities of [Mvc Controller] Categories Groups Bulk Action component.
	/// @@GroupId=AlneDex.Mvc.Community @@UUId=b8d4ac24-17fb-4b40-a3b9-12e765a69c1f
	/// </summary>
    public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementBulkActionModel> /*-V3109*/ /*-V3110*/ { //-V3168
        
        #region [ Thread Declaration ]
        
        #endregion
        #region [ Update Partial Action Implementations ]
        
        /// <summary> 
		/// Implements the functionality that should be executed during the [QuickSearchAjax] update.
		/// </summary> 
		protected virtual ActionResult QuickSearchAjaxInternal() { //-V3109
			#region Pre-Service
			((ValueNodes.BooleanValueNode)Model.DisplayAdvancedParams).Value = false;
            ((ValueNodes.Int32ValueNode)Model.PageNumber).Value = 0;
            ((ValueNodes.Int32ValueNode)Model.StartIndex).Value = 1;
            ((ValueNodes.Int32ValueNode)Model.EndIndex).Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// The paging nodes are reset first: page 0, start index 1, and an end index taken from
			// the DefaultGridPageSize app setting (for example 1 to 20 when it is "20"). A missing
			// or non-numeric setting makes Int32.Parse throw before validation runs.
			if (!ValidateSearchModel()) {
                // When validation fails, the warning fills the minimum-character count from
                // CommonSettings into the message text, and nothing else happens.
                AddMessageToPanel(MessageType.Warning, String.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                // Returning here skips the search and every widget update, so the grid keeps its
                // previous rows.
                return new EmptyResult();
            }
			
			#endregion
			#region Service Invocations
            // Local search invocation
			PerformSearch(false);
			
			#endregion
			#region Partial Invocations
			// Fields are initialized after the search and before the widget updates, which appear
			// to rely on them.
			InitializeFieldsPartial();
			
			#region Update Widget Operations
			
			
			// The grid is redrawn from page 0, matching the PageNumber reset above.
			RefreshMatchingResultsGrid(0);
			
			// Only one title stays filled: the advanced title is blanked and the quick title is
			// extended.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// Appends the search words to the current quick title text: a title "Search" with
			// words "red" becomes "Search 'red' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
			UpdateSearchWidget();
			
			#endregion
			
			// Writing the fields comes last, after every widget change of this update.
			WriteFieldsPartial();
			
			#endregion
			
			return new EmptyResult();
        }
		
		/// <summary> 
		/// Implements the functionality that should be executed during the [AdvancedSearchAjax] update.
		/// </summary> 
		protected virtual ActionResult AdvancedSearchAjaxInternal() { //-V3109
			#region Pre-Service
			((ValueNodes.BooleanValueNode)Model.DisplayAdvancedParams).Value = true;
            ((ValueNodes.Int32ValueNode)Model.PageNumber).Value = 0;
            ((ValueNodes.Int32ValueNode)Model.StartIndex).Value = 1;
            ((ValueNodes.Int32ValueNode)Model.EndIndex).Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Same sequence as the quick search, except that DisplayAdvancedParams is set to true
			// and the quick title is blanked instead of extended.
			if (!ValidateSearchModel()) {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
			
			#endregion
			#region Service Invocations
            // Local search invocation
			PerformSearch(false);
			
			#endregion
			#region Partial Invocations
			// Runs after PerformSearch, as in the quick search.
			InitializeFieldsPartial();
			
			#region Update Widget Operations
			
			
			// Redraws from page 0, in line with the reset PageNumber.
			RefreshMatchingResultsGrid(0);
			
			// Clears the quick title so it does not carry the words of an earlier quick search.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			
			#endregion
			
			WriteFieldsPartial();
			
			#endregion
			
			return new EmptyResult();
        }
		
		/// <summary> 
		/// Implements the functionality that should be executed during the [ToggleAdvancedSearch] update.
		/// </summary> 
		protected virtual ActionResult ToggleAdvancedSearchInternal() { //-V3109
			#region Pre-Service
			((ValueNodes.BooleanValueNode)Model.DisplayAdvancedParams).Value = ((ValueNodes.BooleanValueNode)Model.DisplayAdvancedParams).Value == true ? false : (bool?)true;
			// The flag above has already been flipped: true becomes false, and false or null
			// becomes true. The widget is then rebuilt before its visibility is set.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			
			#endregion
			#region Partial Invocations
			
			#region Update Widget Operations
			
			
			// DisplayAdvancedParams cannot be null here, since the flip above always assigns true
			// or false, so reading Value.Value does not throw.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			// The perspective locks the state filter. Activate and Delete search only disabled
			// groups and Deactivate only enabled ones. Any other perspective leaves the state
			// filter untouched.
			switch (Model.CurrentPerspective) {
				case CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate:
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Disabled;
					break;
				case CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate:
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Enabled;
					break;
				case CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete:
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Disabled;
					break;
			}
			
			// Only the search widget is written back; no search runs and the grid is not
			// refreshed.
			WriteSearchWidget();
			
			#endregion
			
			#endregion
			
			return new EmptyResult();
        }
		
		/// <summary> 
		/// Implements the functionality that should be executed during the [ChangePagingStyle] update.
		/// </summary> 
		protected virtual ActionResult ChangePagingStyleInternal() { //-V3109
			#region Pre-Service
			((ValueNodes.Int32ValueNode)Model.PageNumber).Value = 0;
            // Toggles between the two paging styles. A style of 0 becomes 1, and any other value,
            // null included, becomes 0.
            if (((ValueNodes.Int32ValueNode)Model.CurrentPagingStyle).Value == 0 && ((ValueNodes.Int32ValueNode)Model.CurrentPagingStyle).Value != null){
                ((ValueNodes.Int32ValueNode)Model.CurrentPagingStyle).Value = 1;
            }else {
                ((ValueNodes.Int32ValueNode)Model.CurrentPagingStyle).Value = 0;
            }
			
			#endregion
			#region Partial Invocations
			// Redraws from page 0, which was set just above. Reading Value.Value requires
			// PageNumber to hold a value.
			RefreshMatchingResultsGrid(((ValueNodes.Int32ValueNode)Model.PageNumber).Value.Value);
			#endregion
			
			return new EmptyResult();
        }
		
		/// <summary> 
		/// Implements the functionality that should be executed during the [ResetSearchAjax] update.
		/// </summary> 
		protected virtual ActionResult ResetSearchAjaxInternal() { //-V3109
			#region Pre-Service
			((ValueNodes.BooleanValueNode)Model.SearchExecuted).Value = false;
			// The criteria object is replaced when it is missing or when model storage is on.
			// Otherwise the existing one is kept, and only its order and the paging nodes are
			// reset.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled) {
                Model.SearchCriteria.Value = new CategoriesGroupsSearchQueryParametersModel();
            }
            // After a reset the default order is NameDesc.
            Model.SearchCriteria.Value.OrderParam.Value = CategoriesGroupsSearchOrderParamDataContract.NameDesc;
            ((ValueNodes.Int32ValueNode)Model.PageNumber).Value = 0;
            ((ValueNodes.Int32ValueNode)Model.StartIndex).Value = 1;
            ((ValueNodes.Int32ValueNode)Model.EndIndex).Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Validation runs on the fresh criteria, so a failure here returns before the search
			// and the widget reset.
			if (!ValidateSearchModel()) {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
			
			#endregion
			#region Service Invocations
            // Local search invocation
			PerformSearch(false);
			
			#endregion
			#region Pre-Partial
			((ValueNodes.BooleanValueNode)Model.SearchExecuted).Value = false;
			#endregion
			#region Partial Invocations
			// SearchExecuted is cleared again after PerformSearch, so the fields are rebuilt with
			// it false even though a search has just run.
			InitializeFieldsPartial();
			
			#region Update Widget Operations
			
			
			// The search widget is reset before the grid is redrawn and its title set up.
			ResetSearchWidget();
			
			RefreshMatchingResultsGrid(0);
			
			// The grid title is rebuilt after the refresh, following the reset results.
			SetUpGridTitle();
			
			#endregion
			
			WriteFieldsPartial();
			
			#endregion
			
			return new EmptyResult();
        }
		
		/// <summary> 
		/// Implements the functionality that should be executed during the [SaveSearchAjax] update.
		/// </summary> 
		protected virtual ActionResult SaveSearchAjaxInternal() { //-V3109
			
			// Does no work and returns an empty result, so the ajax call ends without content.
			return new EmptyResult();
        }
        
        #endregion
        #region [ Custom Generation ]
        
        #region [ Action Implementation ]
		
		/// <summary> 
		/// Implements the functionality that should be executed in result of the [ActivateCategoriesGroups] action.
		/// </summary> 
		protected virtual ActionResult ActivateCategoriesGroupsInternal() { //-V3109
			// The delegate receives the service client and the selected ids from
			// InvokeMultipleCategoriesGroupService. It only builds and sends one request, and the
			// helper handles the client and the messages.
			ServiceInvoker serviceInvocation = 
				delegate(CategoriesServiceClient client, CustomList<long> selectedIds) {
					#region [Begin Setup CategoriesGroupActivateRequestMessage Operation]
					// The request carries the current user context.
					CategoriesGroupActivateRequestMessage categoriesGroupActivateRequestMessage = new CategoriesGroupActivateRequestMessage(UserContext.CurrentUserContext);
					// All selected ids go into a single request, so one service call activates the
					// whole selection.
					categoriesGroupActivateRequestMessage.CategoriesGroupsToActivate = new EntityIdListDataRecord(selectedIds);
					#endregion
					#region [Begin CategoriesGroupActivate Invocation]
					client.CategoriesGroupActivate(categoriesGroupActivateRequestMessage);
					#endregion
					#region Post-Service Invocation Events
					#region [Begin Post Retrieval Invocation Events]
					#endregion
					#region [Begin Post Retrieval Invocation Events]
					#endregion
					#region [Begin Post Retrieval Invocation Events]
					#endregion
					#region [End Post Retrieval Invocation Events]
					#endregion
					#endregion
					return;
				}; 
			// Success and warning messages are built with the Activate operation and passed to the
			// helper, whose result becomes the action result.
			return InvokeMultipleCategoriesGroupService(serviceInvocation, BuildEntitiesSuccessMessages("Community.Categories.CategoriesGroup", "CategoriesGroup", BaseDataOperationsEnumDataContract.Activate), BuildBulkActionsWarningMessage("Community.Categories.CategoriesGroup", "CategoriesGroup", BaseDataOperationsEnumDataContract.Activate));
		}
		
		/// <summary> 
		/// Implements the functionality that should be executed in result of the [DeactivateCategoriesGroups] action.
		/// </summary> 
		protected virtual ActionResult DeactivateCategoriesGroupsInternal() { //-V3109
			// Same shape as the activate delegate, but it sends the deactivate request.
			ServiceInvoker serviceInvocation = 
				delegate(CategoriesServiceClient client, CustomList<long> selectedIds) {
					#region [Begin Setup CategoriesGroupDeactivateRequestMessage Operation]
					CategoriesGroupDeactivateRequestMessage categoriesGroupDeactivateRequestMessage = new CategoriesGroupDeactivateRequestMessage(UserContext.CurrentUserContext);
					// Sends the whole selection in one deactivate request.
					categoriesGroupDeactivateRequestMessage.CategoriesGroupsToDeactivate = new EntityIdListDataRecord(selectedIds);
					#endregion
					#region [Begin CategoriesGroupDeactivate Invocation]
					client.CategoriesGroupDeactivate(categoriesGroupDeactivateRequestMessage);
					#endregion
					#region Post-Service Invocation Events
					#region [Begin Post Retrieval Invocation Events]
					#endregion
					#region [Begin Post Retrieval Invocation Events]
					#endregion
					#region [Begin Post Retrieval Invocation Events]
					#endregion
					#region [End Post Retrieval Invocation Events]
					#endregion
					#endregion
					return;
				}; 
			// Messages are built for the Deactivate operation.
			return InvokeMultipleCategoriesGroupService(serviceInvocation, BuildEntitiesSuccessMessages("Community.Categories.CategoriesGroup", "CategoriesGroup", BaseDataOperationsEnumDataContract.Deactivate), BuildBulkActionsWarningMessage("Community.Categories.CategoriesGroup", "CategoriesGroup", BaseDataOperationsEnumDataContract.Deactivate));
		}
		
		/// <summary> 
		/// Implements the functionality that should be executed in result of the [DeleteCategoriesGroups] action.
		/// </summary> 
		protected virtual ActionResult DeleteCategoriesGroupsInternal() { //-V3109
			// Deletion goes through the create/update/delete request rather than a dedicated
			// delete request.
			ServiceInvoker serviceInvocation = 
				delegate(CategoriesServiceClient client, CustomList<long> selectedIds) {
					#region [Begin Setup CUDCategoriesGroupRequestMessage Operation]
					CUDCategoriesGroupRequestMessage tblMainTableTrRowMiddleTdCell1TblFormTrBulkActionsRowTdCell1BtnDeleteCUDCategoriesGroupRequestMessage = new CUDCategoriesGroupRequestMessage(UserContext.CurrentUserContext);
					// Here the ids are wrapped in a CustomListDataContract in EntitiesToDelete,
					// not in an EntityIdListDataRecord as for activate and deactivate.
					tblMainTableTrRowMiddleTdCell1TblFormTrBulkActionsRowTdCell1BtnDeleteCUDCategoriesGroupRequestMessage.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
					#endregion
					#region [Begin CUDCategoriesGroup Invocation]
					client.CUDCategoriesGroup(tblMainTableTrRowMiddleTdCell1TblFormTrBulkActionsRowTdCell1BtnDeleteCUDCategoriesGroupRequestMessage); //-V3022
					#endregion
					#region Post-Service Invocation Events
					#region [Begin Post Retrieval Invocation Events]
					#endregion
					#region [Begin Post Retrieval Invocation Events]
					#endregion
					#region [Begin Post Retrieval Invocation Events]
					#endregion
					#region [End Post Retrieval Invocation Events]
					#endregion
					#endregion
					return;
				}; 
			// Messages are built for the Delete operation.
			return InvokeMultipleCategoriesGroupService(serviceInvocation, BuildEntitiesSuccessMessages("Community.Categories.CategoriesGroup", "CategoriesGroup", BaseDataOperationsEnumDataContract.Delete), BuildBulkActionsWarningMessage("Community.Categories.CategoriesGroup", "CategoriesGroup", BaseDataOperationsEnumDataContract.Delete));
		}

		/// <summary> 
		/// Implements the functionality that should be executed in result of the [ResultListGoToPageInternal] action. 
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal() { //-V3109 
			#region [Begin Pre-Service Invocation Events]
			// Decides whether the requested page reaches past the rows already loaded.
			long? paramEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Uses the current EndIndex as the bound when it has one, and otherwise the configured
			// page size.
			int startValue = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// A new search runs when no results are loaded, or when the requested end index
			// exceeds both the loaded row count and that bound. If EndIdx is null, both
			// comparisons are false, so a search only happens when no results are loaded. Example:
			// EndIdx 40, 20 loaded rows and EndIndex 20 lead to a search.
			if (Model.MatchingResult.Value == null || (paramEndIdx > Model.MatchingResult.Value.ChildNodesCount && paramEndIdx > startValue)) { //-V3093
				// Converts the criteria's indexes by adding one, in line with StartIndex starting
				// at 1 in the search handlers. In the example, StartIdx 20 gives StartIndex 21 and
				// EndIndex 41.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)paramEndIdx + 1;
				// Passes ModelStorageEnabled where the other handlers pass false.
				PerformSearch(ModelStorageEnabled);
			}
			#endregion
			// Whether or not a search ran, the grid is redrawn at PageNumber, which must hold a
			// value.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		#endregion
		
		#region [ Bound Action Definitions ]
        
        /// <summary>
		/// Defines an ajax only callback action. 
		/// Handles sorting action. 
		/// Changes the target grid with the searched data and the given sorting parameters.
		/// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ResultListOrderBy(
			String columnId,
			String sort,
			String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
			CategoriesGroupsManagementBulkActionPerspectiveEnum? perspective,
			CategoriesGroupsManagementBulkActionInitActionEnum? currentInitAction,
			String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, CategoriesGroupsSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name
            ) { //-V3109
			// Forwards every bound argument unchanged, so the overridable Internal method holds
			// all the logic.
			return ResultListOrderByInternal(columnId,
			sort,tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
			perspective,currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name);
			
		}
		
		/// <summary> 
		/// Implements the functionality that should be executed during the [ResultListOrderBy] update.
		/// </summary> 
		protected virtual ActionResult ResultListOrderByInternal(
			String columnId,
			String sort,
			String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
			CategoriesGroupsManagementBulkActionPerspectiveEnum? perspective,
			CategoriesGroupsManagementBulkActionInitActionEnum? currentInitAction,
			String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, CategoriesGroupsSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name) { //-V3109
			// The bound search values are kept in fields instead of being passed on.
			// ProcessAdvancedSearchAjaxBoundArguments takes no arguments and runs after these
			// assignments.
			_advancedSearchAjaxAllWords2Search = allWords2Search; //-V3065
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name; //-V3065
			
			// The perspective from the request is stored whether or not a model already exists.
			_currentPerspective = perspective;
			// A fresh model is built only when storage is off and no model is present. It uses the
			// perspective and init action from this request and sets the page name from the screen
			// label.
			if (!ModelStorageEnabled && Model == null) {
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				} 
				_currentInitAction = currentInitAction;
				InitializeModel();
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Categories Group Bulk Action"));
				
			} 
			ProcessAdvancedSearchAjaxBoundArguments();
			
			#region [Begin Pre-Service Invocation Events]
			#region AdvancedSearchAjaxMainForm related actions
            // The grid selection string from the request is parsed into CategoriesGroupsSelected
            // before searching, so the selection is kept across the sort.
            Model.CategoriesGroupsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			#endregion
			// A blank or whitespace sort keeps the current order. A non-blank one clears both
			// indexes to null and converts the sort text into the order parameter.
			if (!String.IsNullOrWhiteSpace(sort)) {
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<CategoriesGroupsSearchOrderParamDataContract>(sort);
			}
				
			#endregion
			#region [Begin Perform CQRS Invocations]
			// The search runs with the new order before the fields are rebuilt.
			PerformSearch(false);
			#endregion
			#region [Begin Partial Retrieval Invocation Events]
			InitializeFieldsPartial();
			#endregion
			// A null PageNumber falls back to page 0 here, unlike the go-to-page handler.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}
		#endregion
		
        #endregion
    }
}
