/*
 * Moves data between the service messages, the MVC model and the page's view elements for the
 * supplier evaluation quest management screen. FillModel copies an init response into base.Model
 * and then calls the OnAfterFillModel hook. FillInitModelRequestMessage builds the matching init
 * request from the model, the current user and the screen code. SetGridState and
 * SetCustomSearchGridState apply the model's paging style and page number to the result grid or
 * the custom query grid. CleanUpTitleFields and RenderTitleFields reset the title spans and write
 * the title elements straight to the HTTP response.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Screens;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Resources;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #pragma warning disable 1591

    /// <summary>
    /// <para>AbstractClass SupplierEvaluationQuestManagementControllerGenerated</para>
    /// <para>Responsible to generate code foundation for Controller for use case SupplierEvaluationQuestManagementController.</para>
    /// </summary>
    /// <remarks>
    /// <para>Secondary Responsibilities (01): To adapt MVC Client Model to service request object models.</para>
    /// <para>For each manageable entity the use case set for User Interface will contains the basic machinery for Searching and Lifecycle state Management. </para>
    /// <para>Managed attributes:</para>
    ///			<para>MatchingResult: SupplierEvaluationQuestIndexedSearchQueryResult [false] [1-1], mvcModel.MatchingResult  </para>
    ///			<para>SearchCriteria: SupplierEvaluationQuestIndexedSearchQueryParameters [false] [1-1], mvcModel.SearchCriteria  </para>
    ///			<para>DisplayAdvancedParams: System.Nullable<System.Boolean> [false] [1-1], mvcModel.DisplayAdvancedParams  </para>
    ///			<para>SearchExecuted: System.Nullable<System.Boolean> [false] [1-1], mvcModel.SearchExecuted  </para>
    ///			<para>PageNumber: System.Nullable<System.Int32> [false] [1-1], mvcModel.PageNumber  </para>
    ///			<para>StartIndex: System.Nullable<System.Int32> [false] [1-1], mvcModel.StartIndex  </para>
    ///			<para>EndIndex: System.Nullable<System.Int32> [false] [1-1], mvcModel.EndIndex  </para>
    ///			<para>CurrentPagingStyle: System.Nullable<System.Int32> [false] [1-1], mvcModel.CurrentPagingStyle  </para>
    ///			<para>CustomSearchMode: System.Nullable<System.Boolean> [false] [1-1], mvcModel.CustomSearchMode  </para>
    ///			<para>SelectedFolder: FolderModel [false] [1-1], mvcModel.SelectedFolder  </para>
    ///			<para>ExtraFolders: GenericList<FolderModel> [false] [1-*], mvcModel.ExtraFolders  </para>
    ///			<para>CustomQueryResult: GenericList<QueryResultRowModel> [false] [1-*], mvcModel.CustomQueryResult  </para>
    ///			<para>CustomQueryColumns: GenericList<QueryResultColumnModel> [false] [1-*], mvcModel.CustomQueryColumns  </para>
    /// </remarks>
    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementModel> 
    {
        #region View Pieces - ViewElements		
		
        #endregion View Pieces
		
        #region Properties Implementation                
        #endregion Properties Implementation    
                
		
        #region Private / Protected methods
        
        /// <summary>
        /// <para>Protected method to fill all the fields of the Model from information received from the Service.</para>
        /// </summary>
        protected virtual void FillModel(InitSupplierEvaluationQuestManagementModelResponseMessage resp)
        {
            // List fields are copied only when the response list is non-null and holds at least
            // one item, so an empty list keeps whatever the model already held rather than
            // clearing it.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) 
            {
                // Transform receives both the current model value and the response data, and its
                // result replaces Value.
                base.Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult); 
                // Setting OriginalValue to the value just assigned makes both hold the loaded data
                // after the fill; every field below repeats this pair of assignments.
                base.Model.MatchingResult.OriginalValue=base.Model.MatchingResult.Value; 
            
            }
            // SearchCriteria is a single object rather than a list, so only a null check applies
            // before it is transformed.
            if (resp.SearchCriteria != null) 
            {
                base.Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria); 
                base.Model.SearchCriteria.OriginalValue=base.Model.SearchCriteria.Value; 
            
            }
            // For the nullable scalar fields, a null in the response leaves the model field
            // untouched, while any non-null value, including false, is copied.
            if (resp.DisplayAdvancedParams != null) 
            {
                base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams; 
                base.Model.DisplayAdvancedParams.OriginalValue=base.Model.DisplayAdvancedParams.Value; 
            
            }
            if (resp.SearchExecuted != null) 
            {
                base.Model.SearchExecuted.Value = resp.SearchExecuted; 
                base.Model.SearchExecuted.OriginalValue=base.Model.SearchExecuted.Value; 
            
            }
            // A response PageNumber of 3 sets both Value and OriginalValue to 3, which
            // SetGridState later pushes into the active paginator.
            if (resp.PageNumber != null) 
            {
                base.Model.PageNumber.Value = resp.PageNumber; 
                base.Model.PageNumber.OriginalValue=base.Model.PageNumber.Value; 
            
            }
            if (resp.StartIndex != null) 
            {
                base.Model.StartIndex.Value = resp.StartIndex; 
                base.Model.StartIndex.OriginalValue=base.Model.StartIndex.Value; 
            
            }
            if (resp.EndIndex != null) 
            {
                base.Model.EndIndex.Value = resp.EndIndex; 
                base.Model.EndIndex.OriginalValue=base.Model.EndIndex.Value; 
            
            }
            // CurrentPagingStyle is copied as a raw nullable int; the grid state methods compare
            // it against the PaginatorStyleType values.
            if (resp.CurrentPagingStyle != null) 
            {
                base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle; 
                base.Model.CurrentPagingStyle.OriginalValue=base.Model.CurrentPagingStyle.Value; 
            
            }
            if (resp.CustomSearchMode != null) 
            {
                base.Model.CustomSearchMode.Value = resp.CustomSearchMode; 
                base.Model.CustomSearchMode.OriginalValue=base.Model.CustomSearchMode.Value; 
            
            }
            // SelectedFolder, ExtraFolders and the two custom query lists go through the common
            // and query builder adapters rather than the tendering adapter.
            if (resp.SelectedFolder != null) 
            {
                base.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder); 
                base.Model.SelectedFolder.OriginalValue=base.Model.SelectedFolder.Value; 
            
            }
            // ExtraFolders follows the list rule: null or empty keeps the previous folders.
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) 
            {
                base.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders); 
                base.Model.ExtraFolders.OriginalValue=base.Model.ExtraFolders.Value; 
            
            }
            // CustomQueryResult and CustomQueryColumns are checked separately, so a response may
            // update one without the other.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) 
            {
                base.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult); 
                base.Model.CustomQueryResult.OriginalValue=base.Model.CustomQueryResult.Value; 
            
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) 
            {
                base.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns); 
                base.Model.CustomQueryColumns.OriginalValue=base.Model.CustomQueryColumns.Value; 
            
            }
            // The hook runs only after every field has been copied, so any code it runs sees the
            // fully filled model.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// <para>Protected method to fill request for the Init services.</para>
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSupplierEvaluationQuestManagementModelRequestMessage req)
        {
            ((InitSupplierEvaluationQuestManagementModelRequestMessageGenerated)req).InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchQueryParametersDataContract();
            ((InitSupplierEvaluationQuestManagementModelRequestMessageGenerated)req).PerpectiveName= base.Model.CurrentPerspective.ToString();
            ((InitSupplierEvaluationQuestManagementModelRequestMessageGenerated)req).LoggedUserCode= CurrentUserContext.UserCode;
            ((InitSupplierEvaluationQuestManagementModelRequestMessageGenerated)req).ControllerScreenCode  = ScreenCode;
            // The search parameter object is created two lines above, before this call, so
            // FillQueryParameters receives a fresh, non-null instance to fill.
            FillQueryParameters(((InitSupplierEvaluationQuestManagementModelRequestMessageGenerated)req).InitialSearchParameters);            
            
            // ControllerInitActionName is set only for the Index init action; for any other action
            // it is left as the request already had it.
            if (base.Model.InitAction == SupplierEvaluationQuestManagementInitActionEnum.Index) 
            {                
                ((InitSupplierEvaluationQuestManagementModelRequestMessageGenerated)req).ControllerInitActionName = SupplierEvaluationQuestManagementInitActionEnum.Index.ToString();
            }
        }
        
        /// <summary>
        /// <para>Protected method to set grid current paging in accordingly with model information.</para>
        /// </summary>
        public virtual void SetGridState()
        {
            // A null CurrentPagingStyle, or one that matches neither style, fails both comparisons
            // and leaves the grid's paging style unchanged.
            if (base.Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NumericPagination)
            {
                // Paging style is switched before the paginator is read below, so the page number
                // is applied to the paginator that is active after the switch.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.
                    SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NumericPagination);
            }
            else if (base.Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.MoreResultsPagination)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.
                    SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.MoreResultsPagination);
            }
            // Both checks guard the paginator update: with no page number in the model, or no
            // active paginator, the grid keeps its own paging state.
            if (base.Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                // Value.Value unwraps the nullable page number, which the HasValue check above
                // guarantees is present.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                // Page size comes from the DefaultGridPageSize app setting on every call;
                // int.Parse throws if the setting is missing or not an integer. For example, page
                // number 2 with a setting of "20" sets CurrentPage 2 and PageSize 20.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// <para>Protected method to set custom search grid current paging in accordingly with model information.</para>
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // This repeats the result grid logic for the custom query grid, reading the same
            // CurrentPagingStyle and PageNumber from the model, so both grids follow one paging
            // state.
            if (base.Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NumericPagination)
            {
                _grdCustomQueryResultGrid.
                    SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NumericPagination);
            }
            else if (base.Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.MoreResultsPagination)
            {
                _grdCustomQueryResultGrid.
                    SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.MoreResultsPagination);
            }
            // The custom grid's page number is applied only when the model has one and the grid
            // has an active paginator.
            if (base.Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                // The custom grid uses the same DefaultGridPageSize setting and the same int.Parse
                // rules as the result grid.
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// <para>Protected method to cleanup title fields before send response back to client.</para>
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            // Each of the four title spans receives a new StringValueWrapper in place of its
            // previous text object, so no earlier title text is carried into the response.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// <para>Public method to get the title fields and render them.</para>
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // The writer wraps the response's output writer, so the markup goes straight into the
            // HTTP response body rather than through a view.
            using (HtmlTextWriter w = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The title row is rendered first and the search friendly text follows it, which
                // fixes their order in the output.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(w);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(w);
            }
        }
        #endregion Private / Protected methods
    }
    #pragma warning restore 1591
}
