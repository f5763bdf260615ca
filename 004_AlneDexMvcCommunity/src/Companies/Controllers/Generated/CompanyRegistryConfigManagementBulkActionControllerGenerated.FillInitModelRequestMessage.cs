/*
 * Builds the search requests and renders the page fragments for a bulk action screen over company
 * registry configs, where the current perspective (Activate, Deactivate or Delete) fixes which
 * state is listed. FillInitModelRequestMessage creates fresh search parameters and hands them to
 * FillQueryParameters, which copies the model's criteria, sort order and paging into them. The
 * rendering helpers write controls straight into the response output through an HtmlTextWriter, so
 * an action can return partial HTML with an EmptyResult.
 * InvokeMultipleCompanyRegistryConfigService runs a caller-supplied service call on the selected
 * IDs, then clears the selection, searches again and re-renders the grid from page 0. All methods
 * share this.Model and the control fields, and the form element must exist before it is rendered.
 */
using System;

using System.Configuration;
using System.Web.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Collections.Generic;
using Newtonsoft.Json;

using Cs = Fenlalio.CommonLibrary.Common.CommonSettings;

using Cm_ = Fenlalio.ReferenceData.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Common;
using Fenlalio.Receiver.Services.Contracts.Common;

using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;

using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
	public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
	{

		protected virtual void FillInitModelRequestMessage(InitCompanyRegistryConfigManagementBulkActionModelRequestMessage req)
		{
			req.InitialSearchParameters = new CompanyRegistryConfigSearchQueryParametersDataContract();

			// Activate lists inactive records, Deactivate lists active ones and Delete lists
			// inactive ones; any other perspective leaves State unset here.
			if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate) {
				req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
			} else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate) {
				req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
			} else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete) {
				req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
			}

			// FillQueryParameters applies the same perspective state again after it copies the
			// user's State criterion, so the perspective's state is the one sent.
			FillQueryParameters(req.InitialSearchParameters);
		}

		/// <summary>
		/// Assigns new text wrappers to the filtering, advanced search, quick search and end title
		/// spans; the main grid title span is left as it is.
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
			// Style 0 selects full paging and style 1 paging from the current page; any other
			// value leaves the grid's paging style unchanged.
			if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.FullPaging);
			} 
			else if (this.Model.CurrentPagingStyle.Value == 1 && this.Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.FromCurrent);
			}

			// Page number and page size are applied only when a paginator exists, and the size
			// comes from the DefaultGridPageSize app setting, where int.Parse throws if it is
			// missing or not an integer.
			if (this.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		protected virtual void ResetSearchWidget()
		{
			// Update runs before write so the rendered widget reflects the current
			// DisplayAdvancedParams value.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		protected virtual void UpdateSearchWidget()
		{
			// Reading .Value.Value throws if DisplayAdvancedParams has no value, so
			// SetCommonDefaultModelValues, which sets it to false, must have run first.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}

		protected virtual void WriteSearchWidget()
		{
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}

		protected virtual void WriteGridTitleFields()
		{
			// Title spans go out in this order, followed by the friendly search result text, all
			// in one response write.
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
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
			// Fills only missing values: with a page size of 20 an empty model gets StartIndex 1,
			// EndIndex 20, page 0 and the simple search view.
			if (!this.Model.DisplayAdvancedParams.HasValue) { this.Model.DisplayAdvancedParams.Value = false; }
			if (!this.Model.StartIndex.HasValue) { this.Model.StartIndex.Value = 1; }
			if (!this.Model.EndIndex.HasValue) { this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); }
			if (!this.Model.PageNumber.Value.HasValue) { this.Model.PageNumber.Value = 0; }
		}

		protected virtual ActionResult InvokeMultipleCompanyRegistryConfigService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			// When nothing is selected no service call is made and only a warning message is
			// queued.
			if (this.Model.CompanyRegistryConfigsSelected.HasValue) {

				NodeBase<CompanyRegistryConfigSearchQueryResultSetModelValueNode> selMatchingResults;
				CustomList<long> selIDs;

				GetSelectedCompanyRegistryConfigs(out selIDs, out selMatchingResults);
				// The client lives only for the delegate call and is disposed right after it
				// returns.
				using (var client = new CompaniesServiceClient()) {

					// EXECUTE
					del(client, selIDs);
				}

				// CLEAR SERVICE RELATIONS models
				this.Model.CompanyRegistryConfigsSelected.Value.ClearChildNodes();
				// Nulling both indices makes FillQueryParameters fall back to 1 and the page size,
				// so the new search starts again at the first page, matching page 0 rendered
				// below.
				this.Model.StartIndex.Value = null;
				this.Model.EndIndex.Value = null;
				PerformSearch(false);

				RefreshMatchingResultsGrid(0);
				// The success message is only added to Messages here; it is not written into this
				// response.
				RefreshMessagePanel(MessageType.SUCCESS, successMsg);
			} else {
				RefreshMessagePanel(MessageType.WARNING, warningMsg);
			}

			// We need to return something, because we transmit plain text
			return new EmptyResult();
		}

		protected virtual bool ValidateSearchModel() {
			// Checks apply only when the minimum is positive. In advanced mode a search fails only
			// when words are given and too short; in simple mode it also fails when no words are
			// given. With a minimum of 3, simple mode with "ab" gives false, and advanced mode
			// with no words gives true.
			if ((Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0) 
					&& (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && 
					this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters ||
					!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue ||
					this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))
						return false;
			return true;
		}

		protected virtual void FillQueryParameters(CompanyRegistryConfigSearchQueryParametersDataContract queryPrms)
		{

			// ADVANCED SEARCH
			if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
				// Words are trimmed before being sent, so surrounding spaces do not count in the
				// search.
				queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// Advanced criteria are copied when a folder is selected or the advanced panel is
			// shown; otherwise only the words, perspective state, sort and paging are sent.
			if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value))
			{

				// Id, State and the date ranges are copied as they are, even when empty, while
				// PortalCode is copied only when it has a value.
				queryPrms.Id = this.Model.SearchCriteria.Value.Id.Value;

				if (this.Model.SearchCriteria.Value.PortalCode.HasValue) {
					queryPrms.PortalCode = this.Model.SearchCriteria.Value.PortalCode.Value;
				}

				queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
				queryPrms.CreateDateFrom = this.Model.SearchCriteria.Value.CreateDateFrom.Value;
				queryPrms.CreateDateTo = this.Model.SearchCriteria.Value.CreateDateTo.Value;
				queryPrms.VersionDateFrom = this.Model.SearchCriteria.Value.VersionDateFrom.Value;
				queryPrms.VersionDateTo = this.Model.SearchCriteria.Value.VersionDateTo.Value;
			}

			// Runs after the advanced criteria, so in the three bulk perspectives it overrides the
			// State the user picked.
			if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate)
			{
				queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
			}
			else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate)
			{
				queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
			}
			else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete)
			{
				queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
			}

			// SORT
			queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;

			// PAGING
			if (this.Model.StartIndex.HasValue) {
				// Missing indices fall back to 1 and the configured page size, which gives the
				// same first-page window as SetCommonDefaultModelValues.
				queryPrms.StartIdx = this.Model.StartIndex.Value;
			} else {
				queryPrms.StartIdx = 1;
			}

			if (this.Model.EndIndex.HasValue) {
				queryPrms.EndIdx =  this.Model.EndIndex.Value;
			} else {
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Renders only matching results grid.
		/// </summary>
		/// <param name="pageNumber">Page number to load in grid.</param>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			// The page number is stored before SetGridState, which copies it into the active
			// paginator.
			this.Model.PageNumber.Value = pageNumber;

			// The form is built on demand so that the grid and title controls exist before they
			// are rendered.
			InitializeFieldsPartial();
			SetGridState();
			
			// Only the grid title and the result grid are written, so the client can replace just
			// that region.
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		protected virtual void InitializeFieldsPartial()
		{
			// The form is built only while its field is null, so repeated calls within one request
			// reuse the same elements.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null) {
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		protected virtual void WriteFieldsPartial()
		{
			using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				// Assumes the form already exists; call InitializeFieldsPartial first.
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}

		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			// Each call appends one message, so several calls in one request leave several
			// messages.
			this.Messages.Add(
			                  new MVCViewMessage()
			{
				MessageType = msgType,
				Text = msgText
			}
			                 );
		}
	}
}
