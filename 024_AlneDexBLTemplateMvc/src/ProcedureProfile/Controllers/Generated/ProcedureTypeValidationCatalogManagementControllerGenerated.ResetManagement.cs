/*
 * Resets the management screen to its search state, pages and orders the two result grids, and
 * loads the starting model from the procedure profile service. ResetManagement and
 * ResetCustomFolderManagement both set the perspective and the paging window, run a search, clear
 * SearchExecuted and then write part of the view. The go-to-page methods fetch again only when the
 * rows already held do not reach the requested end index. ResultListOrderByInternal stores every
 * posted value in the _advancedSearchAjax fields before ProcessAdvancedSearchAjaxBoundArguments
 * runs, and only then searches. InitModelInternal makes at most one service call per invocation.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common.Models;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Represents a class that allows the control of the 'Procedure Profile - Procedure Type Validation Catalog Management' dynamic business process instances.
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
		#region Private Methods
		/// <summary> Opens management solely to manipulate online state.
		/// Used e.g. for suspendable catalogs which save their changes online as the changes are made.
		/// This action makes management model reset itself to Advanced Search display.
		/// <param name="updatePerspective">
		/// True of the perspective should be updated included any derived variables.
		/// </param>
		/// </summary>
		private void ResetManagement(bool updatePerspective)
		{
            // When updatePerspective is false, the advanced-parameter flag, the perspective and
            // the folder widget are all left as they were.
            if (updatePerspective)
            {
                if(ModelStorageEnabled)
                    Model.DisplayAdvancedParams.Value = false;
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
			// Ordering goes back to the folder's default, so any sort chosen earlier is discarded.
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize setting is missing or not numeric. With
			// a value of 20 the window becomes rows 1 to 20 on page 0.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			PerformSearch(false);
			// The flag is cleared after the search rather than before it, so it is false when the
			// reset returns, whatever PerformSearch set.
			Model.SearchExecuted.Value = false;

            if(updatePerspective)
                RefreshFolderWidget(FolderFolderName);

            InitializeMainTableRowMiddleCell1Element();

            // The title is replaced with the upper-cased folder label only when the selected
            // folder has an owner and the title span exists. Otherwise the text left by
            // InitializeMainTableRowMiddleCell1Element stays.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

			// The writer is disposed as soon as the middle cell has been written.
			using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
			{
				WriteCell(htmlWriter, _tblMainTableTrRowMiddleTdCell1);
			}
		}

		/// <summary> Opens management to enter a custom search.
		/// Only resets paging data and performs custom search.
		/// Fields and xaml editor are like they where.
		/// </summary>
		private void ResetCustomFolderManagement()
		{
		    Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// The previous custom results are replaced by an empty node before the new search
			// fills them.
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			PerformCustomSearch();
			Model.SearchExecuted.Value = false;

			InitializeFieldsPartial();
			RefreshCustomSearchGrid(0);

            RefreshFolderWidget(FolderFolderName);
			
            CleanUpTitleFields();
			// Unlike ResetManagement, this assignment does not check the title span for null.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");

			// This writes the fields partial, whereas ResetManagement writes the middle cell.
			WriteFieldsPartial();
		}
		#endregion

		#region Public Actions

		#region Results List
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;

			int newEndIndex = Model.EndIndex.HasValue
				? Model.EndIndex.Value.Value
				: int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// A fetch happens when no results are held, or when the requested end is past both the
			// held row count and the current end index. For example, with 20 rows held, EndIndex
			// 20 and endIdx 40, both tests pass. If endIdx is null, the lifted comparisons are
			// false.
			if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > newEndIndex))
			{
				// Both bounds are shifted up by one. StartIdx 20 and endIdx 40 give StartIndex 21
				// and EndIndex 41.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)endIdx.Value + 1;
				// This call passes ModelStorageEnabled, while the other searches in this class
				// pass false.
				PerformSearch(ModelStorageEnabled);
			}

			// This reads PageNumber without a default, so it expects a page number to be set,
			// unlike the GetValueOrDefault(0) used when ordering.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

	    [AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ResultListOrderBy(string columnId, string sort, ProcedureTypeValidationCatalogManagementPerspectiveEnum? perspective,
			string allWords2Search, int? pageNumber, long? startIdx, long? endIdx,
			int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted, string name, ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, string createDateFrom, string createDateTo)
		{
			// Forwards to a virtual method so that a derived controller can override the behaviour
			// while keeping the routed action.
			return ResultListOrderByInternal(columnId, sort, perspective,
				allWords2Search, pageNumber, startIdx, endIdx,
				currentPagingStyle, displayAdvancedParams, orderParam,
				searchExecuted, name, state, catalogVersion, createDateFrom, createDateTo);
		}

	    protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, ProcedureTypeValidationCatalogManagementPerspectiveEnum? perspective,
			string allWords2Search, int? pageNumber, long? startIdx, long? endIdx,
			int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted, string name, ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, string createDateFrom, string createDateTo)
		{
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxState = state;
			_advancedSearchAjaxCatalogVersion = catalogVersion;
            // TryParse uses the current culture. A null, empty or unparseable date becomes null
            // instead of throwing.
            DateTime outDate;
            if (DateTime.TryParse(createDateFrom, out outDate))
                _advancedSearchAjaxCreateDateFrom = outDate;
            else
                _advancedSearchAjaxCreateDateFrom = null;
            if (DateTime.TryParse(createDateTo, out outDate))
                _advancedSearchAjaxCreateDateTo = outDate;
            else
                _advancedSearchAjaxCreateDateTo = null;

			// The requested perspective is stored before any model is built, so InitializeModel
			// runs with it already set.
			_currentPerspective = perspective;

			// A fresh model is built only when model storage is off and no model exists yet. The
			// page name is then set from the screen label.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profile Type Validation Catalog Management"));
			}
			ProcessAdvancedSearchAjaxBoundArguments();
			// A non-blank sort clears the index window to null and takes the ordering from the
			// sort string. A blank sort keeps the current ordering and window.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract>(sort);
			}
			PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

		    return new EmptyResult();
		}

        #region Custom Query Results Grid

        /// <summary> Navigate to page index on the custom search results grid. </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;

            int newEndIndex = Model.EndIndex.HasValue
                ? Model.EndIndex.Value.Value
                : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Same refetch rule as the results list, and it reads the advanced search criteria and
            // the custom query result.
            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > newEndIndex))
            {
                // The same shift by one applies here as in the results list.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                // Unlike the results list, this search takes no storage argument.
                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
	        return new EmptyResult();
        }

        /// <summary> Order the grid by specified column.
        /// <param name="columnId">
        /// The column identifier which is becomming the first index in the sort.
        /// </param>
        /// <param name="sort">
		/// The sorting action to apply to the column.
        /// </param>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // Forwards to CustomQueryResultGridOrderByInternal, which receives the same column and
            // sort values.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }
	    #endregion
		#endregion

		/// <summary>
		/// Inits the model internal, Loads all the available configurations ready to use
		/// </summary>
		protected override void InitModelInternal()
		{
            // When AvoidCallingInitTransaction is set, no service call is made and neither the
            // model nor the page name is filled here.
            if(!AvoidCallingInitTransaction)
            {
                //Call to services
                InitProcedureTypeValidationCatalogManagementModelResponseMessage initProcedureTypeValidationCatalogManagementResponse = null;
                // The client is disposed when the using block ends. The response is kept in a
                // variable declared outside the block so it can still be used afterwards.
                using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient communicator = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                {
                    InitProcedureTypeValidationCatalogManagementModelRequestMessage initProcedureTypeValidationCatalogManagementMessage = new InitProcedureTypeValidationCatalogManagementModelRequestMessage(CurrentUserContext);

                    // FillInitModelRequestMessage can add to the request, which already carries
                    // the user context, before it is sent.
                    FillInitModelRequestMessage(initProcedureTypeValidationCatalogManagementMessage);

                    initProcedureTypeValidationCatalogManagementResponse = communicator.InitProcedureTypeValidationCatalogManagementModel(initProcedureTypeValidationCatalogManagementMessage);
                }

                FillModel(initProcedureTypeValidationCatalogManagementResponse);
                // The page name is set after FillModel, so this value is the one that remains.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Profile Type Validation Catalog Management"));
            }
		}
		#endregion
	}
}
