/*
 * Controller actions for a screen that runs one bulk action (activate, deactivate or delete) over
 * evaluation systems picked from a search grid. The search and grid actions change the shared
 * Model (search criteria, paging indices, perspective, selection), run PerformSearch where a new
 * result set is needed, redraw the grid or search widget and return an EmptyResult. Each of the
 * three bulk actions builds a ServiceInvoker lambda that turns the selected ids into a service
 * request and hands it, with its success and warning messages, to
 * InvokeMultipleEvaluationSystemService, whose result it returns. Sorting can rebuild the Model
 * from request arguments when model storage is off, and InitModelInternal fills a new Model from
 * an init call to the evaluation service.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Callback;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Proxy;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Tree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Upload;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientStrings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Lookups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Upload;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Wizards;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Upload.Excel;

using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.MvcBase.Menus;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewModels.CommonLibrary;
using Fenlalio.CommonLibrary.MvcBase.Utils;

using Fenlalio.CommonLibrary.Services.Contracts.BusinessProcess;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

using Fenlalio.BI.MvcLib.Client;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Controls.Grids;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.BI.MvcLib.QueryGeneration;
using Fenlalio.BI.MvcLib.ViewElements.Widgets;

using Fenlalio.Translator.Mvc.Localization;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;

using AlneDex.Services.Common.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ContactsManagement;
using AlneDex.Services.Marketplace.Contracts.QueryGeneration;
using AlneDex.Services.Marketplace.Contracts.MarketplaceCommunityAdministration;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.QueryGeneration;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.QueryGeneration.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderFiles;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderFiles.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.TenderFiles.QueryGeneration;

using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Utils;
using AlneDex.Mvc.Marketplace.ViewElements;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Utils;
using AlneDex.Mvc.Marketplace.ViewElements.WorkspaceWidgets;
using AlneDex.Mvc.Marketplace.ViewElements.PageWizardWidgets;
using AlneDex.Mvc.Marketplace.ViewElements.GridMasterDetail;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Tree.Wrappers;
using Fenlalio.CommonLibrary.MvcLib.Tree.RequestWrappers;


using System.Net.Mail;

#endregion Using declarations

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated: EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
    {
        #region ModelControl Methods
        #region Model Control Methods
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
			// Flips the advanced-search flag; a null flag stays null instead of becoming true or
			// false.
			Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value == null ? null : !Model.DisplayAdvancedParams.Value;
			
			
			// The search widget field is initialised before its ShowAdvancedSearch property is set
			// on the next line.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			
			// Only Activate and Delete lock the state filter to Inactive, and only Deactivate
			// locks it to Active, so each bulk action lists only rows it can act on. Any other
			// perspective leaves the state criterion as it was.
			switch (Model.CurrentPerspective)
            {
                case EvaluationSystemManagementBulkActionPerspectiveEnum.Activate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
                    break;
                case EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active;
                    break;
                case EvaluationSystemManagementBulkActionPerspectiveEnum.Delete:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
                    break;
            }
			
			// The search widget is written after the switch, so the rendered widget shows the
			// locked state filter.
			WriteSearchWidget();
            
            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
			// Any change of paging style starts again from the first page.
			Model.PageNumber.Value = 0;
			
			// Style 0 becomes 1; any other value, including null, becomes 0. For example, 1 gives
			// 0 and null gives 0.
			if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			
			return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Marks the search as not run before the criteria are rebuilt.
            Model.SearchExecuted.Value = false;
			// A fresh criteria object is made when none exists or when model storage is on.
			// Otherwise the existing object is reused and only its order is reset below.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			    Model.SearchCriteria.Value = new EvaluationSystemSearchQueryParametersModel();
			Model.SearchCriteria.Value.OrderParam.Value = EvaluationSystemSearchOrderParamDataContract.Code;
			
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// Int32.Parse throws if the DefaultGridPageSize setting is missing or not an integer.
			// With a setting of 20, the first window is rows 1 to 20.
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			
            // When validation fails, a warning with the minimum character count is shown and the
            // method returns before any search or redraw.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warn, string.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
			PerformSearch(false);
			
			// The flag is set back to false after PerformSearch, so the screen reports no executed
			// search whatever PerformSearch set.
			Model.SearchExecuted.Value = false;
			
			// The steps from here on rebuild the fields, clear the search widget and redraw the
			// grid on page 0 with its title, before the fields partial is written last.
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

        protected virtual ActionResult ActivateEvaluationSystemsInternal()
        {
            // The lambda only builds and sends the request. InvokeMultipleEvaluationSystemService
            // decides when it runs and which client and selected ids it gets.
            ServiceInvoker serviceInvoker = (client, selectedIds) => 
			{
				EvaluationSystemActivateRequestMessage serviceRequestMessage = new EvaluationSystemActivateRequestMessage(UserContext.CurrentUserContext);
				serviceRequestMessage.EvaluationSystemsToActivate = new EntityIdListDataRecord(selectedIds);
				
				client.EvaluationSystemActivate(serviceRequestMessage);
				
			};

            // The same number, 0, goes to both message builders, so the success and warning texts
            // refer to the same action.
            return InvokeMultipleEvaluationSystemService(
				serviceInvoker, 
				BuildEntitiesSuccessMessages("Marketplace.TenderingSupport.EvaluationSystem", "EvaluationSystem", 0), 
				BuildBulkActionsWarningMessage("Marketplace.TenderingSupport.EvaluationSystem", "EvaluationSystem", 0));
		}

        protected virtual ActionResult DeactivateEvaluationSystemsInternal()
        {
            ServiceInvoker serviceInvoker = (client, selectedIds) => 
			{
				// Same pattern as activation, with the ids placed in the deactivation list of the
				// request.
				EvaluationSystemDeactivateRequestMessage serviceRequestMessage = new EvaluationSystemDeactivateRequestMessage(UserContext.CurrentUserContext);
				serviceRequestMessage.EvaluationSystemsToDeactivate = new EntityIdListDataRecord(selectedIds);
				
				client.EvaluationSystemDeactivate(serviceRequestMessage);
				
			};

            // Deactivation passes 3 to both message builders.
            return InvokeMultipleEvaluationSystemService(
				serviceInvoker, 
				BuildEntitiesSuccessMessages("Marketplace.TenderingSupport.EvaluationSystem", "EvaluationSystem", 3), 
				BuildBulkActionsWarningMessage("Marketplace.TenderingSupport.EvaluationSystem", "EvaluationSystem", 3));
		}

        protected virtual ActionResult DeleteEvaluationSystemsInternal()
        {
            ServiceInvoker serviceInvoker = (client, selectedIds) => 
			{
				// Deletion goes through the create/update/delete request, with the selected ids as
				// its list of entities to delete.
				CUDEvaluationSystemRequestMessage serviceRequestMessage = new CUDEvaluationSystemRequestMessage(UserContext.CurrentUserContext);
				serviceRequestMessage.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
				
				client.CUDEvaluationSystem(serviceRequestMessage);
				
			};

            // Deletion passes 4 to both message builders.
            return InvokeMultipleEvaluationSystemService(
				serviceInvoker, 
				BuildEntitiesSuccessMessages("Marketplace.TenderingSupport.EvaluationSystem", "EvaluationSystem", 4), 
				BuildBulkActionsWarningMessage("Marketplace.TenderingSupport.EvaluationSystem", "EvaluationSystem", 4));
		}

		

        protected virtual ActionResult ResultListGoToPageInternal()
        {
			// The target end index is read from the search criteria, not from the Model's
			// EndIndex.
			long? pageToGo = Model.SearchCriteria.Value.EndIdx.Value;
			
			// The Model's EndIndex is used as the page size when set; otherwise the
			// DefaultGridPageSize setting is parsed.
			int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			
			// Because && binds tighter than ||, a new search runs when there is no result yet, or
			// when the target is past both the loaded row count and the page size. For example,
			// with page size 20, 20 loaded rows and EndIdx 40, a search runs; with EndIdx 15, only
			// the grid is redrawn. A null EndIdx makes both comparisons false.
			if (Model.MatchingResult.Value == null || pageToGo > Model.MatchingResult.Value.ChildNodesCount && pageToGo > pageSize)
			{
				// Both bounds are shifted up by one: StartIdx 20 and EndIdx 40 give StartIndex 21
				// and EndIndex 41.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)pageToGo + 1;				
				PerformSearch(ModelStorageEnabled);
			}
			
			// The grid is redrawn on the current page whether or not a new search ran.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }
		#endregion Model Control Methods
		
		
		

		#endregion ModelControl Methods
        #region QueryControl Methods
        #endregion QueryControl Methods
		#region MenuOutput Methods
		#endregion MenuOutput Methods
        #region ModelControl Actions
		#region Model Control Actions
        /// <summary>
        /// GET entry point for sorting the result grid. It passes every argument unchanged to the
        /// overridable Internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort,
            string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
            EvaluationSystemManagementBulkActionPerspectiveEnum? perspective,
            EvaluationSystemManagementBulkActionInitActionEnum? currentInitAction,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            EvaluationSystemSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string templateName,
            string description,
            TemplateSharingTypeDataContract? templateSharingType,
            string associatedMarketCode,
            BaseStateDataContract? state
        )
        {
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, templateName, description, templateSharingType, associatedMarketCode, state);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort,
            string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
            EvaluationSystemManagementBulkActionPerspectiveEnum? perspective,
            EvaluationSystemManagementBulkActionInitActionEnum? currentInitAction,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            EvaluationSystemSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string templateName,
            string description,
            TemplateSharingTypeDataContract? templateSharingType,
            string associatedMarketCode,
            BaseStateDataContract? state
        )
        {
            // The advanced-search arguments are kept in fields so that
            // ProcessAdvancedSearchAjaxBoundArguments can apply them to the Model further down.
            // They must be stored before that call.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxTemplateName = templateName;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxTemplateSharingType = templateSharingType;
            _advancedSearchAjaxAssociatedMarketCode = associatedMarketCode;
            _advancedSearchAjaxState = state;

            _currentPerspective = perspective;
			
            // When the Model is not stored between requests and none exists yet, it is rebuilt
            // from the request's perspective and init action and its page title is set again.
            if (!this.ModelStorageEnabled && Model == null)
            {
				if (!_currentPerspective.HasValue)
				    _currentPerspective = perspective;

				_currentInitAction = currentInitAction;
				// With a null Model, InitializeModel must run before anything below uses Model.
				InitializeModel(false, null, null, null);

				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Evaluation System Bulk Action"));
            }

			ProcessAdvancedSearchAjaxBoundArguments();
			
			
			// The selection string posted by the grid is parsed back into the selected evaluation
			// systems, so selected rows survive the re-sort.
			Model.EvaluationSystemsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			
			// Only a non-blank sort changes the order. Clearing StartIndex and EndIndex drops the
			// previous row window before the new order is applied.
			if (!String.IsNullOrWhiteSpace(sort))
			{ 
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<EvaluationSystemSearchOrderParamDataContract>(sort);
			}
			
			// The search runs on every call, even without a sort value, so the grid shows current
			// data with the bound criteria.
			PerformSearch(false);
			
			InitializeFieldsPartial();
			
			
			// A null page number is drawn as page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			
			return new EmptyResult();
        }
		#endregion Model Control Actions
        #endregion ModelControl Actions
		
        #region Misc
        /// <summary>
        /// Loads the initial Model from the evaluation service unless AvoidCallingInitTransaction
        /// is set; in that case the Model is left untouched.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitEvaluationSystemManagementBulkActionModelResponseMessage responseMessage = null;

                // The client is disposed when the using block ends, so the response is kept in a
                // variable declared outside it and the Model is filled after disposal.
                using (EvaluationServiceClient client = new EvaluationServiceClient())
                {
                    InitEvaluationSystemManagementBulkActionModelRequestMessage requestMessage = new InitEvaluationSystemManagementBulkActionModelRequestMessage(CurrentUserContext);
                 
                    // The request gets its screen-specific values before it is sent.
                    FillInitModelRequestMessage(requestMessage);

                    responseMessage = client.InitEvaluationSystemManagementBulkActionModel(requestMessage);
                }

                FillModel(responseMessage);

                // The page title is set from the screen label sentence, with "Evaluation System
                // Bulk Action" as the default text.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Evaluation System Bulk Action"));
            }
        }
        #endregion Misc
    }
}
