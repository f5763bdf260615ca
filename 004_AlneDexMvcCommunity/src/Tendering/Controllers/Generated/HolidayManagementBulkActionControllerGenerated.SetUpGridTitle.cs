/*
 * Drives a holiday list page with bulk actions, writing its fragments straight to the HTTP
 * response instead of returning views. Grid state comes from the model: paging style, page number
 * and a page size read from the DefaultGridPageSize app setting. A search builds query parameters
 * from the model's criteria and start/end indices, calls the tendering service and stores the
 * transformed results back on the model. A bulk action passes the selected holiday ids to a
 * supplied service delegate, clears the selection and indices, runs a fresh search, re-renders the
 * grid at page 0 and queues a message. DefaultGridPageSize is read with int.Parse in several
 * places, so it must be present and numeric.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc; 
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Messages; 
using Fenlalio.CommonLibrary.Services.Contracts; 
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.SOA; 
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.Security;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Linq.Expressions;
using System.Web;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.DocumentsManager.Models;



namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HolidayManagementBulkActionModel>
	{
			// -------------------- START ELEMENT METHODS --------------------

		// METHOD FOR SPAN WITH ID /_tblMainTableTrRowMiddleTdCell1TblForm/trTitleRow/tdCell1/spnGridTitle
		protected void SetUpGridTitle()
		{
			// Gives four title spans new empty text wrappers; spnGridTitle is not reset here, so
			// its current text is kept.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}		



		// METHODS FOR GRID /_tblMainTableTrRowMiddleTdCell1TblForm/trGridRow/tdCell1/grdResultList

		public virtual void SetGridState()
		{
			// Paging style 0 maps to INDEXED and 1 to CLASSIC; any other value leaves the grid's
			// style as it was.
			if (Model.CurrentPagingStyle.Value == 0)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.INDEXED);
			}
			if (Model.CurrentPagingStyle.Value == 1)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.CLASSIC);
			}
			

			// Set pagination
			if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				// Runs only when the model has a page number and the grid has an active paginator,
				// which is read after the style above is set. The page size comes from
				// configuration, not from the model's start and end indices.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
		}
		
			// ------- START METHOD -------
		protected virtual void ResetSearchWidget()
		{
			// Update must come before write so the rendered widget shows the model's
			// advanced-search flag. UpdateSearchWidget reads DisplayAdvancedParams.Value.Value, so
			// that flag must already be set, as SetCommonDefaultModelValues does.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

			// ------- START METHOD -------
		protected virtual void UpdateSearchWidget()
		{
			//Model to widget
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

			// ------- START METHOD -------
		protected virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}

			// ------- START METHOD -------
		protected virtual void WriteGridTitleFields()
		{
			// The spans render in this fixed order, ending with the friendly search result text,
			// so reordering these calls changes the order of the emitted markup.
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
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
		/// Fills in only the values that are unset: advanced search off, start index 1, end index
		/// equal to the page size, page 0. With a page size of 20, a first request covers indices 1
		/// to 20.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
        {
			if (!Model.DisplayAdvancedParams.HasValue)
				Model.DisplayAdvancedParams.Value = false;
			if (!Model.StartIndex.HasValue)
				Model.StartIndex.Value = 1;
			if (!Model.EndIndex.HasValue)
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!Model.PageNumber.Value.HasValue)
				Model.PageNumber.Value = 0;
		}
		/// <summary>
		/// The delegate gets an open service client and the selected ids. The client is disposed as
		/// soon as the delegate returns, so the delegate must not keep it.
		/// </summary>
		protected virtual ActionResult InvokeMultipleHolidayService(ServiceInvoker del, string successMsg,string warningMsg)
		{ 
			// Check if we have some selected values
			if (Model.HolidaysSelected.HasValue)
			{
				// Get all selected holidays
				NodeBase<HolidayIndexedSearchQueryResultSetModelValueNode> holidaysNode;
				CustomList<long> holidayIdCollection;
				// Fills both out values; only the id list is passed on to the delegate.
				GetSelectedHolidays(out holidayIdCollection, out holidaysNode);
				// Call the respective service that handles the updating and the respective update function
				using (TenderingServiceClient client = new TenderingServiceClient())
					del(client, holidayIdCollection);
				// Clear out the selected objects values
				Model.HolidaysSelected.Value.ClearChildNodes();
				// The start and end indices are nulled before PerformSearch(false), which replaces
				// MatchingResult rather than passing the old value along. The grid is then
				// re-rendered at page 0.
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				PerformSearch(false);
				// Refresh result set (get all results again)
				RefreshMatchingResultsGrid(0);
				// Refresh the panel message
				RefreshMessagePanel(MessageType.INFO, successMsg);
			}
			else
			{
				// With nothing selected, no service call or search runs and only the warning is
				// queued. EmptyResult is returned in both branches because all output has already
				// been written to the response.
				RefreshMessagePanel(MessageType.WARNING, warningMsg);
			}
			return new EmptyResult();
		}
		/// <summary>
		/// Returns false when a minimum length is configured and either advanced mode has a keyword
		/// shorter than the minimum, or simple mode has no keyword or one that is too short. With a
		/// minimum of 3, simple "ab" fails, advanced with no keyword passes, and advanced "ab"
		/// fails.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			// Check if simple search criterias were filled correctly
			if (CommonSettings.SimpleSearchMinCharacters > 0 && 
				(Model.DisplayAdvancedParams.Value.GetValueOrDefault() ? 
				  Model.SearchCriteria.Value.AllWords2Search.HasValue && 
					Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters :
				  !Model.SearchCriteria.Value.AllWords2Search.HasValue || 
					Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					)
				return false;
			return true;
		}

		// Method to fill query parameters
		protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchQueryParametersDataContract queryPrms)
		{
			
			// In case of simple search
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// The keyword is only trimmed, with no wildcards added, unlike the id and name
				// below.
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// In case of advanced search
			// Check if a folder was selected to filter on
			// Check if advanced filters should be applicable
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				// Advanced filters apply when a folder is selected or advanced mode is on. The id
				// and name are wrapped in % for substring matching, so " XMAS " becomes "%XMAS%".
				if (Model.SearchCriteria.Value.PublicHolidayId.HasValue)
				{
					queryPrms.PublicHolidayId = string.Format("%{0}%", Model.SearchCriteria.Value.PublicHolidayId.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}
				// Country and date bounds are copied as they are, empty values included.
				queryPrms.CountryCode = Model.SearchCriteria.Value.CountryCode.Value;
				queryPrms.PublisDateTo = Model.SearchCriteria.Value.PublisDateTo.Value;  
				queryPrms.ModificationDateFrom = Model.SearchCriteria.Value.ModificationDateFrom.Value;  
			}			 
			var perspective = Model.CurrentPerspective;

			
			// The order parameter is copied in every case, whatever the search mode.
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			
			// Unset indices fall back to 1 and the configured page size, giving the first page.
			if (Model.StartIndex.HasValue)
				queryPrms.StartIdx = Model.StartIndex.Value;
			else
				queryPrms.StartIdx = 1; // Default page start
			if (Model.EndIndex.HasValue)
				queryPrms.EndIdx= Model.EndIndex.Value;
			else
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); // Default page size
		}				
		 
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			// The steps run in this order: the context URL is updated, the page number is stored,
			// the form is built if missing, and the model's state is applied to the grid before
			// the title and grid render.
			UpdateCurrentContextUrl(); 
			this.Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState(); 
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);  
			} 
		}

		/// <summary>
		/// Builds the form element tree only on first use; later calls reuse the existing elements.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		// refresh the partial fields
		protected virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Requires the form to be built first, for example through
				// InitializeFieldsPartial.
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}	
		/// <summary>
		/// Appends to Messages, so earlier messages in the same request are kept.
		/// </summary>
		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			Messages.Add(new MVCViewMessage
			{
				MessageType = msgType,
				Text = msgText
			});
		}
		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			// SearchExecuted is set before validation, so it stays true even when validation fails
			// and no service call is made.
			Model.SearchExecuted.Value = true;
			using (TenderingServiceClient client = new TenderingServiceClient())
			{
				CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchQueryResultSetDataContract> searchResult = null;
				var request = new AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchRequestMessage(UserContext.CurrentUserContext);

				request.QueryParameters = new AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchQueryParametersDataContract();
				FillQueryParameters(request.QueryParameters);
				// When validation fails, MatchingResult keeps its previous value.
				if (ValidateSearchParameters(request.QueryParameters))
				{
				var response = client.HolidayIndexedSearch(request);
				searchResult = response.QueryResult;
				
				// With false, the new result set is transformed on its own. With true, the current
				// MatchingResult is passed to Transform together with it.
				if (!mantainPreviousValues)
					Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, searchResult);
				else
					Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, searchResult);
			}
			}
		}		
	}
}
