/*
 * Moves data between the service messages and the comparative-analysis model, and then drives the
 * result grids and title elements from that model. FillModel copies each field of the init
 * response into the model's Value/OriginalValue pair, but only when the response actually carries
 * that field, and then calls OnAfterFillModel. FillInitModelRequestMessage builds the init request
 * from the model, the current user and the screen code. SetGridState and SetCustomSearchGridState
 * read CurrentPagingStyle and PageNumber, which FillModel writes, and push them to the main grid
 * or the custom query grid. CleanUpTitleFields and RenderTitleFields reset the title spans or
 * write the title markup straight to the response.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Common.GlobalContext;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Grid.SummaryCriteria;
using Fenlalio.CommonLibrary.MvcLib.Grid.DisplayCriteria;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ResponseMessages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Constraints;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.Services.Contracts.FullAuditLog;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Services;
using AlneDex.Mvc.Community.ViewElements;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Accounting;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region ComparativeAnalysisManagementControllerGenerated

	public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
	{
		#region protected methods

        /// <summary>
        /// Fills model with built message from service.
        /// </summary>
        /// <param name="resp"></param>
        protected virtual void FillModel(InitComparativeAnalysisManagementModelResponseMessage resp)
        {
            // Collections are transformed only when they are non-null and non-empty, so an empty
            // list in the response leaves the model's current list in place instead of clearing
            // it.
            if (resp.MatchingResult!=null && resp.MatchingResult.Count>0)
            {
			 	// The adapter gets both the current model value and the response data, and its
			 	// result replaces Value.
			 	this.Model.MatchingResult.Value = 
					TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
				// OriginalValue is assigned right after Value, so both hold the response data.
				// Every field below keeps this pair in step the same way.
				this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
            }
	        // A single object needs only a null check, unlike the collection fields.
	        if (resp.SearchCriteria != null)
				            {
				 	this.Model.SearchCriteria.Value = 
					TenderingModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
				this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
	            }

	        // Nullable fields are copied only when HasValue is true, so a missing flag or number
	        // keeps whatever the model already held.
	        if (resp.DisplayAdvancedParams.HasValue) {
		        this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
	        }
	        if (resp.SearchExecuted.HasValue) {
		        this.Model.SearchExecuted.Value = resp.SearchExecuted;
				this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
	        }
	        // The PageNumber stored here is what SetGridState and SetCustomSearchGridState later
	        // give to the active paginator as its current page.
	        if (resp.PageNumber.HasValue) {
		        this.Model.PageNumber.Value = resp.PageNumber;
				this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
	        }
	        if (resp.StartIndex.HasValue) {
		        this.Model.StartIndex.Value = resp.StartIndex;
				this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
	        }
	        if (resp.EndIndex.HasValue) {
		        this.Model.EndIndex.Value = resp.EndIndex;
				this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
	        }
	        // The grid-state methods compare this stored int against the PaginatorStyleType values
	        // cast to int.
	        if (resp.CurrentPagingStyle.HasValue) {
		        this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
	        }
	        if (resp.CustomSearchMode.HasValue) {
		        this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
				this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
	        }
			// SelectedFolder and ExtraFolders go through CommonModelsAdapter rather than the
			// tendering adapter.
			if (resp.SelectedFolder != null)
			{
			 	this.Model.SelectedFolder.Value = 
					CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
				this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
			}
			if (resp.ExtraFolders!=null && resp.ExtraFolders.Count>0)
			{
			 	this.Model.ExtraFolders.Value = 
					CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
				this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
			}
			// The custom query result rows and their columns are converted with the Querybuilder
			// adapter. Each one is skipped when it arrives empty.
			if (resp.CustomQueryResult!=null && resp.CustomQueryResult.Count>0)
			{
			 	this.Model.CustomQueryResult.Value = 
					QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
				this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
			}
			if (resp.CustomQueryColumns!=null && resp.CustomQueryColumns.Count>0)
			{
			 	this.Model.CustomQueryColumns.Value = 
					QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
			}
	        // DocUniqueIdentifier is checked only for null. It has no count or HasValue test.
	        if (resp.DocUniqueIdentifier!=null) {
		        this.Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
				this.Model.DocUniqueIdentifier.OriginalValue = this.Model.DocUniqueIdentifier.Value;
	        }

            // The hook runs only after every field has been copied, so it sees the fully filled
            // model.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills generic request message for model respesendation.
        /// </summary>
        /// <param name="req"></param>
        protected virtual void FillInitModelRequestMessage(InitComparativeAnalysisManagementModelRequestMessage req)
        {
            // A new parameters object is created first because FillQueryParameters below fills it
            // in place.
            req.InitialSearchParameters = new ComparativeAnalysisIndexedSearchQueryParametersDataContract();
			req.PerpectiveName = this.Model.CurrentPerspective.ToString();
	        req.LoggedUserCode = this.CurrentUserContext.UserCode;
	        req.ControllerScreenCode = this.ScreenCode;
	        this.FillQueryParameters(req.InitialSearchParameters);
	        // ControllerInitActionName is set only for the Index init action. For any other action
	        // it is left unset.
	        if (this.Model.InitAction == ComparativeAnalysisManagementInitActionEnum.Index)
	        {
	                req.ControllerInitActionName = ComparativeAnalysisManagementInitActionEnum.Index.ToString();
            }
		}
        #endregion protected methods

        #region public methods

		public virtual void SetGridState()
		{
			// Paging styles other than InputField and SearchCriteria leave the grid's current
			// paging style unchanged.
			if (Model.CurrentPagingStyle.Value== ((int)PaginatorStyleType.InputField))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.InputField);
			}
			else if(Model.CurrentPagingStyle.Value== ((int)PaginatorStyleType.SearchCriteria))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.SearchCriteria);
			}
			// The page is restored only when the model has a page number and the grid has an
			// active paginator. The paginator is checked after the style is set.
			if (Model.PageNumber.Value!=null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator!=null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on each call. For
                // example, "25" gives 25 rows per page. Int32.Parse throws if the setting is
                // missing or is not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		/// <summary>
		/// Does the same steps as SetGridState, using the same model fields, but applies them to
		/// the custom query result grid.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			if (Model.CurrentPagingStyle.Value== ((int)PaginatorStyleType.InputField))
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.InputField);
			}
			else if(Model.CurrentPagingStyle.Value== ((int)PaginatorStyleType.SearchCriteria))
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.SearchCriteria);
			}
			if (Model.PageNumber.Value!=null && _grdCustomQueryResultGrid.ActivePaginator!=null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}


		/// <summary>
		/// Each title span gets a new StringValueWrapper, which drops any text set earlier before
		/// the titles are rebuilt.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		public virtual void RenderTitleFields()
		{
			// The writer wraps the response output directly, so the title cell is rendered first
			// and the search-friendly text follows it in the response.
			using (HtmlTextWriter w = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(w);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(w);
			}
		}
        #endregion public methods
    }
	#endregion ComparativeAnalysisManagementControllerGenerated
}
