/*
 * Builds the init request sent to the service, copies the returned response into the screen model,
 * and applies the model's paging state to the two result grids and the title elements.
 * FillInitModelRequestMessage fills the outgoing request from the current model, user context and
 * screen code. FillModel writes each response field into the model's Value and OriginalValue.
 * SetGridState and SetCustomSearchGridState then read PageNumber and CurrentPagingStyle, the
 * fields FillModel stores. CleanUpTitleFields resets the title span texts, and RenderTitleFields
 * writes the title row and the search text straight to the HTTP response.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using System.Web.UI.WebControls;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// Контроллер TermsOfUseManagementController
    /// 
    /// <br />Код: TermsOfUseManagementController
    /// <br />Наименование: Управление условий использования
    /// 
    /// </summary>
    public abstract partial class TermsOfUseManagementControllerGenerated : CommunityManagementControllerBase<TermsOfUseManagementModel>
    {
		#region Filling model
        /// <summary>
        /// Each response field is copied only when it is present, and list fields must also hold at
        /// least one item, so an absent or empty field leaves the model's current value and
        /// OriginalValue as they were. List and object fields go through an adapter Transform that
        /// takes both the current model value and the response data. Nullable scalar fields are
        /// assigned directly. OnAfterFillModel runs last, after every field has been handled, even
        /// when nothing was copied.
        /// </summary>
        protected virtual void FillModel(InitTermsOfUseManagementModelResponseMessage resp)
        {
			
				// Example: a response whose MatchingResult has Count 0 leaves the earlier model
				// list in place, not replaced by an empty one.
				if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {                   
                    Model.MatchingResult.Value = AdministrationModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                    // OriginalValue receives the same result as Value, so right after filling the
                    // two agree for this field.
                    Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            			
				if (resp.SearchCriteria != null)
            {                   
                    Model.SearchCriteria.Value = AdministrationModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                    Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            			
				// Scalar fields are nullable here, so null means the service sent nothing and the
				// model value is kept.
				if (resp.DisplayAdvancedParams != null)
            {
                    Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                    Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            			
				if (resp.SearchExecuted != null)
            {
                    Model.SearchExecuted.Value = resp.SearchExecuted;
                    Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            			
				if (resp.PageNumber != null)
            {
                    Model.PageNumber.Value = resp.PageNumber;
                    Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            			
				if (resp.StartIndex != null)
            {
                    Model.StartIndex.Value = resp.StartIndex;
                    Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            			
				if (resp.EndIndex != null)
            {
                    Model.EndIndex.Value = resp.EndIndex;
                    Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            			
				if (resp.CurrentPagingStyle != null)
            {
                    Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                    Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            			
				if (resp.CustomSearchMode != null)
            {
                    Model.CustomSearchMode.Value = resp.CustomSearchMode;
                    Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            			
				// SelectedFolder is a single object, so only the null check applies, with no count
				// test.
				if (resp.SelectedFolder != null)
            {                   
                    Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                    Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            			
				if (resp.TargetTypess != null && resp.TargetTypess.Count > 0)
            {                   
                    Model.TargetTypess.Value = AdministrationModelsAdapter.Transform(Model.TargetTypess.Value, resp.TargetTypess);
                    Model.TargetTypess.OriginalValue = Model.TargetTypess.Value;
            }
            			
				if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {                   
                    Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                    Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            			
				if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {                   
                    Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                    Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            			
				if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {                   
                    Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                    Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            			
			// Hook for subclasses, called once all fields above have been filled.
			OnAfterFillModel();			
        }

        /// <summary>
        /// The search parameters object is created new on each call and then filled by
        /// FillQueryParameters from the current state. The perspective is sent as the enum member's
        /// name.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitTermsOfUseManagementModelRequestMessage req)
        {
            req.InitialSearchParameters = new TermsOfUseSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;            
            FillQueryParameters(req.InitialSearchParameters);
			// ControllerInitActionName is set only for the Index init action. For any other action
			// it stays as the request object holds it.
			if (Model.InitAction == TermsOfUseManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = TermsOfUseManagementInitActionEnum.Index.ToString(); 
			}
			
        }
		#endregion
		#region Setting paging state
        /// <summary>
        /// Paging style 0 maps to Number and 1 to NumberWithInput. Any other value leaves the
        /// grid's current style unchanged.
        /// </summary>
        public virtual void SetGridState()
        {
            if(this.Model.CurrentPagingStyle.Value==0)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Number);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NumberWithInput);
            }

            // Page number and size are applied only when the model has a page number and the grid
            // has an active paginator. Otherwise the paginator keeps its own state.
            if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator!=null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // int.Parse throws if the DefaultGridPageSize app setting is absent or not an
                // integer. For example, a setting of "20" gives pages of 20 rows.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }            

            // In the LastModified perspective every header column has ordering turned off, so the
            // list cannot be re-sorted from its headers.
            if (Model.CurrentPerspective == TermsOfUseManagementPerspectiveEnum.LastModified)
            {
                foreach (var column in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    column.DisplayOrderBy = false;
                }
            }
        }

        /// <summary>
        /// Applies the same paging-style mapping and page settings as SetGridState, but to the
        /// custom query result grid and without changing its columns.
        /// </summary>
        public virtual void SetCustomSearchGridState()
		{			
            if (Model.CurrentPagingStyle.Value == 0)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Number);
			}
            else if (Model.CurrentPagingStyle.Value == 1)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NumberWithInput);
			}

            if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		#endregion

		#region Rendering title fields

        /// <summary>
        /// Gives each of the four title spans a new StringValueWrapper, replacing whatever text an
        /// earlier step set.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

			
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		public virtual void RenderTitleFields()
        {
            // Output goes to the response writer directly, not into a view. The title row is
            // written first and then the search friendly text, so they appear in that order.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(htmlWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(htmlWriter);
            }
        }
		#endregion
	}
}
