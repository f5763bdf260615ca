/*
 * Implements the action handlers of a bulk-action screen over company registration confirmations:
 * toggling advanced search, switching paging style, resetting and re-sorting the search, moving
 * between result pages, and activating, deactivating or deleting the selected records. Each
 * handler changes the shared Model, calls helpers such as PerformSearch,
 * RefreshMatchingResultsGrid or WriteSearchWidget, and returns an EmptyResult, so any screen
 * update comes from those helper calls and not from a view. The three bulk actions each build a
 * delegate that sends one request carrying the selected ids. They hand it, with success and
 * warning messages, to InvokeMultipleCompanyRegistrationConfirmationService. InitModelInternal
 * loads the starting model from the companies service unless AvoidCallingInitTransaction is set.
 */
using System;
using System.Linq.Expressions;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Companies.Models;
using CommonLibBase = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.Translator.Services.Contracts.Messages;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Companies;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated: CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
	{

        #region Action signatures and related models
		
        /// <summary>
        /// Action <see cref="ToggleAdvancedSearch" /> event handler
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Negating a null bool? gives null, and the widget assignment below reads the inner
            // value, so DisplayAdvancedParams must already hold true or false when this action
            // runs.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            // The search widget field is set up before its ShowAdvancedSearch flag is assigned, so
            // the flag lands on the current widget instance.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            // Each bulk perspective locks the State criterion to the only state its action applies
            // to: Activate and Delete fix it to Pending, Deactivate to Active. Any other
            // perspective leaves State as it was, enabled or not.
            switch (Model.CurrentPerspective)
            {
                case CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Pending;
                    break;
                case CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active;
                    break;
                case CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Pending;
                    break;
            }
            // The widget is written after the State lock, so the output shows the disabled, preset
            // State field.
            WriteSearchWidget();
			
            return new EmptyResult();
        }

        /// <summary>
        /// Action <see cref="ChangePagingStyle" /> event handler
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
			// Switching paging style always restarts at the first page.
			Model.PageNumber.Value = 0;
            // Toggles between the two styles: 0 becomes 1, and any other value, including 1 or
            // null, becomes 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            // PageNumber was set to 0 above, so reading its inner value cannot fail here.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			
            return new EmptyResult();
        }

        /// <summary>
        /// Action <see cref="ResetSearchAjax" /> event handler
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            Model.SearchExecuted.Value = false;
            // Fresh criteria are created when none exist or when model storage is enabled.
            // Otherwise the existing criteria object is kept and only its ordering and paging are
            // reset below.
            if ((null == Model.SearchCriteria.Value) || ModelStorageEnabled)
                Model.SearchCriteria.Value = new CompanyRegistrationConfirmationIndexedSearchQueryParametersModel();
            Model.SearchCriteria.Value.OrderParam.Value = CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.CreationDateDesc;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The first page spans 1 to the configured page size; with DefaultGridPageSize 20 that
            // is 1 to 20. Int32.Parse throws if the setting is missing or not a number.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); ;
            // When validation fails, a critical message quoting the minimum simple-search length
            // is added and the action returns before any search runs.
            if (ValidateSearchModel() == false)
            {
                AddMessageToPanel(MessageType.Critical, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            // Cleared again after the search, so the reset always ends with SearchExecuted false,
            // whatever the search leaves in it.
            Model.SearchExecuted.Value = false;
            // The fields partial is initialized before the widget reset and grid refresh, and
            // written out last, after the grid title is set.
            InitializeFieldsPartial();
            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Action <see cref="SaveSearchAjax" /> event handler
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Action <see cref="ActivateCompanyRegistrationConfirmations" /> event handler
        /// </summary>
        protected virtual ActionResult ActivateCompanyRegistrationConfirmationsInternal()
        {
			// The delegate is called back with a service client and the selected ids. It wraps the
			// ids in an EntityIdListDataRecord for a single activate request.
			ServiceInvoker invoker = delegate(CompaniesServiceClient client, CustomList<long> selectedIds)
            {
                CompanyRegistrationConfirmationActivateRequestMessage message = new CompanyRegistrationConfirmationActivateRequestMessage(UserContext.CurrentUserContext);
                message.CompanyRegistrationConfirmationsToActivate = new EntityIdListDataRecord(selectedIds);
                client.CompanyRegistrationConfirmationActivate(message);
            };
            // The result of InvokeMultipleCompanyRegistrationConfirmationService becomes the
            // action result. The same entity names and numeric argument go to both message
            // builders.
            return InvokeMultipleCompanyRegistrationConfirmationService(invoker, BuildEntitiesSuccessMessages("Community.Companies.CompanyRegistrationConfirmation", "CompanyRegistrationConfirmation", 0), BuildBulkActionsWarningMessage("Community.Companies.CompanyRegistrationConfirmation", "CompanyRegistrationConfirmation", 0));
        }

        /// <summary>
        /// Action <see cref="DeactivateCompanyRegistrationConfirmations" /> event handler
        /// </summary>
        protected virtual ActionResult DeactivateCompanyRegistrationConfirmationsInternal()
        {
			ServiceInvoker invoker = delegate(CompaniesServiceClient client, CustomList<long> selectedIds)
            {
                CompanyRegistrationConfirmationDeactivateRequestMessage message = new CompanyRegistrationConfirmationDeactivateRequestMessage(UserContext.CurrentUserContext);
                message.CompanyRegistrationConfirmationsToDeactivate = new EntityIdListDataRecord(selectedIds);
                client.CompanyRegistrationConfirmationDeactivate(message);
            };
            return InvokeMultipleCompanyRegistrationConfirmationService(invoker, BuildEntitiesSuccessMessages("Community.Companies.CompanyRegistrationConfirmation", "CompanyRegistrationConfirmation", 3), BuildBulkActionsWarningMessage("Community.Companies.CompanyRegistrationConfirmation", "CompanyRegistrationConfirmation", 3));
        }

        /// <summary>
        /// Action <see cref="DeleteCompanyRegistrationConfirmations" /> event handler
        /// </summary>
        protected virtual ActionResult DeleteCompanyRegistrationConfirmationsInternal()
        {
			ServiceInvoker invoker = delegate(CompaniesServiceClient client, CustomList<long> selectedIds)
            {
                CUDCompanyRegistrationConfirmationRequestMessage message = new CUDCompanyRegistrationConfirmationRequestMessage(UserContext.CurrentUserContext);
                // Deletion goes through the generic create/update/delete request, filling only
                // EntitiesToDelete, unlike the dedicated activate and deactivate requests.
                message.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
                client.CUDCompanyRegistrationConfirmation(message);
            };
            return InvokeMultipleCompanyRegistrationConfirmationService(invoker, BuildEntitiesSuccessMessages("Community.Companies.CompanyRegistrationConfirmation", "CompanyRegistrationConfirmation", 4), BuildBulkActionsWarningMessage("Community.Companies.CompanyRegistrationConfirmation", "CompanyRegistrationConfirmation", 4));
        }

        /// <summary>
        /// Action <see cref="ResultListGoToPage" /> event handler
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            Int64? finishIndex = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size falls back to DefaultGridPageSize when the model has no EndIndex.
            Int32 lastPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new search runs only when no results are loaded yet, or when the requested end
            // index is past both the loaded node count and the page size. With 20 loaded nodes,
            // page size 20 and EndIdx 39, it searches; with EndIdx 15 it only redraws. A null
            // EndIdx makes both comparisons false.
            if (Model.MatchingResult.Value == null || (finishIndex > Model.MatchingResult.Value.ChildNodesCount && finishIndex > lastPageSize))
            {
                // The model indices sit one above the criteria indices: StartIdx 20 and EndIdx 39
                // become StartIndex 21 and EndIndex 40.
                Model.StartIndex.Value = (Int32?)(Model.SearchCriteria.Value.StartIdx.Value.Value + 1);
                Model.EndIndex.Value = (Int32?)finishIndex.Value + 1;
                PerformSearch(ModelStorageEnabled);
            }
            // The grid is redrawn for the current page whether or not a new search was needed.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Action <see cref="ResultListOrderBy" /> event handler
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(String columnId, String sort, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, BaseStateDataContract? state)
        {
            // The GET action passes every argument bound from the request to the virtual internal
            // method, so a subclass can override the handling without changing the action
            // signature.
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, state);
        }
	
        /// <summary>
        /// Action <see cref="ResultListOrderBy" /> event handler
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, BaseStateDataContract? state)
        {
            // Process bound arguments
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            // The bound search values are held in fields until
            // ProcessAdvancedSearchAjaxBoundArguments runs, after a model is known to exist.
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxState = state;
            _currentPerspective = perspective;
            // Without model storage, a request can arrive with no model; one is then rebuilt from
            // the bound perspective and init action before the search arguments are applied.
            if (!ModelStorageEnabled && Model == null)
            {
                // _currentPerspective was just assigned from perspective, so this branch can only
                // assign the same value again.
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                InitializeModel(false);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "CompanyRegistrationConfirmation Bulk Action"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            // The grid selection string from the request is parsed back into the selected-records
            // value, so row selections survive the re-sort.
            Model.CompanyRegistrationConfirmationsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // A non-blank sort clears the paging indices and sets the order from the sort value; a
            // blank sort keeps the current order and indices.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to the first page.
            RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);
			
            return new EmptyResult();
        }

		#endregion

        #region Initialization Methods
		
        /// <summary>
        /// Calls the Service to initialize Model data
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // not filled here.
            if (!AvoidCallingInitTransaction)
            {
	            InitCompanyRegistrationConfirmationManagementBulkActionModelResponseMessage response = null;
	            // The using block disposes the proxy as soon as the response arrives, so FillModel
	            // works only on the returned message.
	            using (CompaniesServiceClient proxy = new CompaniesServiceClient())
	            {
		            InitCompanyRegistrationConfirmationManagementBulkActionModelRequestMessage request = new InitCompanyRegistrationConfirmationManagementBulkActionModelRequestMessage(CurrentUserContext);
		            // The request carries the current user context and is completed by
		            // FillInitModelRequestMessage before it is sent.
		            FillInitModelRequestMessage(request);
		            response = proxy.InitCompanyRegistrationConfirmationManagementBulkActionModel(request);
	            }
	            FillModel(response);
                // The page name is set after FillModel, so the screen label is applied on top of
                // the filled model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "CompanyRegistrationConfirmation Bulk Action"));
	        }
        }

        #endregion
    }

}
