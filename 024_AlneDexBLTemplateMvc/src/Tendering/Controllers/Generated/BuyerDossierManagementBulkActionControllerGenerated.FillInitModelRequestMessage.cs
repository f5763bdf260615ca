/*
 * Drives the buyer dossier bulk-action search page, with every step reading or writing the shared
 * Model. It builds the initial search request and sets the result grid's paging from the model. It
 * renders the search widget and grid title spans straight into the HTTP response. It fills default
 * model values, runs a bulk service call over the selected dossiers and then refreshes the grid
 * and message panel, and checks the length of the search text.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
	{
		#region  Tendering initialization

		/// <summary>
		/// Starts from a new, empty parameter contract that FillQueryParameters then fills, so the
		/// init request never carries a null InitialSearchParameters.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitBuyerDossierManagementBulkActionModelRequestMessage req)
		{
			req.InitialSearchParameters = new BuyerDossierSearchQueryParametersDataContract();
			_ = this.Model.CurrentPerspective;
			FillQueryParameters(req.InitialSearchParameters);
		}
		
		#endregion

		protected void SetUpGridTitle()
		{
			// Four title spans get a new empty wrapper, replacing any text they held; the grid
			// title span and the search result text span rendered later are not reset here.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		public virtual void SetGridState()
		{
			// Only the numeric and dynamic styles are applied; any other stored value, or none,
			// leaves the grid's current paging style unchanged.
			int? ctrlPaging = this.Model.CurrentPagingStyle.Value;
			if( ctrlPaging == (int?)PaginatorStyleType.NumericPaging )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NumericPaging);
			}
			else if( ctrlPaging == (int?)PaginatorStyleType.DynamicPaging )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.DynamicPaging);
			}
			
			// The page is restored only when the model has a page number and the grid has an
			// active paginator, so the paging style must be set first. The fixed size of 10
			// matches the default 1 to 10 range set in SetCommonDefaultModelValues.
			if(this.Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = (int)this.Model.PageNumber.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = 10;
			}
		}

		protected virtual void ResetSearchWidget()
		{
			// The flag is copied onto the widget before rendering, so the output shows the current
			// advanced-search state.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		protected virtual void UpdateSearchWidget()
		{
			// Reading .Value.Value throws when the flag has no value, so
			// SetCommonDefaultModelValues, which defaults it to false, must run first.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}

		protected virtual void WriteSearchWidget()
		{
			// Writes markup directly to the response output instead of going through a view.
			using( System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output) )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}

		protected virtual void WriteGridTitleFields()
		{
			using( System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output) )
			{
				// Spans are written in this order, so their order here is their order in the page.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
			}
		}
		

		protected virtual void SetCommonDefaultModelValues()
		{
			// Each default fills only a missing value: an empty model gets advanced search off,
			// indexes 1 to 10 and page 0, while existing values are kept.
			if( !this.Model.DisplayAdvancedParams.HasValue )
			{
				this.Model.DisplayAdvancedParams.Value = false;
			}
			if( !this.Model.StartIndex.HasValue )
			{
				this.Model.StartIndex.Value = 1;
			}
			if( !this.Model.EndIndex.HasValue )
			{
				this.Model.EndIndex.Value = 10;
			}
			if( !this.Model.PageNumber.Value.HasValue )
			{
				this.Model.PageNumber.Value = 0;
			}
		}

		#region Net subscribe stubs

		protected virtual ActionResult InvokeMultipleBuyerDossierService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			// Without a selection the service is not called and only the warning message is shown.
			if(this.Model.BuyerDossiersSelected.HasValue)
			{	
				NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode> advProcsSearchResult;
                CustomList<long> selectedIds;
                // The selected ids are passed with a new service client to the caller's delegate,
                // and the client is disposed once the delegate returns.
                GetSelectedBuyerDossiers(out selectedIds, out advProcsSearchResult);
				using( AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tServiceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient() )
				{
					del.Invoke(tServiceClient, selectedIds);
				}

				//Clearing the selection state.
				this.Model.BuyerDossiersSelected.Value.ClearChildNodes();

				// Resetting the model
				this.Model.StartIndex.Value = null;
				// Both indexes are cleared before the search is rerun and the grid is redrawn at
				// page 0, so after a bulk action the list shows its first page.
				this.Model.EndIndex.Value = null;

				PerformSearch(false);
				
				const int gridPageNum = 0;
				RefreshMatchingResultsGrid(pageNumber : gridPageNum);
				RefreshMessagePanel(MessageType.Info, successMsg);
			}
			else
			{
				RefreshMessagePanel(MessageType.Warning, warningMsg);
			}
			// Both branches return an empty result, because any output comes from the refresh and
			// render calls.
			return new EmptyResult();
		}
		
		protected virtual bool ValidateSearchModel()
		{
			// EP-3022 - Advanced search is not producing the same results as simple search
			if(CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// With a minimum of 3, simple mode rejects missing text or "ab". Advanced mode
				// accepts missing text but rejects text that is present and too short. A setting
				// of 0 or less skips the check.
				if(	(!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
						(!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || 
						this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					) ||
					(this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
						this.Model.SearchCriteria.Value.AllWords2Search.HasValue &&
						(this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
						this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					))
				{
					return false;
				}
			}
			
			return true;
		}

		#endregion
	}
}
