/*
 * Resets, pages, sorts and initializes the event-subscription management screen's search grids,
 * all by working on the shared Model. Both reset methods move paging back to the first page, sized
 * by the DefaultGridPageSize app setting, run a search and then clear SearchExecuted before
 * redrawing the title and grid. The go-to-page methods search again only when the requested end
 * index runs past the rows already loaded; otherwise they redraw the grid from the rows in memory.
 * The order-by action first stores its query arguments in the _advancedSearchAjax fields, builds
 * the model if needed, applies the sort, searches and redraws. InitModelInternal fills the model
 * from the events service.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Mvc.Client;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using EventsServiceClient = AlneDex.Services.Community.Contracts.Events.EventsServiceClient;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel>
    {
        #region 'View All Subscriptions' Folder Management
        private void ResetManagement( bool updatePerspective )
        {
            // calculate perspective
            if( updatePerspective )
            {

			    // Advanced parameters are collapsed only when the model is stored, and this
			    // happens before the perspective is recalculated.
			    if( ModelStorageEnabled )
				{
					this.Model.DisplayAdvancedParams.Value = false;
				}

				 Model.CurrentPerspective = GetCurrentPerspective( FolderFolderName );
			}
			
			// Moves paging to the first page. Int32.Parse throws if the DefaultGridPageSize
			// setting is missing or not a number.
			this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder( FolderFolderName );
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = System.Int32.Parse( System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"] );
			this.PerformSearch( false );

			// Cleared after PerformSearch, so the flag reads false after a reset even though a
			// search just ran.
			this.Model.SearchExecuted.Value = false;

			if( updatePerspective )
			{			
				// The folder widget is redrawn only when the perspective was recalculated above.
				RefreshFolderWidget( FolderFolderName );
			}

			InitializeMainTableRowMiddleCell1Element();
			
			// The title becomes the upper-cased folder label only when a folder is selected, has
			// an owner and the title span exists; otherwise it keeps the value set by the
			// initialization call above.
			if ( Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null )
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}
			
			// The writer is disposed as soon as the middle cell has been written.
			using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
			{ 
				WriteCell( textWriter, _tblMainTableTrRowMiddleTdCell1 ); 
			} 
        }
        #endregion

        #region Custom Folder Management
        private void ResetCustomFolderManagement()
        {
            // calculate perspective
			 Model.CurrentPerspective = GetCurrentPerspective( FolderFolderName );

			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = System.Int32.Parse( System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"] );
			// Old custom results are replaced with an empty node before the custom search fills it
			// again.
			this.Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			this.PerformCustomSearch();

			this.Model.SearchExecuted.Value = false;
			
			InitializeFieldsPartial();
			RefreshCustomSearchGrid( 0 );
			RefreshFolderWidget( FolderFolderName );
			
				// The title is always set to the fixed custom-search text here, and unlike
				// ResetManagement the span is not null-checked first.
				CleanUpTitleFields();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();
        } 
        #endregion
		
        #region GoToPage
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // pageStart holds the requested end index taken from SearchCriteria.EndIdx, not a
            // start position.
            long? pageStart = this.Model.SearchCriteria.Value.EndIdx.Value;
			int pageEnd = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : System.Int32.Parse( System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"] );

			// Searches again when nothing is loaded, or when EndIdx is beyond both the loaded row
			// count and pageEnd. With 50 rows loaded and a page size of 20, EndIdx 60 triggers a
			// search, while EndIdx 40 only redraws from memory. A null EndIdx makes both
			// comparisons false.
			if ((this.Model.MatchingResult.Value == null) ||
				((pageStart > this.Model.MatchingResult.Value.ChildNodesCount) &&
				(pageStart > pageEnd)))
			{
				// Converts the criteria indexes by adding one to each: StartIdx 40 and EndIdx 60
				// become StartIndex 41 and EndIndex 61.
				this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
				this.Model.EndIndex.Value = (int)pageStart + 1;

        		// Unlike the reset path, ModelStorageEnabled is passed to the search here.
        		this.PerformSearch( this.ModelStorageEnabled );
			}

			this.RefreshMatchingResultsGrid( this.Model.PageNumber.Value.Value );

			return new EmptyResult();
        }
        #endregion
        #region FireBoundEvent
        [AcceptVerbs( HttpVerbs.Get )]
        public ActionResult ResultListOrderBy( string columnId, string sort, Nullable<EventSubscriptionCommunityManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string eventName, string description, Nullable<EventSubscriptionJobTypeDataContract> jobType, string beginDate, string endDate, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{
			// The GET action only delegates, so subclasses change behaviour by overriding the
			// Internal method.
			return ResultListOrderByInternal( columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, eventName, description, jobType, beginDate, endDate, state);
		}

		protected virtual ActionResult ResultListOrderByInternal( string columnId, string sort, Nullable<EventSubscriptionCommunityManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string eventName, string description, Nullable<EventSubscriptionJobTypeDataContract> jobType, string beginDate, string endDate, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{
			// Copies each bound query argument into a field so that
			// ProcessAdvancedSearchAjaxBoundArguments can read it after the model exists.
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxName = name;
			this._advancedSearchAjaxEventName = eventName;
			this._advancedSearchAjaxDescription = description;
			this._advancedSearchAjaxJobType = jobType;
			// A null, empty or unparseable date string is stored as null. Parsing uses
			// DateTime.TryParse with the current culture.
			if (DateTime.TryParse(beginDate, out DateTime beginDateDateTime))
			{
				this._advancedSearchAjaxBeginDate = beginDateDateTime;
			}
			else
			{
				this._advancedSearchAjaxBeginDate = null;
			}
			if (DateTime.TryParse(endDate, out DateTime endDateDateTime))
			{
				this._advancedSearchAjaxEndDate = endDateDateTime;
			}
			else
			{
				this._advancedSearchAjaxEndDate = null;
			}
			this._advancedSearchAjaxState = state;
			_currentPerspective = perspective;
			
			// The model is built here only when it is not stored and not yet loaded, and its page
			// name is set with it.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				this.InitializeModel(false);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Event Subscription Management"));
			}

			// Runs after the fields are set and after Model is ensured.
			this.ProcessAdvancedSearchAjaxBoundArguments();
			
			// A non-blank sort clears both grid indexes and replaces the order parameter with the
			// parsed sort. A blank sort keeps the current order.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				this.Model.StartIndex.Value = default(int?);
				this.Model.EndIndex.Value = default(int?);
				this.Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract>( sort );
			}
			this.PerformSearch( false );

			this.InitializeFieldsPartial();

			// A null page number falls back to page 0.
			this.RefreshMatchingResultsGrid( this.Model.PageNumber.Value ?? 0 );
			return new EmptyResult();
		}
        #endregion
        #region CustomQueryResultGridGoToPage
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // Same paging rule as ResultListGoToPageInternal, but it is checked against the custom
            // query row count and calls the custom search.
            long? pageStart = this.Model.SearchCriteria.Value.EndIdx.Value;
			int pageEnd = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : System.Int32.Parse( System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"] );

			if ((this.Model.CustomQueryResult.Value == null) ||
				((pageStart > this.Model.CustomQueryResult.Value.ChildNodesCount) &&
				(pageStart > pageEnd)))
			{
				// Adds one to each criteria index, as in the matching-results grid.
				this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
				this.Model.EndIndex.Value = (int)pageStart + 1;

        		this.PerformCustomSearch();
			}

			this.RefreshCustomSearchGrid( this.Model.PageNumber.Value.Value );

			return new EmptyResult();
        }
        #endregion
        #region CustomQueryResultGridOrderBy 
		[AcceptVerbs( HttpVerbs.Get )] 
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // Delegates to the Internal method, which is overridable.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        #endregion

        #region InitModel
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and FillModel and
            // the page name are skipped too.
            if (!this.AvoidCallingInitTransaction)
            {
                InitEventSubscriptionCommunityManagementModelResponseMessage responseMessage = null;

                // The client is disposed when the using block ends. Only the response is used
                // after that.
                using (var client = new EventsServiceClient())
                {
                    // The request carries CurrentUserContext, and FillInitModelRequestMessage adds
                    // to it before it is sent.
                    InitEventSubscriptionCommunityManagementModelRequestMessage requestMessage = new AlneDex.Services.Community.Contracts.Events.InitEventSubscriptionCommunityManagementModelRequestMessage(CurrentUserContext);

                    this.FillInitModelRequestMessage(requestMessage);

                    responseMessage = client.InitEventSubscriptionCommunityManagementModel(requestMessage);
                }

                // FillModel uses the response after the client has been disposed.
                this.FillModel(responseMessage);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Event Subscription Management"));
            }
        }
        #endregion
    }	
}
