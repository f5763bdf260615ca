/*
 * Copies an init response into the bulk-action page model, builds the matching init request, and
 * configures the result grid and search widget from model state. FillModel writes each field the
 * response supplies into its model node, assigning Value and then the same value to OriginalValue,
 * and finishes with the OnAfterFillModel hook. SetGridState and the search-widget methods read
 * CurrentPagingStyle, PageNumber and DisplayAdvancedParams from the model, which FillModel can
 * set. The widget is rendered straight into the HTTP response output rather than returned as a
 * result.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;
using Fenlalio.CommonLibrary.Services.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Properties;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>

	{
	
		/// <summary>
		/// Absent fields leave the model node as it was, so earlier values survive. For
		/// collections, a null or empty list counts as absent: an empty MatchingResult does not
		/// clear the model's MatchingResult. Adapter Transform calls receive the current model
		/// value together with the response data.
		/// </summary>
		protected virtual void FillModel(InitPageRedirectionManagementBulkActionModelResponseMessage resp)
		{
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
				Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// OriginalValue is given the same value just assigned to Value, so right after
				// filling the two agree for this field; each branch below repeats this pairing.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
            
			if (resp.SearchCriteria != null)
            {
				Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
            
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
            
			// Paging style and search mode are nullable value types, so they are tested with
			// HasValue instead of a null comparison.
			if (resp.CurrentPagingStyle.HasValue)
            {
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}
            
			if (resp.CustomSearchMode.HasValue)
            {
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}
            
			if (resp.SelectedFolder != null)
            {
				Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
            
			if (resp.RedirectionStatuss != null && resp.RedirectionStatuss.Count > 0)
            {
				Model.RedirectionStatuss.Value = TenderingModelsAdapter.Transform(Model.RedirectionStatuss.Value, resp.RedirectionStatuss);
				Model.RedirectionStatuss.OriginalValue = Model.RedirectionStatuss.Value;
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
            
			if (resp.PageRedirectionsSelected != null && resp.PageRedirectionsSelected.Count > 0)
            {
				// A new node replaces any previous selection, and OriginalValue refers to that
				// same node object, so the children added below appear through both properties.
				Model.PageRedirectionsSelected.Value = new NodeBase<Int64ValueNode>();
				Model.PageRedirectionsSelected.OriginalValue = Model.PageRedirectionsSelected.Value;

				// Each selected id becomes one Int64ValueNode child, in response order; for
				// example, ids 5 and 9 give two children holding 5 and 9.
				foreach (var item in resp.PageRedirectionsSelected.Items)
				{
					Model.PageRedirectionsSelected.Value.AddChildNode(new Int64ValueNode(item));
				}
			}
            
			// The hook runs after every branch above, even when the response supplied no fields at
			// all.
			OnAfterFillModel();
		}
		

		
		/// <summary>
		/// The request always carries a newly created SearchQueryParametersDataContract, which
		/// FillQueryParameters then populates.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitPageRedirectionManagementBulkActionModelRequestMessage req)
		{
			
			req.InitialSearchParameters = new SearchQueryParametersDataContract();
			
			
			
			var control = Model.CurrentPerspective;
			
			
			
		control = Model.CurrentPerspective;
		
			FillQueryParameters(req.InitialSearchParameters);
		}
		
		
		
		#region Grid macro definition

		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		

		
		
		
		
		

		
		/// <summary>
		/// Each of the four title spans gets a new StringValueWrapper, replacing whatever text it
		/// held.
		/// </summary>
		protected void SetUpGridTitle()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
			
		}
		
		

		public virtual void SetGridState()
		{
			
			// The stored integer is compared with the enum values through an int? cast. Any other
			// value, including null, leaves the grid's paging style unchanged.
			if (Model.CurrentPagingStyle.Value == (int?) PaginatorStyleType.ChangePage)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.ChangePage);
			}
			else
			
			if (Model.CurrentPagingStyle.Value == (int?) PaginatorStyleType.MoreItems)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.MoreItems);
			}
			
			
			// The page is restored only when the model holds a page number and the grid has an
			// active paginator. Otherwise the paginator keeps its own page and size.
			if (Model.PageNumber.Value != null)
			{
				
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
				{

					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
					// Int32.Parse throws if the DefaultGridPageSize app setting is missing or not
					// an integer, so that setting is required whenever a page number is restored.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				}
			}
		}

		
		/// <summary>
		/// Update must run before Write so the rendered widget reflects the current
		/// DisplayAdvancedParams.
		/// </summary>
		protected virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		
		
		protected virtual void UpdateSearchWidget()
		{
			
			
			// DisplayAdvancedParams must hold a value here, because reading .Value on an empty
			// nullable throws InvalidOperationException.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}
		
		protected virtual void WriteSearchWidget()
		{
			// Markup goes directly into the response's output writer. The using block disposes the
			// HtmlTextWriter once rendering finishes.
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}
		
		
		
		
		
		
		

		
		
		
		#endregion
	}
}
