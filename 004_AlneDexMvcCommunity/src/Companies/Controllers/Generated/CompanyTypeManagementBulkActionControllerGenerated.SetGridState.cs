/*
 * Drives a bulk action (activate, deactivate or delete) over company types. The user searches, the
 * results grid shows the matches, and the selected types are sent to the companies service through
 * a delegate. The model's search criteria are mapped onto query parameters, and the search runs
 * against the same service. Grid, search widget and title fragments are written straight into the
 * HTTP response, so these actions return no view. Grid paging and page size come from the model
 * and the "DefaultGridPageSize" app setting, which must parse as an integer.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Web.UI;
    using System.Web.Mvc;
    using System.Configuration;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Companies;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.Messages;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
    {
        #region Fields

        #endregion

        #region Methods

        /// <summary>
        /// Pushes the model's paging choice onto the results grid. A value of 0 selects AjaxNumeric
        /// and 1 selects AbsoluteAlpha; any other value, or none, keeps the grid's current style.
        /// </summary>
        public virtual void SetGridState()
        {
			if(Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.AjaxNumeric);
			}
			else if(this.Model.CurrentPagingStyle.Value == 1 && this.Model.CurrentPagingStyle.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.AbsoluteAlpha);
			}
			
			// Page and size are applied only when a page number exists and the grid has an active
			// paginator.
			if (this.Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// int.Parse throws if the setting is missing or not numeric.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
        }

		/// <summary>
		/// Brings the widget's advanced-search state in line with the model, then renders the
		/// widget into the response.
		/// </summary>
		protected virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		protected virtual void UpdateSearchWidget()
		{
			// Reads the nullable flag directly, so it needs a value first, such as the false
			// default that SetCommonDefaultModelValues assigns.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}

		protected virtual void WriteSearchWidget()
		{
			// Renders into the live response writer rather than into a view, so the caller gets
			// this markup as a partial fragment.
			using (HtmlTextWriter _writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(_writer);
			}
		}

		protected virtual void WriteGridTitleFields()
		{
			using (HtmlTextWriter _writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Writes the title spans and the friendly search-result text in a fixed order, and
				// that order is their order in the output.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(_writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(_writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(_writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(_writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(_writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(_writer);
			}
		}

		/// <summary>
		/// Fills in defaults only for values the request left unset: simple search mode, the first
		/// row, one page of rows and page 0.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			if(!this.Model.DisplayAdvancedParams.HasValue)
				this.Model.DisplayAdvancedParams.Value = false;

			if(!this.Model.StartIndex.HasValue)
				this.Model.StartIndex.Value = 1;

			if(!this.Model.EndIndex.HasValue)
				this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			if (!this.Model.PageNumber.Value.HasValue)
				this.Model.PageNumber.Value = 0;
		}

		/// <summary>
		/// Runs a bulk operation over the selected company types. The delegate receives a service
		/// client that lives only for the call, plus the selected IDs. On success the selection is
		/// cleared, the search runs again, the grid is redrawn at page 0 and the success message is
		/// queued. With no selection, only the warning message is queued.
		/// </summary>
		protected virtual ActionResult InvokeMultipleCompanyTypeService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			if(this.Model.CompanyTypesSelected.HasValue)
			{
				NodeBase<CompanyTypeSearchQueryResultSetModelValueNode> oResults;
				CustomList<long> companyTypeIds = new CustomList<long>();
				GetSelectedCompanyTypes(out companyTypeIds, out oResults);

				using (CompaniesServiceClient client = new CompaniesServiceClient())
				{
					del(client, companyTypeIds);
				}

				Model.CompanyTypesSelected.Value.ClearChildNodes();

				//clear previous results;
			   Model.StartIndex.Value = null;
			   Model.EndIndex.Value = null;
			   PerformSearch(false);

			   int page = 0;
			   RefreshMatchingResultsGrid(page);
			   RefreshMessagePanel(MessageType.Success, successMsg);
			}
			else
				RefreshMessagePanel(MessageType.Warning, warningMsg);

			// An empty result is returned because the grid markup has already been written to the
			// response.
			return new EmptyResult();
		}

		/// <summary>
		/// Rejects a search whose text is shorter than the configured minimum. For example, with a
		/// minimum of 3, simple mode with "ab" or with no text fails, advanced mode with "ab"
		/// fails, and advanced mode with no text passes. A minimum of 0 or less accepts every
		/// search.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			if(CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if(Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue
					&& Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters
					|| (!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue 
					|| Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
					return false;
			}

			return true;
		}

		protected virtual void FillQueryParameters(CompanyTypeSearchQueryParametersDataContract queryPrms)
		{
			// Free text is trimmed but passed on without wildcards.
			if(this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
				queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();

			// Field filters apply only when a folder is selected or advanced search is shown. Each
			// filter is trimmed and wrapped in percent signs, so " acme " becomes "%acme%".
			if(this.Model.SelectedFolder.HasValue || this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)
			{
				if(this.Model.SearchCriteria.Value.Reference.HasValue)
					queryPrms.Reference = string.Format("%{0}%", this.Model.SearchCriteria.Value.Reference.Value.Trim());

				if(this.Model.SearchCriteria.Value.Name.HasValue)
					queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());

				if(this.Model.SearchCriteria.Value.Description.HasValue)
					queryPrms.Description = string.Format("%{0}%", this.Model.SearchCriteria.Value.Description.Value.Trim());

				if (this.Model.SearchCriteria.Value.CompanyTypeProfile.HasValue)
					queryPrms.CompanyTypeProfile = string.Format("%{0}%", this.Model.SearchCriteria.Value.CompanyTypeProfile.Value.Trim());

				queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
			}

			// The perspective overrides any state from the criteria, so each action lists only the
			// items it can act on. Activate and Delete search disabled types, and Deactivate
			// searches enabled ones.
			if (this.Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Activate)
				queryPrms.State = BaseStateDataContract.Disabled;
			else if (this.Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate)
				queryPrms.State = BaseStateDataContract.Enabled;
			else if (this.Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Delete)
				queryPrms.State = BaseStateDataContract.Disabled;

			queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;

			//handle query indexing
			if (Model.StartIndex.HasValue)
				queryPrms.StartIdx = Model.StartIndex.Value.HasValue ? (long?)Model.StartIndex.Value.Value : null;
			else
				queryPrms.StartIdx = 1;

			if (Model.EndIndex.HasValue)
				queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? (long?)Model.EndIndex.Value.Value : null;
			else
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
		}

		/// <summary>
		/// Order matters here. The page number is stored first, then the form elements are created
		/// if needed, and only then is grid state applied, since SetGridState needs the grid field
		/// to exist. Only the title and the grid are rendered.
		/// </summary>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();

			Model.PageNumber.Value = pageNumber;

			InitializeFieldsPartial();
			SetGridState();

			using (HtmlTextWriter _writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(_writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(_writer);
			}
		}

		/// <summary>
		/// Builds the form element tree only once per controller instance, using the form field as
		/// the marker.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		protected virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter _writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(_writer);
			}
		}

		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			// Messages are collected here and shown by whatever renders the Messages list.
			Messages.Add(new MVCViewMessage()
			{
				MessageType = msgType,
				Text = msgText
			});
		}

		/// <summary>
		/// Marks the search as executed, builds a request under the current user context and calls
		/// the service only when the parameters pass validation. If validation fails, the matching
		/// results are left untouched. Passing true merges the new rows into the existing result
		/// node through the adapter, and false replaces the node.
		/// </summary>
		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			Model.SearchExecuted.Value = true;

			using (CompaniesServiceClient client = new CompaniesServiceClient())
			{
				CustomListDataContract<CompanyTypeSearchQueryResultSetDataContract> results = null;

				CompanyTypeSearchRequestMessage request = new CompanyTypeSearchRequestMessage(UserContext.CurrentUserContext);

				request.QueryParameters = new CompanyTypeSearchQueryParametersDataContract();
				FillQueryParameters(request.QueryParameters);

				if (ValidateSearchParameters(request.QueryParameters))
				{
					CompanyTypeSearchResponseMessage response = client.CompanyTypeSearch(request);

					results = response.QueryResult;

					if (!mantainPreviousValues)
						Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(null, results);
					else
						Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, results);
				}
			}
		}

        #endregion

    }
}
