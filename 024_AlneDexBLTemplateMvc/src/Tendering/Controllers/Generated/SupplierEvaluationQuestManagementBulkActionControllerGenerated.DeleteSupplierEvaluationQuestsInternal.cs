/*
 * Handles bulk deletion, paging and column sorting for a search-result grid, and fills the screen
 * model from a tendering service. The delete action builds a delegate that sends the selected ids
 * in a delete request, and hands it to a shared bulk-invoke helper together with success and
 * warning messages. The paging and sorting actions may re-run the search, then redraw the grid,
 * and return an empty result. The sort action first copies its posted arguments into the
 * _advancedSearchAjax fields, so they must be set before ProcessAdvancedSearchAjaxBoundArguments
 * reads them.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Configuration;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Contracts;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>Controller generated for segment 'Marketplace.Tendering' and entity 'SupplierEvaluationQuest'.</summary>
    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementBulkActionModel>
    {
        #region DeleteSupplierEvaluationQuests
        /// <summary>Generated method</summary>
        protected virtual ActionResult DeleteSupplierEvaluationQuestsInternal()
        {
            // The delegate does not run here; InvokeMultipleSupplierEvaluationQuestService
            // supplies the client and the selected ids when it calls it.
            ServiceInvoker invoker = (client, selectedIds) =>
            {
                // Only EntitiesToDelete is filled, so this request to the create/update/delete
                // operation carries only deletions.
                var requestMessage = 
                    new CUDSupplierEvaluationQuestRequestMessage(CurrentUserContext)
                    {
                        EntitiesToDelete = new CustomListDataContract<long>(selectedIds)
                    };
                client.CUDSupplierEvaluationQuest(requestMessage);
            };

            // Both message builders get the same segment key, entity name and count argument, so
            // success and warning texts refer to the same entity.
            return InvokeMultipleSupplierEvaluationQuestService(invoker, BuildEntitiesSuccessMessages("Marketplace.Tendering.SupplierEvaluationQuest", "SupplierEvaluationQuest", 4), BuildBulkActionsWarningMessage("Marketplace.Tendering.SupplierEvaluationQuest", "SupplierEvaluationQuest", 4));
        }

        
        #endregion DeleteSupplierEvaluationQuests
        #region ResultListChangePageNumber
        /// <summary>Generated method</summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // EndIdx is the last index the client asks for, and may be null.
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // Uses the model's EndIndex as the page size when it is set, otherwise the
            // DefaultGridPageSize app setting; int.Parse throws if that setting is missing or not
            // numeric.
            int bulkActionPageSize = Model.EndIndex.HasValue == true ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Searches again only when there is no result yet, or when the requested end lies past
            // both the loaded node count and the page size; e.g. endIdx 60, 50 nodes, page size 20
            // searches, while endIdx 15 with page size 20 does not.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > bulkActionPageSize))
            {
                // Both bounds are shifted up by one, so a StartIdx of 0 and an EndIdx of 59 become
                // 1 and 60.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx + 1;
                PerformSearch(ModelStorageEnabled);
            }

            // PageNumber.Value.Value throws if no page number is set, unlike the sort path, which
            // falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        
        #endregion ResultListChangePageNumber
        #region ResultListOrderBy
        /// <summary>Generated method</summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, SupplierEvaluationQuestManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string description, string createDateFrom, string createDateTo)
        {
            // The public POST action only forwards its arguments, so derived controllers can
            // change the behaviour by overriding the virtual Internal method.
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, reference, description, createDateFrom, createDateTo);
        }

        /// <summary>Generated method: triggered by ResultListOrderBy</summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, SupplierEvaluationQuestManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string description, string createDateFrom, string createDateTo)
        {
            #region Organizing advanced search params to ease bound processing
            // These fields hold the raw posted search arguments until
            // ProcessAdvancedSearchAjaxBoundArguments applies them to the model.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxDescription = description;
            DateTime createDateFromResult;
            // A null or unparseable date leaves that date filter as null rather than failing.
            if (DateTime.TryParse(createDateFrom, out createDateFromResult))
                _advancedSearchAjaxCreateDateFrom = createDateFromResult;
            else
                _advancedSearchAjaxCreateDateFrom = null;
            DateTime createDateToResult;
            if (DateTime.TryParse(createDateTo, out createDateToResult))
                _advancedSearchAjaxCreateDateTo = createDateToResult;
            else
                _advancedSearchAjaxCreateDateTo = null;
            #endregion Organizing advanced search params to ease bound processing
            // The perspective is stored before any model initialization, so InitializeModel can
            // see it.
            _currentPerspective = perspective;

            //initializes the model if screen does not have model storage enabled
            if (!ModelStorageEnabled && Model == null)
            {
                //not being set in the GET action
                if (_currentPerspective == null)
                    _currentPerspective = perspective;

                //will initialize the model from scratch
                InitializeModel();
                // A freshly built model gets its page title from the screen label, with the
                // English sentence as its key.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quest Bulk Action"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();

            // The posted grid selection is parsed into the model before the search, so rows
            // already ticked stay selected.
            Model.SupplierEvaluationQuestsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            //If is a column sort
            if (string.IsNullOrWhiteSpace(sort) == false)
            {
                // A column sort clears the index window, so the new ordering is searched from the
                // default range.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                // The sort string is turned into the order parameter that PerformSearch uses.
                Model.SearchCriteria.Value.OrderParam.Value = new SupplierEvaluationQuestIndexedSearchOrderParamDataContract?(GetSortOrder<SupplierEvaluationQuestIndexedSearchOrderParamDataContract>(sort));
            }
            // The search always runs here, whether or not the request was a sort.
            PerformSearch(false);
            InitializeFieldsPartial();

            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }
        #endregion ResultListOrderBy
        #region InitializeModel

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made and the model and
            // page name are left as they are.
            if (AvoidCallingInitTransaction == false)
            {
                InitSupplierEvaluationQuestManagementBulkActionModelResponseMessage response = null;
                // The client is disposed when the using block ends, so the response is kept in a
                // variable declared outside it for FillModel.
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    InitSupplierEvaluationQuestManagementBulkActionModelRequestMessage requestMessage = new InitSupplierEvaluationQuestManagementBulkActionModelRequestMessage(CurrentUserContext);
                    // The request is passed to FillInitModelRequestMessage before it is sent, so
                    // further request data can be added there.
                    FillInitModelRequestMessage(requestMessage);
                    response = client.InitSupplierEvaluationQuestManagementBulkActionModel(requestMessage);
                }
                FillModel(response);

                // The page name is set after FillModel, so it replaces any page name FillModel
                // assigned.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quest Bulk Action"));
            }
        }



        #endregion InitializeModel
    }
}
