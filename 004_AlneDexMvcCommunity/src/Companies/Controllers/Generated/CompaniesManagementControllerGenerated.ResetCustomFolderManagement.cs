/*
 * Handles paging, sorting and resetting of the two result grids on the companies management page,
 * and fills the page model from the companies service. Each go-to-page method re-runs a search
 * only when the requested window reaches past the rows already loaded and past the current end
 * index, then redraws its grid at the model's page number. The public order action copies its
 * query-string arguments into shared fields, and ProcessAdvancedSearchAjaxBoundArguments must run
 * only after those fields are set. The custom folder reset sets the perspective and paging bounds
 * before running the custom search and refreshing the grid and folder widget.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	// BASE IMPLEMENTATION START
	
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Linq.Expressions;
	using System.Reflection.Emit;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Converters;
	using Fenlalio.CommonLibrary.Common.DataContracts;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.DocumentsManager;		
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.I18n;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
	using Fenlalio.CommonLibrary.Services.Contracts.Base;
	using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
	using Fenlalio.CommonLibrary.SOA;
	
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Services.Community.Contracts.Companies;
	
	
	
	
	/// <summary>
    /// Controller code generated from page model Companies Management
    /// </summary>
	public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
    {		
		#region Generated Code
		
		/// <summary>
        /// Resets the custom folder management primarily but not limited to enable the refresh of the its relevant widgets. 
        /// </summary>
		private void ResetCustomFolderManagement()
        {	
			// The perspective is looked up by the folder name and stored on the model before any
			// search runs, so the custom search below sees it.
			var perspective_1 = GetCurrentPerspective(FolderFolderName);
			
			Model.CurrentPerspective = perspective_1;
			
			// Paging returns to the first page: page 0, start index 1, and end index equal to the
			// DefaultGridPageSize app setting; int.Parse throws if that setting is missing or not
			// an integer.
			Model.PageNumber.Value = 0;				
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);			
			// An empty result node replaces any previous custom rows before the custom search
			// runs.
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			
			PerformCustomSearch();
			// Search executed should be false to hide the custom query result grid initially.
			Model.SearchExecuted.Value = false;
			
			// The field setup call comes first and WriteFieldsPartial comes last, so the grid
			// refresh, folder refresh and title change all happen between them.
			InitializeFieldsPartial();
			
			RefreshCustomSearchGrid(0);
			RefreshFolderWidget(FolderFolderName);
			
			CleanUpTitleFields();
		    // The grid title is a fixed literal, not a localized label, and is set after
		    // CleanUpTitleFields so it is not cleared.
		    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();
		}
				   
			            
        /// <summary>
        /// Go to page method for grid ResultList
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {	
        	// A null result always triggers a search. Otherwise a search runs only if EndIdx
        	// exceeds both the loaded row count and the end index (or the default page size when
        	// EndIndex has no value). Example: with 20 rows loaded and EndIndex 20, EndIdx 40
        	// searches, while EndIdx 15 only redraws the loaded rows.
        	if(	Model.MatchingResult.Value == null || 
        		(Model.SearchCriteria.Value.EndIdx.Value > Model.MatchingResult.Value.ChildNodesCount && 
					Model.SearchCriteria.Value.EndIdx.Value > (Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]))))
			{	
			    // The model indices are the criteria indices plus one, so StartIdx 20 and EndIdx
			    // 40 become StartIndex 21 and EndIndex 41.
			    Model.StartIndex.Value = (int?)Model.SearchCriteria.Value.StartIdx.Value + 1;                
				Model.EndIndex.Value = (int?)Model.SearchCriteria.Value.EndIdx.Value + 1;
				
                PerformSearch(this.ModelStorageEnabled);
            }
            
            // PageNumber.Value.Value throws InvalidOperationException when no page number is set,
            // whereas the order method defaults it to 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            
            // EmptyResult means the return value renders no view.
            return new EmptyResult();
        }
        
		/// <summary>
		/// Order method for grid ResultList
		/// </summary>
        [AcceptVerbs( HttpVerbs.Get )]
		public ActionResult ResultListOrderBy( String columnId, String sort, CompaniesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanySearchAllCompaniesOrderParamDataContract? orderParam, bool? searchExecuted, string createDateFrom, string createDateTo, string country, string vAT, CreationTypeDataContract? creationType)
        {            
		    // The public GET action only forwards every argument to the virtual internal method,
		    // so a subclass can change the behaviour by overriding that method.
		    return ResultListOrderByInternal( columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, createDateFrom, createDateTo, country, vAT, creationType);
		}
		
		/// <summary>
		/// Order method for grid ResultList to be implemented
		/// </summary>
        protected virtual ActionResult ResultListOrderByInternal( String columnId, String sort, CompaniesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanySearchAllCompaniesOrderParamDataContract? orderParam, bool? searchExecuted, string createDateFrom, string createDateTo, string country, string vAT, CreationTypeDataContract? creationType)
        {   
			// These fields hold the raw request arguments until
			// ProcessAdvancedSearchAjaxBoundArguments binds them into the model below.
			_advancedSearchAjaxAllWords2Search = allWords2Search;			
			_advancedSearchAjaxPageNumber = pageNumber;			
			_advancedSearchAjaxStartIdx = startIdx;			
			_advancedSearchAjaxEndIdx = endIdx;			
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;			
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;			
			_advancedSearchAjaxOrderParam = orderParam;			
			_advancedSearchAjaxSearchExecuted = searchExecuted;
		    
		    DateTime _advancedSearchAjaxCreateDateFromDateValue;
		    // A null, empty or unparsable date becomes a null filter instead of throwing. Parsing
		    // follows the current culture.
		    if(DateTime.TryParse( createDateFrom, out _advancedSearchAjaxCreateDateFromDateValue )) {
				_advancedSearchAjaxCreateDateFrom = _advancedSearchAjaxCreateDateFromDateValue;
			}
			else {
			    _advancedSearchAjaxCreateDateFrom = default(DateTime?);
		    }		    
		    DateTime _advancedSearchAjaxCreateDateToDateValue;
		    if(DateTime.TryParse( createDateTo, out _advancedSearchAjaxCreateDateToDateValue )) {
				_advancedSearchAjaxCreateDateTo = _advancedSearchAjaxCreateDateToDateValue;
			}
			else {
			    _advancedSearchAjaxCreateDateTo = default(DateTime?);
		    }
			// An empty country becomes null, but the VAT value is kept as given, so an empty VAT
			// stays an empty string.
			_advancedSearchAjaxCountry = (String.IsNullOrEmpty( country ) ? null : country);			
			_advancedSearchAjaxVAT = vAT;			
			_advancedSearchAjaxCreationType = creationType;
		    
			_currentPerspective = perspective;
			
			// When model storage is disabled and no model exists, a fresh model is built without
			// the init service call and given its localized page name.
			if(!ModelStorageEnabled && Model == null) {
				if(!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				
				InitializeModel(false);
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, @"Companies Management"));
			}
			
			ProcessAdvancedSearchAjaxBoundArguments();

			// A non-blank sort clears the paging bounds and replaces the order parameter. A blank
			// sort keeps the current order and bounds.
			if(!String.IsNullOrWhiteSpace(sort)) {
			    Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
			    
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<CompanySearchAllCompaniesOrderParamDataContract>(sort);
			}
			
			// This search always passes false, whereas the go-to-page method passes
			// ModelStorageEnabled.
			PerformSearch(false);
			InitializeFieldsPartial();
			// A missing page number redraws page 0.
			RefreshMatchingResultsGrid( Model.PageNumber.Value.GetValueOrDefault(0) );
			
            return new EmptyResult();
		}
        
        /// <summary>
        /// Go to page method for grid CustomQueryResultGrid
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {	
        	// Same rule as the ResultList grid, applied to the custom query result: the check and
        	// the re-fetch use CustomQueryResult and RefreshCustomSearchGrid.
        	if(	Model.CustomQueryResult.Value == null || 
        		(Model.SearchCriteria.Value.EndIdx.Value > Model.CustomQueryResult.Value.ChildNodesCount && 
					Model.SearchCriteria.Value.EndIdx.Value > (Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]))))
			{	
			    // Same plus-one shift as for the ResultList grid: StartIdx 0 becomes StartIndex 1.
			    Model.StartIndex.Value = (int?)Model.SearchCriteria.Value.StartIdx.Value + 1;                
				Model.EndIndex.Value = (int?)Model.SearchCriteria.Value.EndIdx.Value + 1;
				
                PerformCustomSearch();
            }
            
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            
            return new EmptyResult();
        }
        
		/// <summary>
		/// Order method for grid CustomQueryResultGrid
		/// </summary>
        [AcceptVerbs( HttpVerbs.Get )]
		public ActionResult CustomQueryResultGridOrderBy( String columnId, String sort )
        {            
		    // Only the column id and sort string are forwarded; no search filters are bound here.
		    return CustomQueryResultGridOrderByInternal( columnId, sort);
		}
		
		#endregion
		
		#region method InitModelInternal
		
        protected override void InitModelInternal()
        {        	        	
        	// When AvoidCallingInitTransaction is true, no service call is made and the model is
        	// not filled here.
        	if(!AvoidCallingInitTransaction) {
        		InitCompaniesManagementModelResponseMessage response = null;
		        
				// The request is built from the current user context and then completed by
				// FillInitModelRequestMessage. The using block disposes the client as soon as the
				// response is returned.
				using(var client = new CompaniesServiceClient()) {				
					var request = new InitCompaniesManagementModelRequestMessage(CurrentUserContext);
		        		
		        	FillInitModelRequestMessage(request);
		        	
		        	response = client.InitCompaniesManagementModel(request);
		        }
                
                // FillModel uses only the response, after the client is disposed. If the service
                // call throws, the exception propagates and the model is not filled.
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, @"Companies Management"));
            }
        }

        #endregion
    }
}
