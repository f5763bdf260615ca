using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinder;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Configuration;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using AlneDex.Mvc.Community.Common;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    ///System controller type for handling <c>MVCScreen</c> elements of type <c>ContractNoticeManagement</c> <see cref="Fenlalio.CommonLibrary.SystemModel.Elements.MVCScreen"/>.
    /// </summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
    {
        /// <summary>
        ///Search a folder by name and code.
        /// </summary>
        /// <param name="folderName">
        ///The name of the folder.
        /// <param name="folderCode">
        ///The code of the folder.
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;
            // Extra folders are only searched when the node exists and has children. Otherwise the
            // result stays null.
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0d)
            {
                var child = Model.ExtraFolders.Value.ToArray();
                // SingleOrDefault throws when more than one extra folder has both this name and
                // this code. A match needs both to be equal, and null is returned when nothing
                // matches.
                var sFolder = child.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (sFolder != null)
                {
                    selectedFolder = sFolder.Value;
                }
            }

            return selectedFolder;
        }

        /// <summary>
        ///Resets the ordering and paging of the search, runs it again and rewrites the main table cell.
        /// </summary>
        private void ResetManagement(Boolean updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }

                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The page window always starts again at 1 and ends at the configured page size. For
            // example, with DefaultGridPageSize "20" the rows shown are 1 to 20. int.Parse throws
            // when that setting is missing or not a whole number.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The search runs only after the default order and the first-page window are set, so
            // it uses them. SearchExecuted is then set back to false.
            PerformSearch(false);
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            // The main cell is initialized before the title is set. This way the title is written
            // onto the element that WriteCell renders.
            InitializeMainTableRowMiddleCell1Element();
            // A title override is applied only for a selected folder that has an owner, and only
            // when the title span exists. Otherwise the title from initialization is kept.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                // ToUpper uses the current culture, so the casing of the label can depend on the
                // request culture.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text =
                    new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The writer is disposed as soon as the cell has been written.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        ///Resets the paging of the custom search, runs it again and rewrites the fields partial.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The previous custom results are replaced with an empty node before the custom search
            // runs.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            // The fixed title is set after CleanUpTitleFields and before WriteFieldsPartial. This
            // order makes the written partial carry "CUSTOM SEARCH".
            CleanUpTitleFields();
            // The title span is used here without a null check, unlike in ResetManagement.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        /// <summary>
        ///Calls the actual business logic for an action <c>ResultListGoToPage</c> of type <c>GoToPage</c> <see cref="Fenlalio.CommonLibrary.SystemModel.UserInterface.MVCGoToPageAction"/>.
        ///The session is not certain, this action can be called without a <c>MVCScreen</c>
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
	        // The requested end index from the criteria is compared with how many rows are already
	        // loaded.
	        Int64? newStartIdx = Model.SearchCriteria.Value.EndIdx.Value;
            Int32 pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new search runs when nothing has been loaded yet. It also runs when the requested
            // end is past both the loaded row count and one page. Otherwise the page is served
            // from the rows already held.
            if ((Model.MatchingResult.Value == null) || (newStartIdx > Model.MatchingResult.Value.ChildNodesCount && newStartIdx > pageSize))
            {
		        // Both bounds are shifted by one. For example, StartIdx 10 and EndIdx 20 become
		        // StartIndex 11 and EndIndex 21. StartIdx must have a value here, and Int64 values
		        // are narrowed to Int32.
		        Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (Int32)newStartIdx.Value + 1;
		        PerformSearch(ModelStorageEnabled);
            }

            // PageNumber must have a value, or .Value throws.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        /// <summary>
        ///Handles requests that correspond to an action <c>ResultListOrderBy</c> <see cref="Fenlalio.CommonLibrary.SystemModel.UserInterface.MVCActionBase"/>.
        /// </summary>
        /// <param name="columnId">
        ///Represents the column/properrty ID by which the order for the gird columns/results is to be done.
        /// <param name="sort">
        ///Represents the sort order for the requested order by. The order by can be made on a different properrty of the same entity if so needed.
        /// <param name="perspective">
        ///Represents the perspective value
        /// <param name="externalId">
        ///Represents the externalId value
        /// <param name="logicalId">
        ///Represents the logicalId value
        /// <param name="fromMarketplace">
        ///Represents the fromMarketplace value
        /// <param name="authorityVat">
        ///Represents the authorityVat value
        /// <param name="allWords2Search">
        ///Represents the allWords2Search value
        /// <param name="pageNumber">
        ///Represents the pageNumber value
        /// <param name="startIdx">
        ///Represents the startIdx value
        /// <param name="endIdx">
        ///Represents the endIdx value
        /// <param name="currentPagingStyle">
        ///Represents the currentPagingStyle value
        /// <param name="displayAdvancedParams">
        ///Represents the displayAdvancedParams value
        /// <param name="orderParam">
        ///Represents the orderParam value
        /// <param name="searchExecuted">
        ///Represents the searchExecuted value
        /// <param name="reference">
        ///Represents the reference value
        /// <param name="description">
        ///Represents the description value
        /// <param name="mainCategory">
        ///Represents the mainCategory value
        /// <param name="mainCategoryText">
        ///Represents the mainCategoryText value
        /// <param name="categorizationSystemCode">
        ///Represents the categorizationSystemCode value
        /// <param name="region">
        ///Represents the region value
        /// <param name="regulation">
        ///Represents the regulation value
        /// <param name="requestStatus">
        ///Represents the requestStatus value
        /// <param name="publishDateFrom">
        ///Represents the publishDateFrom value
        /// <param name="publishDateTo">
        ///Represents the publishDateTo value
        /// <param name="tendersDeadlineFrom">
        ///Represents the tendersDeadlineFrom value
        /// <param name="tendersDeadlineTo">
        ///Represents the tendersDeadlineTo value
        /// <param name="openDateFrom">
        ///Represents the openDateFrom value
        /// <param name="openDateTo">
        ///Represents the openDateTo value
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(String columnId, String sort, ContractNoticeManagementPerspectiveEnum? perspective, String externalId, String logicalId, Boolean? fromMarketplace, String authorityVat, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, ContractNoticePublicSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String description, String mainCategory, String mainCategoryText, String categorizationSystemCode, String region, String regulation, ContractNoticeStateDataContract? requestStatus, String publishDateFrom, String publishDateTo, String tendersDeadlineFrom, String tendersDeadlineTo, String openDateFrom, String openDateTo)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, externalId, logicalId, fromMarketplace, authorityVat, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, description, mainCategory, mainCategoryText, categorizationSystemCode, region, regulation, requestStatus, publishDateFrom, publishDateTo, tendersDeadlineFrom, tendersDeadlineTo, openDateFrom, openDateTo);
        }
        
        /// <summary>
        ///Calls the actual business logic for an action <c>ResultListOrderBy</c> of type <c>MVCOrderByAction</c> <see cref="Fenlalio.CommonLibrary.SystemModel.UserInterface.MVCOrderByAction"/>.
        /// </summary>
        /// <param name="columnId">
        ///Represents the column/properrty ID by which the order for the gird columns/results is to be done.
        /// <param name="sort">
        ///Represents the sort order for the requested order by. The order by can be made on a different properrty of the same entity if so needed.
        /// <param name="perspective">
        ///Represents the perspective value
        /// <param name="externalId">
        ///Represents the externalId value
        /// <param name="logicalId">
        ///Represents the logicalId value
        /// <param name="fromMarketplace">
        ///Represents the fromMarketplace value
        /// <param name="authorityVat">
        ///Represents the authorityVat value
        /// <param name="allWords2Search">
        ///Represents the allWords2Search value
        /// <param name="pageNumber">
        ///Represents the pageNumber value
        /// <param name="startIdx">
        ///Represents the startIdx value
        /// <param name="endIdx">
        ///Represents the endIdx value
        /// <param name="currentPagingStyle">
        ///Represents the currentPagingStyle value
        /// <param name="displayAdvancedParams">
        ///Represents the displayAdvancedParams value
        /// <param name="orderParam">
        ///Represents the orderParam value
        /// <param name="searchExecuted">
        ///Represents the searchExecuted value
        /// <param name="reference">
        ///Represents the reference value
        /// <param name="description">
        ///Represents the description value
        /// <param name="mainCategory">
        ///Represents the mainCategory value
        /// <param name="mainCategoryText">
        ///Represents the mainCategoryText value
        /// <param name="categorizationSystemCode">
        ///Represents the categorizationSystemCode value
        /// <param name="region">
        ///Represents the region value
        /// <param name="regulation">
        ///Represents the regulation value
        /// <param name="requestStatus">
        ///Represents the requestStatus value
        /// <param name="publishDateFrom">
        ///Represents the publishDateFrom value
        /// <param name="publishDateTo">
        ///Represents the publishDateTo value
        /// <param name="tendersDeadlineFrom">
        ///Represents the tendersDeadlineFrom value
        /// <param name="tendersDeadlineTo">
        ///Represents the tendersDeadlineTo value
        /// <param name="openDateFrom">
        ///Represents the openDateFrom value
        /// <param name="openDateTo">
        ///Represents the openDateTo value
        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, ContractNoticeManagementPerspectiveEnum? perspective, String externalId, String logicalId, Boolean? fromMarketplace, String authorityVat, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, ContractNoticePublicSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String description, String mainCategory, String mainCategoryText, String categorizationSystemCode, String region, String regulation, ContractNoticeStateDataContract? requestStatus, String publishDateFrom, String publishDateTo, String tendersDeadlineFrom, String tendersDeadlineTo, String openDateFrom, String openDateTo)
        {
            // Every bound argument is copied to a field first.
            // ProcessAdvancedSearchAjaxBoundArguments reads these fields after the model is ready.
            _advancedSearchAjaxExternalId = externalId;
            _advancedSearchAjaxLogicalId = logicalId;
            _advancedSearchAjaxFromMarketplace = fromMarketplace;
            _advancedSearchAjaxAuthorityVat = authorityVat;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxMainCategory = mainCategory;
            _advancedSearchAjaxMainCategoryText = mainCategoryText;
            _advancedSearchAjaxCategorizationSystemCode = categorizationSystemCode;
            _advancedSearchAjaxRegion = region;
            _advancedSearchAjaxRegulation = regulation;
            _advancedSearchAjaxRequestStatus = requestStatus;
            DateTime publishDateFromDt;
            // DateTime.TryParse uses the current culture. An empty, missing or unreadable date
            // gives null, so that filter is cleared rather than kept from before. The same rule
            // applies to the five dates that follow.
            if (DateTime.TryParse(publishDateFrom, out publishDateFromDt))
            {
                _advancedSearchAjaxPublishDateFrom = publishDateFromDt;
            }
            else
            {
                _advancedSearchAjaxPublishDateFrom = null;
            }
            DateTime publishDateToDt;
            if (DateTime.TryParse(publishDateTo, out publishDateToDt))
            {
                _advancedSearchAjaxPublishDateTo = publishDateToDt;
            }
            else
            {
                _advancedSearchAjaxPublishDateTo = null;
            }
            DateTime tendersDeadlineFromDt;
            if (DateTime.TryParse(tendersDeadlineFrom, out tendersDeadlineFromDt))
            {
                _advancedSearchAjaxTendersDeadlineFrom = tendersDeadlineFromDt;
            }
            else
            {
                _advancedSearchAjaxTendersDeadlineFrom = null;
            }
            DateTime tendersDeadlineToDt;
            if (DateTime.TryParse(tendersDeadlineTo, out tendersDeadlineToDt))
            {
                _advancedSearchAjaxTendersDeadlineTo = tendersDeadlineToDt;
            }
            else
            {
                _advancedSearchAjaxTendersDeadlineTo = null;
            }
            DateTime openDateFromDt;
            if (DateTime.TryParse(openDateFrom, out openDateFromDt))
            {
                _advancedSearchAjaxOpenDateFrom = openDateFromDt;
            }
            else
            {
                _advancedSearchAjaxOpenDateFrom = null;
            }
            DateTime openDateToDt;
            if (DateTime.TryParse(openDateTo, out openDateToDt))
            {
                _advancedSearchAjaxOpenDateTo = openDateToDt;
            }
            else
            {
                _advancedSearchAjaxOpenDateTo = null;
            }
            // The perspective from the request always replaces the stored one, even when it is
            // null.
            _currentPerspective = perspective;
            // The model is built here only when model storage is off and no model exists yet. With
            // storage on, an existing model is expected.
            if (!ModelStorageEnabled
                && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel(false, null, null, null);
                // The screen label is looked up by screen code. "Contract Notice Management" is
                // the default text passed to the lookup.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Contract Notice Management"));
            }

            // This must run after the model exists, because the bound arguments are applied to it.
            ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears the stored start and end indices and sets a new order
            // parameter. A blank or whitespace sort keeps both the current order and the current
            // window.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ContractNoticePublicSearchOrderParamDataContract>(sort);
            }

            // The search runs without model storage, then the fields partial is rebuilt before the
            // grid is refreshed.
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }
        
        /// <summary>
        ///Calls the actual business logic for an action <c>CustomQueryResultGridGoToPage</c> of type <c>GoToPage</c> <see cref="Fenlalio.CommonLibrary.SystemModel.UserInterface.MVCGoToPageAction"/>.
        ///The session is not certain, this action can be called without a <c>MVCScreen</c>
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
	        // This action checks CustomQueryResult and calls PerformCustomSearch, with the same
	        // paging rule as ResultListGoToPageInternal: StartIdx 10 and EndIdx 20
	        // give StartIndex 11 and EndIndex 21.
	        Int64? newStartIdx = Model.SearchCriteria.Value.EndIdx.Value;
            Int32 pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if ((Model.CustomQueryResult.Value == null) || (newStartIdx > Model.CustomQueryResult.Value.ChildNodesCount && newStartIdx > pageSize))
            {
		        Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (Int32)newStartIdx.Value + 1;
		        PerformCustomSearch();
            }

            // PageNumber must have a value, or .Value throws.
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        /// <summary>
        ///Handles requests that correspond to an action <c>CustomQueryResultGridOrderBy</c> <see cref="Fenlalio.CommonLibrary.SystemModel.UserInterface.MVCActionBase"/>.
        /// </summary>
        /// <param name="columnId">
        ///Represents the column/properrty ID by which the order for the gird columns/results is to be done.
        /// <param name="sort">
        ///Represents the sort order for the requested order by. The order by can be made on a different properrty of the same entity if so needed.
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(String columnId, String sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }
               
        /// <summary>
        ///This method represents the <c>Init</c> call for the controller, that should call some initialization
        ///service for this <c>MVCScreen</c> type.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made and neither
            // FillModel nor the page name runs.
            if (!AvoidCallingInitTransaction)
            {
                InitContractNoticeManagementModelResponseMessage serviceResponse = null;
                // The WCF client is closed when the using block ends. With WCF, disposing a
                // faulted client can throw and hide an earlier error.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitContractNoticeManagementModelRequestMessage message = new InitContractNoticeManagementModelRequestMessage(CurrentUserContext);
                    // The derived hook fills the request before it is sent, so values it sets
                    // reach the service.
                    FillInitModelRequestMessage(message);
                    serviceResponse = client.InitContractNoticeManagementModel(message);
                }

                // The model is filled only after the client has been disposed. serviceResponse
                // stays null only if the call threw, and in that case this line is not reached.
                FillModel(serviceResponse);
                // The page name is set after FillModel, so the model's page name ends up as the
                // screen label and not as anything the response put there.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Contract Notice Management"));
            }
        }
    }
}
