/*
 * Holds the paging, sorting and model-setup handlers for a screen with two result grids: the main
 * matching-results grid and a custom-query grid. The go-to-page handlers search again only when
 * the grid has no results or the saved end index is past both the rows held and the page size,
 * then redraw the grid at the model's page number. The order-by handler stores its query-string
 * arguments in _advancedSearchAjax fields, builds a model if none exists, applies those fields
 * through ProcessAdvancedSearchAjaxBoundArguments, then searches and refreshes. InitModelInternal
 * fills the model from a service call unless AvoidCallingInitTransaction is set.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using System;
	using System.Configuration;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.SessionState;
	
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeEditorModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using Fenlalio.CommonLibrary.MvcLib.Presentation;
	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Common;

	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Services;

	using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
	

	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated:  AlneDex.BusinessItemLibrary.Mvc.BusinessUnit.Controllers.BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
	{
#region Results List Partial Outdated Event Handlers

		protected virtual ActionResult ResultListGoToPageInternal()
		{
			// saving the end index before co do search
			long? prevEndIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
			
			// The page size comes from EndIndex when it has a value, otherwise from the
			// DefaultGridPageSize app setting, which must hold an integer string for int.Parse to
			// succeed.
			Int32 itemsPerPage = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse( ConfigurationManager.AppSettings["DefaultGridPageSize"]);
					
	        // Example: with prevEndIdx 40, ChildNodesCount 20 and itemsPerPage 20, both tests are
	        // true and a new search runs. With prevEndIdx 20, the rows already held are reused. A
	        // null prevEndIdx makes both lifted comparisons false, so only a null result forces
	        // the search.
	        if (this.Model.MatchingResult.Value == null || (prevEndIdx > (this.Model.MatchingResult.Value.ChildNodesCount) && prevEndIdx > (itemsPerPage)))
	        {
		        // Each model index is set one above the criteria value. StartIdx 20 and EndIdx 40
		        // become StartIndex 21 and EndIndex 41.
		        this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
		        this.Model.EndIndex.Value = (int)prevEndIdx.Value + 1;

		        // Passes ModelStorageEnabled, whereas the order-by path always calls PerformSearch
		        // with false.
		        PerformSearch(ModelStorageEnabled);
	        }

            // The grid is redrawn whether or not a search ran, using the page number already in
            // the model.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		/// <summary>
		/// Only GET requests reach this action. It forwards every argument to the virtual Internal
		/// method, so subclasses can override the behaviour while the route stays the same.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(
			 System.String columnId,
			 System.String sort,
			 System.Nullable<ProcedureProfileInstanceManagementPerspectiveEnum> perspective,
             System.String allWords2Search,
             System.Nullable<int> pageNumber,
             System.Nullable<long> startIdx,
             System.Nullable<long> endIdx,
             System.Nullable<int> currentPagingStyle,
             System.Nullable<bool> displayAdvancedParams,
             System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchOrderParamDataContract> orderParam,
             System.Nullable<bool> searchExecuted,
             System.String uniqueIdentifier,
             System.String catalogName,
             System.Nullable<int> catalogVersion,
             System.Nullable<int> documentsCatalogVersion,
             System.String createDateFrom,
             System.String createDateTo)
		{
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, catalogName, catalogVersion, documentsCatalogVersion, createDateFrom, createDateTo);
		}
		   
	    protected virtual ActionResult ResultListOrderByInternal(
            System.String columnId,
            System.String sort,
            System.Nullable<ProcedureProfileInstanceManagementPerspectiveEnum> perspective,
            System.String allWords2Search,
            System.Nullable<int> pageNumber,
            System.Nullable<long> startIdx,
            System.Nullable<long> endIdx,
            System.Nullable<int> currentPagingStyle,
            System.Nullable<bool> displayAdvancedParams,
            System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchOrderParamDataContract> orderParam,
            System.Nullable<bool> searchExecuted,
            System.String uniqueIdentifier,
            System.String catalogName,
            System.Nullable<int> catalogVersion,
            System.Nullable<int> documentsCatalogVersion,
            System.String createDateFrom,
            System.String createDateTo)
        {
            #region Recover AdvancedSearchAjax bound arguments

            // The arguments are kept in fields rather than passed on, because
            // ProcessAdvancedSearchAjaxBoundArguments reads them later. That means these
            // assignments must come before that call.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxCatalogName = catalogName;
            _advancedSearchAjaxCatalogVersion = catalogVersion;
            _advancedSearchAjaxDocumentsCatalogVersion = documentsCatalogVersion;
            // TryParse uses the current culture. A null, empty or unparseable string stores null
            // instead of throwing, so the filter is cleared rather than the request failing.
            DateTime createDateFromParam;
            if (DateTime.TryParse(createDateFrom, out createDateFromParam))
            {
                _advancedSearchAjaxCreateDateFrom = createDateFromParam;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime createDateToParam;
            if (DateTime.TryParse(createDateTo, out createDateToParam))
            {
                _advancedSearchAjaxCreateDateTo = createDateToParam;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            #endregion

            // Stored before any model setup, so later steps see the requested perspective.
            _currentPerspective = perspective;

            // A new model is built only when model storage is off and no model exists. The later
            // steps write into this.Model, so it has to exist first.
            if (!ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false, null, null, null);

                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procurement Procedure Instance Management"));
            }

            #region Process AdvancedSearchAjax bound arguments

            
            ProcessAdvancedSearchAjaxBoundArguments();
            #endregion

            // A non-blank sort clears both indexes so the search starts over, and replaces the
            // order parameter with one parsed by GetSortOrder. A null or whitespace sort keeps the
            // current order and indexes.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchOrderParamDataContract>(sort);
            }
    
            // InitializeFieldsPartial and the grid refresh run after the search, so they work from
            // the new results.
            PerformSearch(false);          
            InitializeFieldsPartial();
            // A missing page number falls back to 0 here, unlike the go-to-page handler, which
            // reads the value directly.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }
			
#endregion
			
#region Custom Query Result Grid Outdated Event Handlers

        /// <summary>
        /// Uses the same test and index shift as ResultListGoToPageInternal, but checks
        /// CustomQueryResult and calls PerformCustomSearch.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			// saving the end index before co do search
			long? prevEndIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
			
			Int32 itemsPerPage = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse( ConfigurationManager.AppSettings["DefaultGridPageSize"]);
					
	        if (this.Model.CustomQueryResult.Value == null || (prevEndIdx > (this.Model.CustomQueryResult.Value.ChildNodesCount) && prevEndIdx > (itemsPerPage)))
	        {
		        this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
		        this.Model.EndIndex.Value = (int)prevEndIdx.Value + 1;

		        PerformCustomSearch();
	        }

            RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(
			 System.String columnId,
			 System.String sort)
		{
            // Sorting for this grid passes only the column and sort strings. No search-form
            // arguments are recovered on this path.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
		}
#endregion			
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made and this method
            // leaves the model untouched.
            if (!AvoidCallingInitTransaction)
            {
                InitProcedureProfileInstanceManagementModelResponseMessage response = null;
                // The using block disposes the client once the call returns. The response is
                // declared outside the block so FillModel can still read it afterwards.
                using (var proxy = new ProcedureProfileServiceClient())
                {
                    var request = new InitProcedureProfileInstanceManagementModelRequestMessage(CurrentUserContext);

                    // The request is built from CurrentUserContext and then passed to
                    // FillInitModelRequestMessage, so overrides can add data before it is sent.
                    FillInitModelRequestMessage(request);

                    response = proxy.InitProcedureProfileInstanceManagementModel(request);
                }

                FillModel(response);

                // Sets the same screen label as the order-by path, so the page name exists
                // whichever route created the model.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procurement Procedure Instance Management"));
            }
        }
    }
}
