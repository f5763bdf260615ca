/*
 * Resets, pages, sorts and initializes the campaign management search grids. ResetManagement and
 * ResetCustomFolderManagement return paging to the first page, rerun the standard or custom
 * search, then re-render the grid title and its cell. The two GoToPage methods search again only
 * when no results are loaded or the requested window lies past the loaded rows; otherwise they
 * just redraw the stored page. ResultListOrderByInternal copies the query-string arguments into
 * the controller's _advancedSearchAjax fields, builds a model if none is stored, applies the sort,
 * searches and redraws. InitModelInternal fills the model from the advertising service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using System.Configuration;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Member;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
	{

        #region CONTROLLER LOGIC METHODS
		private void ResetManagement ( bool updatePerspective )
		{
			// perspective based actions
			if ( updatePerspective )
			{
				// reset the display advanced params flag
				if ( ModelStorageEnabled )
				{
				// The advanced-params flag is cleared only when model storage is enabled;
				// otherwise it is left as it is.
				base.Model.DisplayAdvancedParams.Value = false;


				}
				// reset the current perspective
				Model.CurrentPerspective = GetCurrentPerspective ( FolderFolderName );
			}
			// reset the selected order by param
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder ( FolderFolderName );
			// Paging restarts at page 0 with a 1-based start index and an end index equal to the
			// configured page size. For example, DefaultGridPageSize "20" gives rows 1 to 20.
			// int.Parse throws if the setting is missing or not numeric.
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings ["DefaultGridPageSize"]);
			// execute a new search to update the matching results
			PerformSearch ( false );
			// reset the search flag
			Model.SearchExecuted.Value = false;
			// refresh the widget
			if ( updatePerspective )
			{
				// The folder widget is redrawn only when the perspective was reset too.
				RefreshFolderWidget ( FolderFolderName );
			}
			// Update the grid title
           	InitializeMainTableRowMiddleCell1Element ();
           	// The title is replaced with the upper-cased folder label only when the selected
           	// folder has an owner and the title span exists. Otherwise the title set by the
           	// initialization above stays.
           	if ( Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null )
           	{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper ( Model.SelectedFolder.Value.Label.Value.ToUpper () );
			} 
			// Renders the refreshed middle cell; the using block disposes the writer once the cell
			// is written.
			using ( HtmlTextWriter writer = CreateHtmlTextWriter () )
			{
				WriteCell ( writer, _tblMainTableTrRowMiddleTdCell1 );
			}
        }

		/// <summary>
		/// Unlike ResetManagement, this always resets the perspective and the folder widget, and it
		/// clears the custom results before searching.
		/// </summary>
		private void ResetCustomFolderManagement()
		{
			// reset the current perspective
			Model.CurrentPerspective = GetCurrentPerspective ( FolderFolderName );
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings ["DefaultGridPageSize"]);
			// clear the matching results
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode> () ;
			// execute a new search to update the matching results
			PerformCustomSearch ();
			// reset the search flag
			Model.SearchExecuted.Value = false;
			// Order matters here: the fields partial is initialized, the grid is rebuilt at page
			// 0, and the title fields are cleaned up. Only then is the fixed title set and the
			// partial written out.
			InitializeFieldsPartial () ;
			RefreshCustomSearchGrid ( 0 );
			// refresh the widget
			RefreshFolderWidget( FolderFolderName );
			CleanUpTitleFields () ;
			// re-render the grid title
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper ( "CUSTOM SEARCH" );
			WriteFieldsPartial () ;
    	}

		protected virtual ActionResult ResultListGoToPageInternal()
		{
			// The local named _startIdx holds the criteria's EndIdx, not its StartIdx.
			Nullable<long> _startIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Falls back to the configured page size when the model has no end index.
			int _endIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings ["DefaultGridPageSize"]);
			// updates queryResult only if matching results are missing or if the current page was reached
			// because the search arguments were modified
			if ( Model.MatchingResult.Value == null || ( _startIdx > Model.MatchingResult.Value.ChildNodesCount && _startIdx > _endIdx ) )
			{
				// Example: StartIdx 20 and EndIdx 40, with 20 rows loaded and _endIdx 20. Since 40
				// > 20 on both tests, a new search runs for StartIndex 21 and EndIndex 41. If
				// EndIdx has no value, both lifted comparisons are false, so a search runs only
				// when no results exist.
				Model.StartIndex.Value = ( int ) Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = ( int ) _startIdx + 1;
				// perform a new search
				PerformSearch ( ModelStorageEnabled );
			}
			// The grid is redrawn at the stored page whether or not a search ran. The output is
			// written directly, so an EmptyResult is returned.
			RefreshMatchingResultsGrid ( Model.PageNumber.Value.Value );
			return new EmptyResult();
		}

		/// <summary>
		/// GET endpoint that only forwards to the virtual Internal method, so subclasses can
		/// override the behaviour.
		/// </summary>
		[AcceptVerbs ( HttpVerbs.Get )]
		public ActionResult ResultListOrderBy( string columnId, string sort, Nullable<AdCampaignManagementPerspectiveEnum> perspective,string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AdCampaignIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string ownerName, Nullable<AdCampaignTargetTypeDataContract> target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state )
		{
		    return ResultListOrderByInternal( columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, ownerName, target, startDateFrom, startDateTo, endDateFrom, endDateTo, state );
		}

		protected virtual ActionResult ResultListOrderByInternal( string columnId, string sort, Nullable<AdCampaignManagementPerspectiveEnum> perspective,string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AdCampaignIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string ownerName, Nullable<AdCampaignTargetTypeDataContract> target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state )
		{
			// These fields must be set before ProcessAdvancedSearchAjaxBoundArguments runs below,
			// because it reads them to bind the search arguments.
			_advancedSearchAjaxAllWords2Search = allWords2Search ;
			_advancedSearchAjaxPageNumber = pageNumber ;
			_advancedSearchAjaxStartIdx = startIdx ;
			_advancedSearchAjaxEndIdx = endIdx ;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle ;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams ;
			_advancedSearchAjaxOrderParam = orderParam ;
			_advancedSearchAjaxSearchExecuted = searchExecuted ;
			_advancedSearchAjaxName = name ;
			_advancedSearchAjaxOwnerName = ownerName ;
			_advancedSearchAjaxTarget = target ;
			// Each date bound is parsed with DateTime.TryParse. A null, empty or unparsable
			// string, such as "abc", leaves that filter bound null instead of failing the request.
			DateTime _startDateFromTmp ; 
			if ( DateTime.TryParse ( startDateFrom, out _startDateFromTmp ) )
			{
				_advancedSearchAjaxStartDateFrom = _startDateFromTmp ;
			}
			else
			{
				_advancedSearchAjaxStartDateFrom = null ;
			}
			DateTime _startDateToTmp ; 
			if ( DateTime.TryParse ( startDateTo, out _startDateToTmp ) )
			{
				_advancedSearchAjaxStartDateTo = _startDateToTmp ;
			}
			else
			{
				_advancedSearchAjaxStartDateTo = null ;
			}
			DateTime _endDateFromTmp ; 
			if ( DateTime.TryParse ( endDateFrom, out _endDateFromTmp ) )
			{
				_advancedSearchAjaxEndDateFrom = _endDateFromTmp ;
			}
			else
			{
				_advancedSearchAjaxEndDateFrom = null ;
			}
			DateTime _endDateToTmp ; 
			if ( DateTime.TryParse ( endDateTo, out _endDateToTmp ) )
			{
				_advancedSearchAjaxEndDateTo = _endDateToTmp ;
			}
			else
			{
				_advancedSearchAjaxEndDateTo = null ;
			}
			_advancedSearchAjaxState = state ;
			_currentPerspective = perspective;
			// When model storage is off and no model exists yet, a fresh model is built.
			// _currentPerspective is assigned first so that initialization can see the requested
			// perspective.
			if ( !ModelStorageEnabled && Model == null )
			{
				// ensure the current perspective value was assigned
				if ( !_currentPerspective.HasValue )
				{
					_currentPerspective = perspective;
				}
				// initializes the model
				InitializeModel ( );
				// displays the page title beside the main menu option
				Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue (ScreenCode, "Campaign Management" ));
			}
			ProcessAdvancedSearchAjaxBoundArguments ();
			// order all elements in all groups
			if ( !string.IsNullOrWhiteSpace( sort ) ) 
			{
				// A non-blank sort clears both paging indexes and maps the sort string to an order
				// parameter. A blank sort keeps the previous order and indexes.
				Model.StartIndex.Value = default ( Nullable<int> );
				Model.EndIndex.Value = default ( Nullable<int> );
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AdCampaignIndexedSearchOrderParamDataContract>( sort );
			}
			PerformSearch ( false );
			InitializeFieldsPartial () ;
			// A missing page number is treated as page 0.
			RefreshMatchingResultsGrid ( Model.PageNumber.Value.GetValueOrDefault( 0 ));
			return new EmptyResult();
		}

		/// <summary>
		/// Same window test as ResultListGoToPageInternal, applied to the custom query results and
		/// the custom search.
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			Nullable<long> _startIdx = Model.SearchCriteria.Value.EndIdx.Value;
			int _endIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings ["DefaultGridPageSize"]);
			// updates queryResult only if matching results are missing or if the current page was reached
			// because the search arguments were modified
			if ( Model.CustomQueryResult.Value == null || ( _startIdx > Model.CustomQueryResult.Value.ChildNodesCount && _startIdx > _endIdx ) )
			{
				Model.StartIndex.Value = ( int ) Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = ( int ) _startIdx + 1;
				// perform a new search
				PerformCustomSearch ();
			}
			RefreshCustomSearchGrid ( Model.PageNumber.Value.Value );
			return new EmptyResult();
		}

		[AcceptVerbs ( HttpVerbs.Get )]
		public ActionResult CustomQueryResultGridOrderBy( string columnId, string sort )
		{
		    // Forwards only the column id and sort; the custom grid takes no search arguments.
		    return CustomQueryResultGridOrderByInternal( columnId, sort);
		}
        #endregion
        #region INIT METHODS
		protected override void InitModelInternal ()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model is
			// left as it is.
			if ( !AvoidCallingInitTransaction )
			{
				// initializes the model with data from the service
				InitAdCampaignManagementModelResponseMessage _response = null;
				// The request carries the current user context and is completed by
				// FillInitModelRequestMessage before the call. The client is disposed before
				// FillModel uses the response.
				using ( AdvertisingServiceClient _client = new AdvertisingServiceClient() )
				{
			InitAdCampaignManagementModelRequestMessage _request = new InitAdCampaignManagementModelRequestMessage( CurrentUserContext );
					FillInitModelRequestMessage ( _request );
			_response = _client.InitAdCampaignManagementModel ( _request );
				}
				FillModel (_response );
				// Sets the page name from the screen-label lookup for ScreenCode with "Campaign
				// Management", as in the order-by path.
				Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue (ScreenCode, "Campaign Management" ));
			}
		}
        #endregion
	}
}
