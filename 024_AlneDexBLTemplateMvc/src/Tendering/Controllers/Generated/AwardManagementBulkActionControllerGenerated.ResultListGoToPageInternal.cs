using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Configuration;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using CommonModels = Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base management controller for BLTender_Tendering module
    /// </summary>
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel>
    {
        /// <summary>
        /// Pseudo event handler - provides logic when user clicks on "Go To Page" button in Main Search Screen - Result List Element
        /// WARNING! This method is in base class, because it is referenced by AwardManagementBulkActionController, who is bound to
        /// XML model (AwardManagementBulkAction.xml), which is used by multiple screens (e.g. Main Search, Bulk Action).
        /// Call of method on Main Search Screen - Result List Element will result in premature exception.
        /// Corresponding mark-ups
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // Read before any re-search, so it is the end index the criteria held on the last
            // search; a null EndIdx throws here.
            Int64? lastIndex = Model.SearchCriteria.Value.EndIdx.Value;
            // An EndIndex already on the model wins over the DefaultGridPageSize app setting; a
            // missing or non-numeric setting makes Int32.Parse throw.
            Int32 pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Re-query only when nothing is loaded yet, or when the requested end lies beyond both
            // the rows already held and one page; otherwise the page is cut from the current
            // result. Example: 50 rows held, page size 20, end index 80 triggers a search, end
            // index 40 does not.
            if (Model.MatchingResult.Value == null || (lastIndex > Model.MatchingResult.Value.ChildNodesCount && lastIndex > pageSize))
            {
                // The stored indexes are shifted by one before the search, so a StartIdx of 0 and
                // an end of 80 become 1 and 81.
                Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (Int32)lastIndex.Value + 1;
                PerformSearch(this.ModelStorageEnabled);
            }
            // Runs on both paths, so the grid is redrawn from whatever result the model now holds.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        /// <summary>
        /// Pseudo event handler - provides handling of all grid link clicking events
        /// It handles ordering, page transition, and any custom buttons in columns
        /// You can override it to provide custom logic (however, keep in mind it contains logic for all grid functions)
        /// Corresponding mark-ups
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(String columnId, String sort,
            String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
            AwardManagementBulkActionPerspectiveEnum? perspective
        ,string allWords2Search
        ,Int32? pageNumber
        ,Int64? startIdx
        ,Int64? endIdx
        ,Int32? currentPagingStyle
        ,Boolean? displayAdvancedParams
        ,AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract? orderParam
        ,Boolean? searchExecuted
        ,string uniqueIdentifier
        ,string buyerDossierUniqueIdentifier
        ,string requestUniqueIdentifier
        ,string createDateFrom
        ,string createDateTo
        )
        {
            // The public GET action only forwards, so overriding ResultListOrderByInternal changes
            // grid handling without touching the route.
            return ResultListOrderByInternal(columnId, sort,
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
                ,perspective
                ,allWords2Search
                ,pageNumber
                ,startIdx
                ,endIdx
                ,currentPagingStyle
                ,displayAdvancedParams
                ,orderParam
                ,searchExecuted
                ,uniqueIdentifier
                ,buyerDossierUniqueIdentifier
                ,requestUniqueIdentifier
                ,createDateFrom
                ,createDateTo
                );
        }

        /// <summary>
        /// Pseudo event handler - provides handling of all grid link clicking events
        /// It handles ordering, page transition, and any custom buttons in columns
        /// You can override it to provide custom logic (however, keep in mind it contains logic for all grid functions)
        /// Corresponding mark-ups
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort,
            String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
            AwardManagementBulkActionPerspectiveEnum? perspective
        ,string allWords2Search
        ,Int32? pageNumber
        ,Int64? startIdx
        ,Int64? endIdx
        ,Int32? currentPagingStyle
        ,Boolean? displayAdvancedParams
        ,AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract? orderParam
        ,Boolean? searchExecuted
        ,string uniqueIdentifier
        ,string buyerDossierUniqueIdentifier
        ,string requestUniqueIdentifier
        ,string createDateFrom
        ,string createDateTo
        )
        {

            // Request values are kept in fields so ProcessAdvancedSearchAjaxBoundArguments can
            // apply them to the model further down.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
			_advancedSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
			_advancedSearchAjaxRequestUniqueIdentifier = requestUniqueIdentifier;

            DateTime dateValue;
            // A missing or unparseable date clears the bound value instead of keeping the one from
            // a previous request.
            if (DateTime.TryParse(createDateFrom, out dateValue))
            {
                _advancedSearchAjaxCreateDateFrom = dateValue;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }

            if (DateTime.TryParse(createDateTo, out dateValue))
            {
                _advancedSearchAjaxCreateDateTo = dateValue;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }


            _currentPerspective = perspective;

            // Without model storage there is no model kept between requests, so it is rebuilt here
            // before the request values are applied to it.
            if (!ModelStorageEnabled && Model == null)
            {
               if (!_currentPerspective.HasValue)
               {
                   _currentPerspective = perspective;
               }
               InitializeModel();
               Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Award Bulk Action"));
            }

           

            // Must run after the model exists, because it writes the bound arguments into it.
            ProcessAdvancedSearchAjaxBoundArguments();

            // The grid selection is read before the search replaces the result, so the awards the
            // user picked are kept.
            Model.AwardsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // A new sort clears the paging window so the reordered result is fetched from the
            // start rather than from the old page bounds.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchOrderParamDataContract>(sort);
            }

            // Always searches with model storage off, even when storage is enabled for the
            // controller.
            PerformSearch(false);

            
            InitializeFieldsPartial();

            // A missing page number falls back to 0 here, unlike the go-to-page path, which reads
            // it without a default.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }
        protected override void InitModelInternal()
        {
            // When the init transaction is skipped, the model keeps whatever state it already had
            // and the page name is not set here.
            if (AvoidCallingInitTransaction == false)
            {
                        InitAwardManagementBulkActionModelResponseMessage responseMessage = null;
        
                        // The service client is disposed before FillModel runs, so filling the
                        // model must not rely on the client staying open.
                        using (var serviceClient = new TenderingServiceClient())
                        {
                            var requestMessage = new InitAwardManagementBulkActionModelRequestMessage(CurrentUserContext);
                            FillInitModelRequestMessage(requestMessage);
                            responseMessage = serviceClient.InitAwardManagementBulkActionModel(requestMessage);
                        }

                        FillModel(responseMessage);
                        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Award Bulk Action"));
            }


            
        }

    }
}
