/*
 * Handles the email template management screen's grids: resetting paging and search state when a
 * folder changes, paging through standard and custom query results, re-sorting results on posted
 * requests, and loading the initial model from the events service. Each paging or sort action
 * writes new indices or order parameters into the shared Model, runs a standard or custom search,
 * and then redraws the matching grid. The actions return an empty result, so the grid is redrawn
 * through the refresh calls rather than through the action's return value. Paging windows fall
 * back to the DefaultGridPageSize application setting, which must parse as an integer.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Utils;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts.Events;
using EventsServiceClient = AlneDex.Services.Community.Contracts.Events.EventsServiceClient;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
    {
		/// <summary>
		/// Returns null when ExtraFolders has no value, has no child nodes, or has no node matching
		/// both name and code. SingleOrDefault throws if two nodes share the same name and code.
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                FolderModelValueNode selectedNode = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                if (selectedNode != null)
                {
                    selectedFolder = selectedNode.Value;
                }
            }
            return selectedFolder;
        }

		private void ResetManagement(bool updatePerspective)
        {
			// Passing false keeps the current perspective and advanced-parameter flag and only
			// resets sorting, paging and the grid.
			if (updatePerspective)
            {
                if(ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            
			// The default order depends on the folder, so switching folders also drops any column
			// sort the user had chosen.
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // The first page is 0, but the row window starts at 1 and ends at the configured page
            // size. For example, with a page size of 20 the search fetches rows 1 to 20.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            PerformSearch(false);

            // The flag is cleared after the search, so a reset is not treated as a search the user
            // ran.
            Model.SearchExecuted.Value = false;

			if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            InitializeMainTableRowMiddleCell1Element();

            // The grid title becomes the folder label in upper case only for a selected folder
            // that has an owner, and only when the title span exists. Otherwise the title keeps
            // the text set during initialisation.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text =
                    new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The writer is disposed as soon as the middle cell has been written out.
            using (HtmlTextWriter sw = CreateHtmlTextWriter())
            {
                WriteCell(sw, _tblMainTableTrRowMiddleTdCell1);
            }



        }

        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);

            
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The old custom results are replaced with an empty node before the search, so rows
            // from the previous folder cannot be shown.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            PerformCustomSearch();

            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            
            CleanUpTitleFields();
            // After the title fields are cleaned up, the title is set to fixed text instead of a
            // folder label.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;

            // The current end index serves as the page size when it is set. Otherwise the
            // configured default is used.
            int DefaultPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // Rows are fetched again only when nothing has been loaded yet, or when the requested
            // end lies beyond both the loaded rows and the page size. For example, with 20 rows
            // loaded, a page size of 20 and endIdx 40, a search runs with StartIndex = startIdx +
            // 1 and EndIndex = 41. With endIdx 20 the loaded rows are simply repaged. A null
            // endIdx makes both comparisons false.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > DefaultPageSize))
            {
                Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int) endIdx + 1;
                // Unlike the reset paths, this search passes ModelStorageEnabled instead of false.
                PerformSearch(ModelStorageEnabled); 
            }

            RefreshMatchingResultsGrid((Int32)Model.PageNumber.Value);
 
            return new EmptyResult();
        }


        /// <summary>
        /// Accepts POST only and forwards every argument to the virtual method, so a derived
        /// controller can change the behaviour.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ResultListOrderBy(
            string columnId,
            string sort,
            EmailTemplateManagementPerspectiveEnum? perspective,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            Boolean? displayAdvancedParams,
            EmailTemplateIndexedSearchOrderParamDataContract? orderParam,
            Boolean? searchExecuted,
            string name,
            string description,
            string hTMLCode,
            string language,
            string createDate,
            string versionDate
        )
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, hTMLCode, language, createDate, versionDate);
        }

        protected virtual ActionResult ResultListOrderByInternal(
            string columnId,
            string sort,
            EmailTemplateManagementPerspectiveEnum? perspective,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            Boolean? displayAdvancedParams,
            EmailTemplateIndexedSearchOrderParamDataContract? orderParam,
            Boolean? searchExecuted,
            string name,
            string description,
            string hTMLCode,
            string language,
            string createDate,
            string versionDate
        )
        {
            // These fields must be assigned before ProcessAdvancedSearchAjaxBoundArguments runs,
            // because they carry the posted values into the model.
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
            _advancedSearchAjaxHTMLCode = hTMLCode;
            _advancedSearchAjaxLanguage = language;
            
            
            DateTime tmpCreateDate;
            // Dates are parsed with the current culture. A null, empty or unparsable value clears
            // the filter to null and does not fail the request.
            if (DateTime.TryParse(createDate, out tmpCreateDate))
            {
                _advancedSearchAjaxCreateDate = tmpCreateDate;
            }
            else
            {
                _advancedSearchAjaxCreateDate = null;
            }
            

            DateTime tmpVersionDate;
            if (DateTime.TryParse(versionDate, out tmpVersionDate))
            {
                _advancedSearchAjaxVersionDate = tmpVersionDate;
            }
            else
            {
                _advancedSearchAjaxVersionDate = null;
            }
            
            _currentPerspective = perspective;

            // When the model is not stored between requests and none exists, it is rebuilt before
            // the posted arguments are applied to it.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Email Template Management"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();

            // A non-blank sort clears both indices and replaces the order parameter with the
            // parsed sort. A blank sort keeps the current order and row window.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<EmailTemplateIndexedSearchOrderParamDataContract>(sort); 
            }

            PerformSearch(false);

            InitializeFieldsPartial();
            // A missing page number is treated as the first page.
            RefreshMatchingResultsGrid((Int32)(Model.PageNumber.Value ?? 0));

            return new EmptyResult();
        }

        /// <summary>
        /// Checks CustomQueryResult and runs the custom search, so it refetches on the same rules
        /// as ResultListGoToPageInternal.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;

            int DefaultPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The same refetch rule applies to the custom results: no results yet, or endIdx
            // beyond both the loaded rows and the page size.
            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > DefaultPageSize))
            {
                Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int) endIdx + 1;
                PerformCustomSearch(); 
            }

            RefreshCustomSearchGrid((Int32) Model.PageNumber.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Accepts POST only and forwards the column and sort to the overridable internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
		public ActionResult CustomQueryResultGridOrderBy(
            string columnId,
            string sort
        )
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }


        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service call, FillModel and the
            // page-name assignment are all skipped.
            if (!AvoidCallingInitTransaction)
            {
                InitEmailTemplateManagementModelResponseMessage responseMessage;
                // The service client is disposed once the response arrives, so FillModel works
                // only on the response message.
                using (EventsServiceClient svc = new EventsServiceClient())
                {
                    InitEmailTemplateManagementModelRequestMessage requestMessage = new InitEmailTemplateManagementModelRequestMessage(CurrentUserContext);
                    // Derived code can add fields to the request here, after the user context is
                    // set and before the request is sent.
                    FillInitModelRequestMessage(requestMessage);
                    responseMessage = svc.InitEmailTemplateManagementModel(requestMessage);
                }

                FillModel(responseMessage);

                // The page name comes from the screen label for ScreenCode, with "Email Template
                // Management" passed as the sentence text. ResultListOrderByInternal sets the same
                // name when it rebuilds a model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Email Template Management"));
            }
        }
    }
}
