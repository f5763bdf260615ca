/*
 * Drives a modal dialog for searching and picking PP catalogs, in single or multiple selection
 * mode. Each search calls the tendering service for a start/end index window and stores the rows
 * in Model.PPCatalogs, either replacing them or handing the existing collection to the adapter.
 * Paging handlers widen that window when a requested page lies beyond the loaded rows, then
 * re-render the matching grid. Selection handlers close the modal and call back the opener, unless
 * nothing valid is selected.
 */
using System;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ModalHandling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using System.Web.UI;
using System.Configuration;
using AlneDex.Mvc.Community.ReportsListView.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class PPCatalogsSearchViewController : PPCatalogsSearchViewControllerGenerated
    {
	 protected override void FillInitModelRequestMessage(InitPPCatalogsSearchViewModelRequestMessage req)
	 {
		 base.FillInitModelRequestMessage(req);
	 }
	 protected override void FillModel(InitPPCatalogsSearchViewModelResponseMessage resp)
	 {
	   base.FillModel(resp);
	  // Fresh empty collections are set before the first search, which then replaces PPCatalogs
	  // with the service result.
	  Model.PPCatalogs.Value = new NodeBase<PPCatalogsSearchQueryQueryResultSetModelValueNode>();
	  Model.SelectedItems.Value = new NodeBase<StringValueNode>();
	  Model.SelectedItems.Value.InitializeChildNodes();
	  PerformSearch(false);
	 }
	protected override ActionResult SelectSingleInternal()
	{
		using (var writer = CreateHtmlTextWriter())
		{
			// Looks for the row whose label equals SelectSingleElementLabel; both SelectedItem and
			// SelectedItemName receive that label.
			foreach (var ppcatalog in Model.PPCatalogs.Value)
		{
			if (ppcatalog.Value.Label.Value == SelectSingleElementLabel)
			{
				Model.SelectedItem.Value = ppcatalog.Value.Label.Value;
				Model.SelectedItemName.Value = ppcatalog.Value.Label.Value;
				return CloseModalAndCallOpenerCallBackAction();
			}
		}
		}
		// With no matching row the modal closes without calling the opener callback.
		return CloseModal();
	}
	protected override ActionResult SelectMultipleInternal()
	{
		// A missing or empty selection adds a validation message and returns without closing the
		// modal.
		if (!Model.SelectedItems.HasValue || Model.SelectedItems.Value.ChildNodesCount == 0)
		{
			AddGenericValidationErrorMessage(CommunitySentences.TenderingMessages.ProcedureRequired.Value);
			return new EmptyResult();
		}
		return CloseModalAndCallOpenerCallBackAction();
	}
	/// <summary>
	/// When mantainPreviousValues is false the adapter builds a new collection; when true it
	/// receives the current PPCatalogs so the earlier rows are kept.
	/// </summary>
	private void PerformSearch(bool mantainPreviousValues)
	{
		using (var client = new TenderingServiceClient())
		{
			PPCatalogsSearchQueryQueryParametersDataContract parameters =  new PPCatalogsSearchQueryQueryParametersDataContract();
			parameters.StartIdx = Model.StartIndex.Value;
			parameters.EndIdx = Model.EndIndex.Value;
			
			
			parameters.QuickSearch = "%" + Model.SearchInputText.Value + "%";
			
			PPCatalogsSearchQueryRequestMessage request = new PPCatalogsSearchQueryRequestMessage(CurrentUserContext);
			request.QueryParameters = parameters;
			PPCatalogsSearchQueryResponseMessage response = client.PPCatalogsSearchQuery(request);
			if (!mantainPreviousValues)
				Model.PPCatalogs.Value = TenderingModelsAdapter.Transform(null, response.QueryResult);
			else
				TenderingModelsAdapter.Transform(Model.PPCatalogs.Value, response.QueryResult);
		}
	}	
	protected override ActionResult SearchInternal()
	{

		// Each new search resets the window to rows 1 through DefaultGridPageSize; int.Parse
		// throws if that app setting is missing or not numeric.
		Model.StartIndex.Value = 1;
		Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
		PerformSearch(false);
		using (var writer = CreateHtmlTextWriter())
		{
			// Only the grid for the current perspective is rendered; any other perspective value
			// writes nothing.
			switch(Model.CurrentPerspective)
			{
				case PPCatalogsSearchViewPerspectiveEnum.Single:
					InitializeSingleSelectResultsElement();
					_grdSingleSelectResults.Render(writer);
					break;
				case PPCatalogsSearchViewPerspectiveEnum.Multiple:
					InitializeMultipleSelectResultsElement();
					_grdMultipleSelectResults.Render(writer);
					break;
			}
		}
		return new EmptyResult();
	}
	public ActionResult ChangePagingStyle()
	{
		// Toggles between the two paginator styles and re-renders the multiple-select grid from
		// page 0.
		Model.PageNumber.Value = 0;
		if (Model.PagingStyle.HasValue && Model.PagingStyle.Value != 0)
		{
			Model.PagingStyle.Value = (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.FooterPaging;
		}
		else
		{
			Model.PagingStyle.Value = (int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.ModalPaging;
		}
		RefreshMultipleSelectResultsGrid(Model.PageNumber.Value ?? 0);
		return new EmptyResult();
	}
	protected override System.Web.Mvc.ActionResult MultipleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
	{
		 // Fetches more rows only when the requested end index exceeds the loaded count. Example:
		 // EndIndex 10, page size 10, endIdx 25 with 10 loaded gives StartIndex 11 and EndIndex
		 // max(25, 20) = 25; since 10 < 25, the search adds to the loaded rows.
		 if(endIdx > Model.PPCatalogs.Value.ChildNodesCount)
		{
			Model.StartIndex.Value = Model.EndIndex.Value + 1;
			var maxEndIndex = Model.EndIndex.Value.Value;
			Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);
			if (maxEndIndex < Model.EndIndex.Value.Value)
			{
				PerformSearch(true);
			}
		}
		 
		 RefreshMultipleSelectResultsGrid(pageNumber);
	
		 return new EmptyResult();
	}	
	private void RefreshMultipleSelectResultsGrid(int pageNumber)
	{
		Model.PageNumber.Value = pageNumber;
		 
		InitializeMultipleSelectResultsElement();
		
		SetGridState();
		 
		using (var writer = CreateHtmlTextWriter())
		{
			 _grdMultipleSelectResults.Render(writer);
		}
		
	}
	/// <summary>
	/// A missing or zero PagingStyle selects footer paging; any other value selects modal paging.
	/// </summary>
	private void SetGridState()
	{
		if (!Model.PagingStyle.HasValue || Model.PagingStyle.Value == 0)
		{
			_grdMultipleSelectResults.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.FooterPaging);
		}
		else
		{
			_grdMultipleSelectResults.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.ModalPaging);
		}
		
		// The page number and page size are applied only when the grid has an active paginator.
		if (Model.PageNumber.Value != null && _grdMultipleSelectResults.ActivePaginator != null)
		{
			_grdMultipleSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
			_grdMultipleSelectResults.ActivePaginator.PageSize = CommonSettings.DefaultGridPageSize;
		}
		
	}	 
	protected override System.Web.Mvc.ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
	{
		 if(endIdx > Model.PPCatalogs.Value.ChildNodesCount)
		{
			Model.StartIndex.Value = Model.EndIndex.Value + 1;
			var maxEndIndex = Model.EndIndex.Value.Value;
			// Same window growth as the multiple-select handler, but with a fixed step of 5.
			// Example: EndIndex 10 and endIdx 12 give EndIndex max(12, 15) = 15.
			Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + 5).Value);
			if (maxEndIndex < Model.EndIndex.Value.Value)
			{
				PerformSearch(true);
			}
		}
		 
		 RefreshSingleSelectResultsGrid(pageNumber);
	
		 return new EmptyResult();
	}	
	private void RefreshSingleSelectResultsGrid(int pageNumber)
	{
		Model.PageNumber.Value = pageNumber;
		 
		InitializeSingleSelectResultsElement();
		
		if (Model.PageNumber.Value != null && _grdSingleSelectResults.ActivePaginator != null)
		{
			_grdSingleSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
		}
		
		using (var writer = CreateHtmlTextWriter())
		{
			 _grdSingleSelectResults.Render(writer);
			 // A script calling rdy() is written right after the grid markup.
			 writer.WriteLine("<script type='text/javascript'>rdy();</script>");
		}
		
	}	
	protected override System.Web.Mvc.ActionResult SingleInternal()
	{
		 
		 return base.SingleInternal();
	}
	protected override System.Web.Mvc.ActionResult MultipleInternal()
	{
		
		 return base.MultipleInternal();
	}
	}
}
