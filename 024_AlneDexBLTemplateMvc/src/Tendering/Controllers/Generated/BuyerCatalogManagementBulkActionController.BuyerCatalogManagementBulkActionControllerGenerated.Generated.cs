/*
 * Drives a bulk activate or deactivate screen over buyer catalogs, with all steps reading and
 * writing the shared `this.Model` and the page's control fields. It seeds the initial search from
 * the current perspective and maps the model's paging values onto the result grid. It renders the
 * search widget and the grid title spans straight into the response output and fills model
 * defaults. A bulk action runs a service delegate over the selected catalog IDs. It then clears
 * the selection and index range, searches again, and refreshes the grid and message panel in that
 * order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
	using System.Collections.Generic;
	using System.Configuration;
	using System.ServiceModel;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.Archive;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Messages;
	using AlneDex.BLTemplate.Mvc;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.CommonBusiness.Services.Contracts.Common;
	using AlneDex.ReferenceData.Mvc.Client.Controls;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	
	
	
	///<summary> Generated abstract class </summary>
	public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
	{
		
		protected virtual void FillInitModelRequestMessage(InitBuyerCatalogManagementBulkActionModelRequestMessage req)
		{
			// A fresh parameters object is built on every call. The state filter is set before
			// `FillQueryParameters` runs on the same object.
			req.InitialSearchParameters = new BuyerCatalogIndexedSearchQueryParametersDataContract();
			if ((this.Model.CurrentPerspective == BuyerCatalogManagementBulkActionPerspectiveEnum.Activate))
			{
				req.InitialSearchParameters.State = BaseStateDataContract.Active;
			}
			else 
			{
				// Any perspective other than Activate or Deactivate leaves `State` unset.
				if ((this.Model.CurrentPerspective == BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate))
				{
					req.InitialSearchParameters.State = BaseStateDataContract.Inactive;
				}
			}
			this.FillQueryParameters(req.InitialSearchParameters);
		}
		
		protected void SetUpGridTitle()
		{
			// Replaces four title spans with new `StringValueWrapper` instances. `SpnGridTitle` is
			// not touched here, though `WriteGridTitleFields` renders it.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		
		public virtual void SetGridState()
		{
			// A paging style of 0 selects `Standard` and 1 selects `MiddleRecords`. Null or any
			// other number leaves the grid's style unchanged.
			if (((this.Model.CurrentPagingStyle.Value == 0) 
						&& this.Model.CurrentPagingStyle.Value.HasValue))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Standard);
			}
			else 
			{
				if (((this.Model.CurrentPagingStyle.Value == 1) 
							&& this.Model.CurrentPagingStyle.Value.HasValue))
				{
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.MiddleRecords);
				}
			}
			// The page number is applied only when one is set and a paginator exists.
			if ((this.Model.PageNumber.Value.HasValue && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				// The page size is parsed from the `DefaultGridPageSize` app setting on each call,
				// so `int.Parse` throws if that setting is missing or not numeric.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		protected virtual void ResetSearchWidget()
		{
			// The widget's flag must be updated before `Render`, or the old advanced/simple layout
			// is written.
			this.UpdateSearchWidget();
			this.WriteSearchWidget();
		}
		
		protected virtual void UpdateSearchWidget()
		{
			// `.Value.Value` throws if `DisplayAdvancedParams` holds no value.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}
		
		protected virtual void WriteSearchWidget()
		{
			// The markup goes directly into the response writer, and the `HtmlTextWriter` is
			// disposed when the block ends.
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}
		
		protected virtual void WriteGridTitleFields()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// The render order here is the order the spans appear in the output.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
			}
		}
		
		protected virtual void SetCommonDefaultModelValues()
		{
			// Only missing values are filled, so values already posted are kept. With
			// `DefaultGridPageSize` set to 20, a new model gets rows 1 to 20 on page 0 with the
			// simple search showing.
			if (!this.Model.DisplayAdvancedParams.HasValue)
			{
				this.Model.DisplayAdvancedParams.Value = false;
			}
			if (!this.Model.StartIndex.HasValue)
			{
				this.Model.StartIndex.Value = 1;
			}
			if (!this.Model.EndIndex.HasValue)
			{
				this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!this.Model.PageNumber.Value.HasValue)
			{
				this.Model.PageNumber.Value = 0;
			}
		}
		
		protected virtual ActionResult InvokeMultipleBuyerCatalogService(BuyerCatalogManagementBulkActionControllerGenerated.ServiceInvoker del, string successMsg, string warningMsg)
		{
			// With nothing selected, no service call is made and only the warning message is
			// shown. Both branches return `EmptyResult`.
			if (this.Model.BuyerCatalogsSelected.HasValue)
			{
				NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode> resultset;
				Fenlalio.CommonLibrary.Collections.CustomList<long> buyerCatalogsIDs;
				this.GetSelectedBuyerCatalogs(out buyerCatalogsIDs, out resultset);
				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					// The delegate does the actual bulk operation, using a client that is disposed
					// right after the call.
					del(client, buyerCatalogsIDs);
				}
				// The selection is cleared and the index range is nulled before
				// `PerformSearch(false)`, so the new search does not reuse the old range or
				// selected rows.
				this.Model.BuyerCatalogsSelected.Value.ClearChildNodes();
				this.Model.StartIndex.Value = null;
				this.Model.EndIndex.Value = null;
				int results;
				this.PerformSearch(false);
				// The grid refresh is always passed 0, whatever the search found.
				results = 0;
				this.RefreshMatchingResultsGrid(results);
				this.RefreshMessagePanel(MessageType.Success, successMsg);
			}
			else
			{
				this.RefreshMessagePanel(MessageType.Warning, warningMsg);
			}
			return new EmptyResult();
		}
		
		protected virtual bool ValidateSearchModel()
		{
			// When the minimum length is 0 or less, every search is valid.
			if ((Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0))
			{
				bool? advancedVisible = this.Model.DisplayAdvancedParams.Value;
				// Take a minimum of 3. With advanced search shown, "ab" fails, while missing text
				// passes because other fields may drive the search.
				if ((advancedVisible.GetValueOrDefault() 
							&& (this.Model.SearchCriteria.Value.AllWords2Search.HasValue 
							&& (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))))
				{
					return false;
				}
				else 
				{
					// With simple search shown, missing text fails and so does text shorter than
					// the minimum. With a minimum of 3, "abc" passes.
					if ((!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() 
								&& (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue 
								|| (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))))
					{
						return false;
					}
				}
			}
			return true;
		}
	}
}
