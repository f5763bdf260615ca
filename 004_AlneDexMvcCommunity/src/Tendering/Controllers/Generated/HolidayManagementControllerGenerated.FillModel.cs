/*
 * Maps an initialization response for holiday management onto the controller's model, builds the
 * matching init request, and pushes model state into the result grids and title elements of the
 * view. FillInitModelRequestMessage prepares the outgoing request from the current perspective,
 * user and query parameters, and FillModel copies the reply back into the model's value holders.
 * SetGridState and SetCustomSearchGridState then apply the stored paging style and page number to
 * the two grids. CleanUpTitleFields and RenderTitleFields reset and write the title area straight
 * to the HTTP response.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcBase.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.ViewElements;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;


    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel>
    {

			
			
			
			
			
			
			



        /// <summary>
        /// Copies each field only when the response carries it, so a missing field leaves the
        /// model's current value in place. For every copied field, Value and OriginalValue are set
        /// to the same result, so the two agree right after filling. Each access casts resp to
        /// InitHolidayManagementModelResponseMessageGenerated, so a response of another type throws
        /// InvalidCastException at the first check.
        /// </summary>
        protected virtual void FillModel(InitHolidayManagementModelResponseMessage resp)
        {
            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).MatchingResult != null))
            {
                // An empty list is treated like a null one: the existing MatchingResult is kept
                // rather than replaced with an empty set.
                if ((((InitHolidayManagementModelResponseMessageGenerated)resp).MatchingResult.Count > 0))
                {
                   // The adapter receives the model's current value as well as the response list,
                   // so the result comes from both.
                   Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, ((InitHolidayManagementModelResponseMessageGenerated)resp).MatchingResult);
                    Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
                }
            }
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).SearchCriteria != null))
            {
                Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, ((InitHolidayManagementModelResponseMessageGenerated)resp).SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
			            // Nullable flags and numbers are copied only when HasValue is true, so the
			            // casts below cannot throw on null.
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).DisplayAdvancedParams.HasValue))
            {
                Model.DisplayAdvancedParams.Value = (System.Boolean)((InitHolidayManagementModelResponseMessageGenerated)resp).DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).SearchExecuted.HasValue))
            {
                Model.SearchExecuted.Value = (System.Boolean)((InitHolidayManagementModelResponseMessageGenerated)resp).SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).PageNumber.HasValue))
            {
                Model.PageNumber.Value = (System.Int32)((InitHolidayManagementModelResponseMessageGenerated)resp).PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).StartIndex.HasValue))
            {
                Model.StartIndex.Value = (System.Int32)((InitHolidayManagementModelResponseMessageGenerated)resp).StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).EndIndex.HasValue))
            {
                Model.EndIndex.Value = (System.Int32)((InitHolidayManagementModelResponseMessageGenerated)resp).EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
			            // The stored number selects the grid paginator later in SetGridState and
			            // SetCustomSearchGridState, where 0 and 1 are the only values acted on.
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).CurrentPagingStyle.HasValue))
            {
                Model.CurrentPagingStyle.Value = (System.Int32)((InitHolidayManagementModelResponseMessageGenerated)resp).CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).CustomSearchMode.HasValue))
            {
                Model.CustomSearchMode.Value = (System.Boolean)((InitHolidayManagementModelResponseMessageGenerated)resp).CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).SelectedFolder != null))
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, ((InitHolidayManagementModelResponseMessageGenerated)resp).SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
			            // As with MatchingResult, a null or empty folder list leaves the current
			            // ExtraFolders unchanged.
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).ExtraFolders != null))
            {
                if ((((InitHolidayManagementModelResponseMessageGenerated)resp).ExtraFolders.Count > 0))
                {
                   Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, ((InitHolidayManagementModelResponseMessageGenerated)resp).ExtraFolders);
                    Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
                }
            }
			            // The two custom query collections go through the query-builder adapter,
			            // while the folder fields use the common adapter.
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).CustomQueryResult != null))
            {
                if ((((InitHolidayManagementModelResponseMessageGenerated)resp).CustomQueryResult.Count > 0))
                {
                    Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, ((InitHolidayManagementModelResponseMessageGenerated)resp).CustomQueryResult);
                    Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
                }
            }
			            if ((((InitHolidayManagementModelResponseMessageGenerated)resp).CustomQueryColumns != null))
            {
                if ((((InitHolidayManagementModelResponseMessageGenerated)resp).CustomQueryColumns.Count > 0))
                {
                    Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, ((InitHolidayManagementModelResponseMessageGenerated)resp).CustomQueryColumns);
                    Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
                }
            }
			
			
			// Runs after every field has been copied, so an override of this hook sees the fully
			// filled model.
			OnAfterFillModel();
		}

		/// <summary>
		/// Search parameters are always replaced with a fresh contract before FillQueryParameters
		/// fills it, so nothing from an earlier request carries over. The perspective name, logged
		/// user code and screen code are taken from the controller state at call time.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitHolidayManagementModelRequestMessage req)
		{
			
			((InitHolidayManagementModelRequestMessageGenerated)req).InitialSearchParameters = new HolidayIndexedSearchQueryParametersDataContract();
			
			((InitHolidayManagementModelRequestMessageGenerated)req).PerpectiveName = Model.CurrentPerspective.ToString();
			((InitHolidayManagementModelRequestMessageGenerated)req).LoggedUserCode = CurrentUserContext.UserCode;
			((InitHolidayManagementModelRequestMessageGenerated)req).ControllerScreenCode = ScreenCode;
			
			// Must run after the new contract is assigned above, since it writes into that same
			// object.
			FillQueryParameters(((InitHolidayManagementModelRequestMessageGenerated)req).InitialSearchParameters);
			// The init action name is set only for Index; for any other InitAction the field is
			// left as the request already had it.
			if (Model.InitAction == HolidayManagementInitActionEnum.Index){
                ((InitHolidayManagementModelRequestMessageGenerated)req).ControllerInitActionName = HolidayManagementInitActionEnum.Index.ToString();
			}
		}

        /// <summary>
        /// Applies the model's paging state to the main result grid. For example,
        /// CurrentPagingStyle 0 selects the modal postback paginator and 1 selects the GET request
        /// paginator; any other value or null leaves the grid's style unchanged.
        /// </summary>
        public virtual void SetGridState()
        {
			
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.MVCLibMVCViewPaginatorModalListGlobalPostbackStyle);
            } 
			else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.MVCViewPaginatorGlobalGetRequestStyle);
            }
			
			// Page settings are applied only when a page number is stored and the grid has an
			// active paginator, so this step does nothing before a style has produced one.
			if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = ((System.Int32)Model.PageNumber.Value);
				// The page size is read from the DefaultGridPageSize app setting on each call;
				// int.Parse throws if the setting is absent or not an integer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
        }

		/// <summary>
		/// Does the same as SetGridState for the custom query result grid, using the same model
		/// fields, so both grids share one paging style and page number.
		/// </summary>
		public virtual void SetCustomSearchGridState()
        {
			
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.MVCLibMVCViewPaginatorModalListGlobalPostbackStyle);
            } 
			else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue) {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.MVCViewPaginatorGlobalGetRequestStyle);
            }
			
			if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = ((System.Int32)Model.PageNumber.Value);
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
        }
        /// <summary>
        /// Gives each of the four title spans a new StringValueWrapper instance, dropping whatever
        /// text they held before the title area is built again.
        /// </summary>
        public virtual void CleanUpTitleFields() {
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
			
		}

        /// <summary>
        /// Writes the title cell and then the search summary text directly to the response output
        /// stream, so they appear in that order and outside any view rendering.
        /// </summary>
        public virtual void RenderTitleFields() {
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
			
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			
			
			}
		}
    }
}
