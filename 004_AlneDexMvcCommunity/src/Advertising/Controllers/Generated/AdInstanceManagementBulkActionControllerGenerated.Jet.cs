/*
 * Base controller logic for a bulk-action page over ad instances, built around a search grid. It
 * fills default paging and advanced-search values, turns the search criteria into a query
 * contract, and writes widgets straight to the HTTP response. InvokeMultipleAdInstanceService runs
 * a caller-supplied service action on the selected ad instances, then clears the selection, resets
 * the row indexes, searches again and refreshes the grid and the message panel. The grid page size
 * comes from the DefaultGridPageSize app setting, parsed with int.Parse wherever it is needed. The
 * current perspective (Activate, Deactivate or Delete) fixes which state the query asks for.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.BO;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Advertising.Generated;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
	{


		/// <summary>
		/// Gives four of the title spans a new StringValueWrapper; GridTitle and the search result
		/// text keep their text, so WriteGridTitleFields still renders them as before.
		/// </summary>
		protected void SetUpGridTitle()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		/// <summary>
		/// Maps the stored paging style code to the grid: 0 gives jumping numbers, 1 a sliding
		/// window, and any other value leaves the grid's style unchanged.
		/// </summary>
		public virtual void SetGridState()
		{

			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.JumpingNumberStyle);
			}
			else if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.SlidingWindowStyle);
			}

			// The page is restored only when a page number is stored and the grid already has an
			// active paginator; int.Parse throws if DefaultGridPageSize is missing or not a
			// number.
			if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}  
		}


		
		/// <summary>
		/// The update must run before the render so the HTML shows the current advanced-search
		/// flag.
		/// </summary>
		protected virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		protected virtual void UpdateSearchWidget()
		{
			// Reads the inner value directly, so DisplayAdvancedParams must hold a non-null bool,
			// as SetCommonDefaultModelValues sets it; a null inner value throws.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		protected virtual void WriteSearchWidget()
		{
			// Writes straight into the response output; the writer is disposed when the using
			// block ends.
			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}
		/// <summary>
		/// The render calls below set the order in which the title pieces appear in the markup.
		/// </summary>
		protected virtual void WriteGridTitleFields()
		{
			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
			}
		}


		/// <summary>
		/// Fills only the values that are missing. For example, with DefaultGridPageSize set to 20,
		/// a first request starts on page 0 with rows 1 to 20 and the simple search shown.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
			{
						if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false; 
			}
			if (!Model.StartIndex.HasValue)
			{
                Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.Value.HasValue)
			{
				Model.PageNumber.Value = 0; 
			}
			}
		//--------------------------------------------------------------------------

							protected virtual ActionResult InvokeMultipleAdInstanceService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			// Without a selection no service call is made; the user only sees the warning message.
			if (Model.AdInstancesSelected.HasValue)
			{
				NodeBase<AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode> data;
				CustomList<long> contractIds = null;
				GetSelectedAdInstances(out contractIds, out data);

				// The client is disposed as soon as the delegate returns, so the delegate must
				// finish all of its calls inside this block.
				using (AdvertisingServiceClient service = new AdvertisingServiceClient())
				{
					del(service, contractIds);
				}
				// The selection is cleared so the refreshed grid starts with nothing selected.
				Model.AdInstancesSelected.Value.ClearChildNodes();

                // Clearing the indexes changes what FillQueryParameters sends as StartIdx and
                // EndIdx for the search that follows.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
				PerformSearch(false); 
				RefreshMatchingResultsGrid();
				RefreshMessagePanel(MessageType.Success, successMsg);
			}
			else
			{
				RefreshMessagePanel(MessageType.Warning, warningMsg);
			}

			// Returns EmptyResult, so the response body is only what the called methods write.
			return new EmptyResult();
		}

		/// <summary>
		/// When the minimum is above zero, advanced mode fails only if words are given but are too
		/// short, while simple mode also fails when no words are given. With a minimum of 3, a
		/// simple search for "ab" fails, and an advanced search with no words passes.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if ((Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue &&
					 Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||
					(!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue ||
					 Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}

			return true;
		}

		protected virtual void FillQueryParameters(AdInstanceByCampaignIndexedSearchQueryParametersDataContract queryPrms)
			{

				// The free-text words are only trimmed; no wildcards are added.
				if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
				{
					queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
				}

				// These criteria apply only when a folder is selected or advanced mode is on. Each
				// one is wrapped in % signs for a partial match, so "  shoes " becomes "%shoes%".
				if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
				{
					if (Model.SearchCriteria.Value.Name.HasValue)
					{
						queryPrms.Name = string.Format("%{0}%",Model.SearchCriteria.Value.Name.Value.Trim());
					}

					if (Model.SearchCriteria.Value.Content.HasValue)
					{
						queryPrms.Content = string.Format("%{0}%",Model.SearchCriteria.Value.Content.Value.Trim());
					}

					if (Model.SearchCriteria.Value.TargetURL.HasValue)
					{
						queryPrms.TargetURL = string.Format("%{0}%", Model.SearchCriteria.Value.TargetURL.Value.Trim());
					}

					if (Model.SearchCriteria.Value.OwnerCompany.HasValue)
					{
						queryPrms.OwnerCompany = string.Format("%{0}%", Model.SearchCriteria.Value.OwnerCompany.Value.Trim());
					}

				queryPrms.State = Model.SearchCriteria.Value.State.Value;
				
							}

                // The perspective overrides any state from the criteria: Activate and Delete list
                // inactive instances, and Deactivate lists active ones.
                if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Activate)
                {
                    queryPrms.State = BaseStateDataContract.Inactive;
					queryPrms.CampaignId = Model.SearchCriteria.Value.CampaignId.Value.Value;
					queryPrms.State = BaseStateDataContract.Inactive;
				}
                else if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    queryPrms.State = BaseStateDataContract.Active;
					queryPrms.CampaignId = Model.SearchCriteria.Value.CampaignId.Value.Value;
					queryPrms.State = BaseStateDataContract.Active;
				}
                else if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Delete)
                {
                    queryPrms.State = BaseStateDataContract.Inactive;
					queryPrms.CampaignId = Model.SearchCriteria.Value.CampaignId.Value.Value;
				}


			            			// The order and the campaign id are set whatever the
			            			// perspective; reading CampaignId through .Value.Value throws
			            			// if it is null.
			            			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

						queryPrms.CampaignId = Model.SearchCriteria.Value.CampaignId.Value.Value;
			
            

			// With no start index the query starts at row 1; without an end index it stops after
			// one default page.
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value.HasValue ? (int?)Model.StartIndex.Value.Value : null;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}

			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? (int?)Model.EndIndex.Value.Value : null;
			}
			else
			{
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
        

	}

}
