/*
 * Handles the screen-state side of the company registry config management page: resetting a folder
 * view, paging and sorting the standard and custom search grids, and loading the initial model
 * from the companies service. Both reset paths and both go-to-page paths share the Model's
 * PageNumber, StartIndex and EndIndex, and fall back to the DefaultGridPageSize app setting for
 * the page end. ResultListOrderByInternal stages request arguments in _advancedSearchAjax* fields
 * before ProcessAdvancedSearchAjaxBoundArguments runs, then searches and redraws the grid. Each
 * grid action returns an EmptyResult, so any output goes through the controller's writers rather
 * than a view.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.ReferenceData.Locations.Models;
using AlneDex.Mvc.ReferenceData.Locations.Models.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.ReferenceData.Contracts.Locations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// A base class for web gui related logic. This part is auto-generated as a part of various partial classes.
	/// </summary>
	public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
	{
		/// <summary>
		/// Rebuilds the standard grid for the current folder; with updatePerspective true it also
		/// resets the perspective and refreshes the folder widget, otherwise only ordering, paging
		/// and the grid cell are redone.
		/// </summary>
		private void ResetManagement(bool updatePerspective)
		{
			if (updatePerspective)
			{
				if (ModelStorageEnabled)
				{
					// The advanced parameters panel is collapsed only when model storage is
					// enabled.
					Model.DisplayAdvancedParams.Value = false;	
				}

				Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
			}
			// Ordering is reset to the folder's default before searching, so a sort the user chose
			// earlier is dropped.
			Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize setting is missing or not numeric. With
			// a setting of 20, the reset requests rows 1 to 20 on page 0.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			this.PerformSearch(false);
			// Set after the search, so the flag is false when this method returns even though a
			// search just ran.
			Model.SearchExecuted.Value = false;
			if (updatePerspective)
			{
				RefreshFolderWidget(this.FolderFolderName);
			}

			this.InitializeMainTableRowMiddleCell1Element();
			// The title is replaced only for a selected folder that has an owner and only when the
			// title span exists; otherwise it keeps its previous text.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}

			// The writer is disposed once the middle cell has been written.
			using (System.Web.UI.HtmlTextWriter output = this.CreateHtmlTextWriter())
			{
				this.WriteCell(output, _tblMainTableTrRowMiddleTdCell1);
			}
		}

		/// <summary>
		/// Resets the custom search view: paging goes back to page 0, the previous custom result is
		/// discarded before PerformCustomSearch, and the grid is redrawn from page 0.
		/// </summary>
		private void ResetCustomFolderManagement()
		{
			this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// An empty node replaces the old result, so no rows from the previous custom query
			// survive into the new search.
			this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			this.PerformCustomSearch();
			this.Model.SearchExecuted.Value = false;
			this.InitializeFieldsPartial();
			this.RefreshCustomSearchGrid(0);
			RefreshFolderWidget(this.FolderFolderName);
			this.CleanUpTitleFields();
			// The fixed title is assigned after CleanUpTitleFields and before WriteFieldsPartial
			// writes the fields out.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			this.WriteFieldsPartial();
		}

		/// <summary>
		/// Renders the object view for the current state. This method is executed on $Go to page$, $Previous$, $Next$ operations in search results grid.
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			long? searchEndIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
			int pageEndIndex = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// A new search runs only when nothing is loaded, or when the requested end lies past
			// both the loaded row count and the current page end. For example, with 20 rows
			// loaded, EndIndex 20 and criteria EndIdx 40, both tests pass. A null EndIdx makes
			// both lifted comparisons false, so a loaded result is reused.
			if (this.Model.MatchingResult.Value == null || (searchEndIdx > this.Model.MatchingResult.Value.ChildNodesCount && searchEndIdx > pageEndIndex))
			{
				// Continuing the example, criteria StartIdx 20 and EndIdx 40 give StartIndex 21
				// and EndIndex 41. StartIdx must hold a value or .Value throws.
				this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
				this.Model.EndIndex.Value = searchEndIdx.HasValue ? (int)searchEndIdx.Value + 1 : pageEndIndex;
				this.PerformSearch(this.ModelStorageEnabled);
			}

			// PageNumber must hold a value here, because .Value.Value throws on null.
			this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		/// <summary>
		/// Renders the object view for the current state. It is executed as a result of the $Order by$ operation in search results grid.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(
			string columnId, 
			string sort,
			CompanyRegistryConfigManagementPerspectiveEnum? perspective,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			CompanyRegistryConfigSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			long? id,
			string portalCode,
			string portalCodeText,
			BaseStateDataContract? state,
			string createDateFrom,
			string createDateTo,
			string versionDateFrom,
			string versionDateTo
		)
		{
			// GET entry point that forwards every query-string argument unchanged to the
			// overridable internal method.
			return this.ResultListOrderByInternal(
			columnId, 
			sort,
			perspective,
			allWords2Search,
			pageNumber,
			startIdx,
			endIdx,
			currentPagingStyle,
			displayAdvancedParams,
			orderParam,
			searchExecuted,
			id,
			portalCode,
			portalCodeText,
			state,
			createDateFrom,
			createDateTo,
			versionDateFrom,
			versionDateTo
			);
		}

		/// <summary>
		/// Renders the object view for the current state. It is executed as a result of the $Order by$ operation in search results grid.
		/// </summary>
		protected virtual ActionResult ResultListOrderByInternal(
			string columnId, 
			string sort,
			CompanyRegistryConfigManagementPerspectiveEnum? perspective,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			CompanyRegistryConfigSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			long? id,
			string portalCode,
			string portalCodeText,
			BaseStateDataContract? state,
			string createDateFrom,
			string createDateTo,
			string versionDateFrom,
			string versionDateTo
		)
		{

			// These fields are all assigned before ProcessAdvancedSearchAjaxBoundArguments is
			// called below.
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxId = id;
			this._advancedSearchAjaxPortalCode = portalCode;
			this._advancedSearchAjaxPortalCodeText = portalCodeText;
			this._advancedSearchAjaxState = state;
			DateTime parsedCreateDateFrom;
			// TryParse uses the current culture. A null, empty or unparseable date stores null
			// instead of failing the request, so a bad value clears that date bound.
			if (DateTime.TryParse(createDateFrom, out parsedCreateDateFrom))
			{
				_advancedSearchAjaxCreateDateFrom = parsedCreateDateFrom;
			}
			else
			{
				_advancedSearchAjaxCreateDateFrom = null;
			}
			DateTime parsedCreateDateTo;
			if (DateTime.TryParse(createDateTo, out parsedCreateDateTo))
			{
				_advancedSearchAjaxCreateDateTo = parsedCreateDateTo;
			}
			else
			{
				_advancedSearchAjaxCreateDateTo = null;
			}
			DateTime parsedVersionDateFrom;
			if (DateTime.TryParse(versionDateFrom, out parsedVersionDateFrom))
			{
				_advancedSearchAjaxVersionDateFrom = parsedVersionDateFrom;
			}
			else
			{
				_advancedSearchAjaxVersionDateFrom = null;
			}
			DateTime parsedVersionDateTo;
			if (DateTime.TryParse(versionDateTo, out parsedVersionDateTo))
			{
				_advancedSearchAjaxVersionDateTo = parsedVersionDateTo;
			}
			else
			{
				_advancedSearchAjaxVersionDateTo = null;
			}
			this._currentPerspective = perspective;
			// Without model storage a request may arrive with no Model. In that case a fresh one
			// is built and given its page name before the arguments are applied.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this.InitializeModel(false, null);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Company Registry Config Management"));
			}
			
			this.ProcessAdvancedSearchAjaxBoundArguments();
			// A blank sort keeps the existing order and indices. A non-blank one clears StartIndex
			// and EndIndex and sets the order parsed by GetSortOrder.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<CompanyRegistryConfigSearchOrderParamDataContract>(sort);
			}

			this.PerformSearch(false);
			this.InitializeFieldsPartial();
			// A null page number redraws page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}

		/// <summary>
		/// Renders the object view for the current state. This method is executed on $Go to page$, $Previous$, $Next$ operations in custom search results grid.
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			// Uses the same index arithmetic as the standard grid, but tests CustomQueryResult
			// instead of MatchingResult.
			long? searchEndIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
			int pageEndIndex = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// This checks CustomQueryResult and calls PerformCustomSearch and RefreshCustomSearchGrid,
			// in the same way as the standard grid.
			if (this.Model.CustomQueryResult.Value == null || (searchEndIdx > this.Model.CustomQueryResult.Value.ChildNodesCount && searchEndIdx > pageEndIndex))
			{
				this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
				this.Model.EndIndex.Value = searchEndIdx.HasValue ? (int)searchEndIdx.Value + 1 : pageEndIndex;
				this.PerformCustomSearch();
			}

			this.RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		/// <summary>
		/// Renders the object view for the current state. It is executed as a result of the $Order by$ operation in custom search results grid.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{
			// GET entry point that passes columnId and sort to the overridable internal method.
			return this.CustomQueryResultGridOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Inits the model by calling the init service operation and filling the model from its response.
		/// </summary>
		protected override void InitModelInternal()
		{
			// With AvoidCallingInitTransaction set, the service is not called and the Model is
			// left as it is.
			if (!this.AvoidCallingInitTransaction)
			{
				InitCompanyRegistryConfigManagementModelResponseMessage response = null;
				using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient client = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
				{
					// The request carries the current user context, and
					// FillInitModelRequestMessage can add more fields before it is sent.
					AlneDex.Services.Community.Contracts.Companies.InitCompanyRegistryConfigManagementModelRequestMessage request = new AlneDex.Services.Community.Contracts.Companies.InitCompanyRegistryConfigManagementModelRequestMessage(this.CurrentUserContext);
					this.FillInitModelRequestMessage(request);
					response = client.InitCompanyRegistryConfigManagementModel(request);
				}
				// The client is already disposed at this point, and only the response it returned
				// is used to fill the model.
				this.FillModel(response);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Company Registry Config Management"));
			}
		}
	}
}
