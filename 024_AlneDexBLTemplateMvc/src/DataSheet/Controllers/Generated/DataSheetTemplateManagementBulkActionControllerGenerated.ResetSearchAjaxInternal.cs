/*
 * Runs the search, paging, sorting and bulk activate/deactivate actions of the data sheet template
 * bulk-action screen, and loads its initial model from the data sheet service. The search actions
 * put criteria and index values into Model, call PerformSearch and then re-render the result grid
 * from the loaded results. The bulk actions wrap one service call in a ServiceInvoker lambda and
 * give it, with success and warning messages, to InvokeMultipleDataSheetTemplateService. The sort
 * action first copies its query-string arguments into _advancedSearchAjax fields that
 * ProcessAdvancedSearchAjaxBoundArguments then reads, so those assignments must come before that
 * call. Every action shown returns an EmptyResult.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models.Common.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Client;
using Fenlalio.CommonLibrary.SOA.ChannelManagers;
using Fenlalio.CommonLibrary.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.DataModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.ORM;
using Fenlalio.CommonLibrary.WorkflowCallParameters;
using Fenlalio.CommonLibrary.Services.Contracts.Persistency;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Processes;
using Fenlalio.CommonLibrary.Services.Contracts.Agent;
using Fenlalio.CommonLibrary.Services.Contracts.Communication.Email;
using Fenlalio.CommonLibrary.Services.Contracts.Translations.Dictionaries;
using Fenlalio.CommonLibrary.Services.Contracts.Translations.Extensions;
using Nw = AlneDex.BLTemplate.Services.Contracts.DataSheet;
using Nw_ = AlneDex.BLTemplate.Services.Contracts.DataSheet;
using AlneDex.BLTemplate.Mvc.DataSheet.Controllers;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// Invokes the Reset Search Ajax action for this controller.
        /// </summary>
        /// <returns>Instance of <see cref="ActionResult" /> for the invocation of Reset Search Ajax action.</returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The flag is cleared before anything else, so even the early validation return below
            // leaves the search marked as not executed.
            Model.SearchExecuted.Value = false;
            // A new criteria object is made when none exists or when model storage is enabled;
            // otherwise the existing criteria object is kept with its field values, and only its
            // ordering is reset below.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new DataSheetTemplateIndexedSearchQueryParametersModel();
            }
            // A reset always goes back to ordering by name, whatever sort the user chose before.
            Model.SearchCriteria.Value.OrderParam.Value = DataSheetTemplateIndexedSearchOrderParamDataContract.NAME;
            // The paging window goes back to the first page: page 0 with 1-based indexes, e.g. a
            // DefaultGridPageSize of "20" gives StartIndex 1 and EndIndex 20. Int32.Parse throws
            // if that setting is missing or not a number.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, a warning built from the minimum-characters sentence and
            // setting is shown and no search runs; the reset criteria and indexes set above stay
            // in the model.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch();
            // The flag is cleared again after PerformSearch, so a reset leaves it false whatever
            // value the search left in it.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            ResetSearchWidget();
            // Page 0 is passed to match the PageNumber reset above.
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        /// <summary>
        /// Overridable hook; here it performs no work and returns an EmptyResult.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }
        /// <summary>
        /// Invokes the Activate Data Sheet Templates action for this controller.
        /// </summary>
        /// <returns>Instance of <see cref="ActionResult" /> for the invocation of Activate Data Sheet Templates action.</returns>
        protected virtual ActionResult ActivateDataSheetTemplatesInternal()
        {
            // The lambda only defines the call: given a service client and the selected IDs, it
            // builds an activate request carrying the current user context and the IDs. When and
            // with which IDs it runs is left to InvokeMultipleDataSheetTemplateService.
            ServiceInvoker invoker = new ServiceInvoker((AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetServiceClient client, CustomList<long> selectedIds) =>
                                                        {
                                                            AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateActivateRequestMessage request = new AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateActivateRequestMessage(this.CurrentUserContext);
                                                            request.DataSheetTemplatesToActivate = new EntityIdListDataRecord(selectedIds);
                                                            client.DataSheetTemplateActivate(request);
                                                        });
            // Success and warning messages are built from the same entity keys with 0 as the final
            // argument; the deactivate action uses 3 instead.
            return InvokeMultipleDataSheetTemplateService(invoker,
                                                  BuildEntitiesSuccessMessages("Marketplace.DataSheet.DataSheetTemplate", "DataSheetTemplate", 0),
                                                  BuildBulkActionsWarningMessage("Marketplace.DataSheet.DataSheetTemplate", "DataSheetTemplate", 0));
        }
        /// <summary>
        /// Invokes the Deactivate Data Sheet Templates action for this controller.
        /// </summary>
        /// <returns>Instance of <see cref="ActionResult" /> for the invocation of Deactivate Data Sheet Templates action.</returns>
        protected virtual ActionResult DeactivateDataSheetTemplatesInternal()
        {
            // Same shape as the activate invoker, but it builds a deactivate request and calls
            // DataSheetTemplateDeactivate.
            ServiceInvoker invoker = new ServiceInvoker((AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetServiceClient client, CustomList<long> selectedIds) =>
                                                        {
                                                            AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateDeactivateRequestMessage request = new AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateDeactivateRequestMessage(this.CurrentUserContext);
                                                            request.DataSheetTemplatesToDeactivate = new EntityIdListDataRecord(selectedIds);
                                                            client.DataSheetTemplateDeactivate(request);
                                                        });
            return InvokeMultipleDataSheetTemplateService(invoker,
                                                  BuildEntitiesSuccessMessages("Marketplace.DataSheet.DataSheetTemplate", "DataSheetTemplate", 3),
                                                  BuildBulkActionsWarningMessage("Marketplace.DataSheet.DataSheetTemplate", "DataSheetTemplate", 3));
        }
        /// <summary>
        /// Invokes the Result List Go To Page action for this controller.
        /// </summary>
        /// <returns>Instance of <see cref="ActionResult" /> for the invocation of Result List Go To Page action.</returns>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // The requested end index comes from the search criteria and may be null.
            Int64? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size is the model's current EndIndex when it has one, otherwise the
            // configured DefaultGridPageSize.
            Int32 defaultSearchListSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Because && binds tighter than ||, a new search runs when no results are loaded yet,
            // or when the requested end index is past both the loaded child count and the page
            // size. Example: 50 loaded rows, page size 20: endIdx 60 triggers a search, endIdx 40
            // only re-renders from the loaded rows. A null endIdx makes both comparisons false, so
            // then only the no-results case searches.
            if (Model.MatchingResult.Value == null || endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > defaultSearchListSize)
            {
                // The criteria indexes are copied into the model with one added to each, e.g.
                // StartIdx 40 and EndIdx 59 become 41 and 60. The explicit nullable-to-Int32 casts
                // throw InvalidOperationException when a value is null.
                Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value + 1;
                // In the no-results branch, endIdx must be non-null here, since endIdx.Value
                // throws otherwise.
                Model.EndIndex.Value = (Int32)endIdx.Value + 1;

                // This call passes ModelStorageEnabled to PerformSearch, unlike the parameterless
                // calls in the other actions.
                PerformSearch(this.ModelStorageEnabled);
            }
            // PageNumber must have a value here; .Value.Value throws on null, unlike the
            // GetValueOrDefault(0) used in the sort action.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        /// <summary>
        /// GET action whose arguments are bound from the query string by name; it forwards
        /// everything to the virtual Internal method so subclasses can change the behaviour.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(String columnId,
                                              String sort,
                                              String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, 
                                              DataSheetTemplateManagementBulkActionPerspectiveEnum? perspective,
                                              DataSheetTemplateManagementBulkActionInitActionEnum? currentInitAction,
                                              String allWords2Search,
                                              Int32? pageNumber,
                                              Int64? startIdx,
                                              Int64? endIdx,
                                              Int32? currentPagingStyle,
                                              Boolean? displayAdvancedParams,
                                              DataSheetTemplateIndexedSearchOrderParamDataContract? orderParam,
                                              Boolean? searchExecuted,
                                              String name,
                                              String description,
                                              DataSheetTemplateTypeDataContract? type,
                                              String createDateFrom,
                                              String createDateTo,
                                              String divisionName,
                                              BaseStateDataContract? state)
        {
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, type, createDateFrom, createDateTo, divisionName, state);
        }
        protected virtual ActionResult ResultListOrderByInternal(
            String columnId,
            String sort,
            String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, 
            DataSheetTemplateManagementBulkActionPerspectiveEnum? perspective,
            DataSheetTemplateManagementBulkActionInitActionEnum? currentInitAction,
            String allWords2Search,
            Int32? pageNumber,
            Int64? startIdx,
            Int64? endIdx,
            Int32? currentPagingStyle,
            Boolean? displayAdvancedParams,
            DataSheetTemplateIndexedSearchOrderParamDataContract? orderParam,
            Boolean? searchExecuted,
            String name,
            String description,
            DataSheetTemplateTypeDataContract? type,
            String createDateFrom,
            String createDateTo,
            String divisionName,
            BaseStateDataContract? state)
        {
            // The bound arguments are kept in fields because
            // ProcessAdvancedSearchAjaxBoundArguments, called further down, reads them from there.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxType = type;
            DateTime createDateFromTemp;
            // DateTime.TryParse uses the current culture; a null, empty or unparseable string,
            // e.g. "2x", leaves the date filter null instead of failing the request.
            if (DateTime.TryParse(createDateFrom, out createDateFromTemp))
            {
                _advancedSearchAjaxCreateDateFrom = createDateFromTemp;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime createDateToTemp;
            if (DateTime.TryParse(createDateTo, out createDateToTemp))
            {
                _advancedSearchAjaxCreateDateTo = createDateToTemp;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            _advancedSearchAjaxDivisionName = divisionName;
            _advancedSearchAjaxState = state;
            
            // The perspective from the request is taken on every call, before deciding whether a
            // model must be built.
            _currentPerspective = perspective;
            // Only when storage is disabled and no model exists is a fresh model built from the
            // perspective and init action; otherwise the existing model is reused and only updated
            // by the steps below.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Data Sheet Template Bulk Action"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            // The grid selection string from the request is parsed back into the selected
            // templates, so checked rows are kept across a re-sort.
            Model.DataSheetTemplatesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            if (!String.IsNullOrWhiteSpace(sort))
            {
                // Re-sorting is not considered a page change, so the start and end indexes
                // are reset and the first result set is retrieved again.
                Model.StartIndex.Value = default(Int32?);
                Model.EndIndex.Value = default(Int32?);
                // GetSortOrder converts the sort string into the order-parameter enum for the
                // search criteria.
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<DataSheetTemplateIndexedSearchOrderParamDataContract>(sort);
            }
            // The search runs whether or not a sort was given, using the criteria updated from the
            // bound arguments.
            PerformSearch();
            InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        #region AlneDexMVCManagementControllerBase'1 Members
        
        /// <summary>
        /// InitModel Operation as defined In MVC Configuration
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made, and the model is
            // neither filled nor given a page name here.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.DataSheet.InitDataSheetTemplateManagementBulkActionModelResponseMessage response = null;
                // The using block disposes the proxy right after the call; only the response it
                // returned is used afterwards.
                using (var managementProxy = new AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetServiceClient())
{
                 var request = new AlneDex.BLTemplate.Services.Contracts.DataSheet.InitDataSheetTemplateManagementBulkActionModelRequestMessage(this.CurrentUserContext);
 // The request is filled by an overridable hook before it is sent, so subclasses can add init
 // parameters.
 FillInitModelRequestMessage(request);
                            
                    response = managementProxy.InitDataSheetTemplateManagementBulkActionModel(request);
                }
                // If the service call throws, the exception leaves this method and FillModel is
                // never reached.
                FillModel(response);
                // The page name is the same screen-label sentence that the sort action sets when
                // it builds a fresh model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Data Sheet Template Bulk Action"));
            }
        }
        #endregion


    }
}
