/*
 * Builds and refreshes the company registration confirmation search for the management screen,
 * based on the selected folder, paging state and AJAX sort and paging requests.
 * SetSelectedFolderAdvancedSearchParameters copies named folder arguments into the search
 * criteria. The two reset methods return paging to the first page, with the page size read from
 * the DefaultGridPageSize app setting, run a search, clear SearchExecuted and redraw parts of the
 * screen. ResultListOrderBy stores its query values in fields, creates the model if needed,
 * applies the stored values through ProcessAdvancedSearchAjaxBoundArguments, searches and
 * refreshes the grid. Both actions return EmptyResult.
 */
using System;
using System.Linq;
using System.Configuration;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Common.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
	{

		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// When model storage is enabled, the stored criteria are always replaced with new
			// criteria before folder arguments are applied.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
				Model.SearchCriteria.Value = new CompanyRegistrationConfirmationIndexedSearchQueryParametersModel();
			if (!Model.SelectedFolder.HasValue) 
				return;
			// The early returns still keep the criteria reset done above.
			if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0) 
				return;
			// Names are matched ignoring case in the current culture, unknown names are skipped,
			// and a repeated name means the later value wins. Boolean.Parse and Enum.Parse throw
			// on text they cannot parse, and Enum.Parse also accepts numeric strings.
			foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
			{
				if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", System.StringComparison.CurrentCultureIgnoreCase))
					Model.DisplayAdvancedParams.Value = Boolean.Parse(argument.Value.Value.Value); 
				if (argument.Value.Name.Value.Equals("AllWords2Search", System.StringComparison.CurrentCultureIgnoreCase))
					Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
				if (argument.Value.Name.Value.Equals("Name", System.StringComparison.CurrentCultureIgnoreCase))
					Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
				if (argument.Value.Name.Value.Equals("State", System.StringComparison.CurrentCultureIgnoreCase))
					Model.SearchCriteria.Value.State.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract), argument.Value.Value.Value);
			}
			
		}


		/// <summary>
		/// Returns null when there are no extra folders or none matches. The name is compared
		/// ordinally, and SingleOrDefault throws if more than one folder matches both name and
		/// code.
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel selectedFolder = null;
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				FolderModelValueNode matchingFolder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
				if (matchingFolder != null)
					selectedFolder = matchingFolder.Value;
			}
			return selectedFolder;
		}


		/// <summary>
		/// Paging is reset before PerformSearch so the search starts at the first page. For
		/// example, a DefaultGridPageSize of 20 gives StartIndex 1 and EndIndex 20. int.Parse
		/// throws if the setting is missing or not numeric. Only updatePerspective recomputes the
		/// perspective and refreshes the folder widget.
		/// </summary>
		private void ResetManagement(bool updatePerspective)
		{
			if (updatePerspective)
			{
				if (ModelStorageEnabled)
					Model.DisplayAdvancedParams.Value = false;
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			PerformSearch(false);
			// Set after the search, so the reset search does not count as one the user ran.
			Model.SearchExecuted.Value = false;
			if (updatePerspective)
				RefreshFolderWidget(FolderFolderName);
			InitializeMainTableRowMiddleCell1Element();
			// The upper-cased folder label replaces the grid title only for a folder with an owner
			// and a title span that exists.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				// Re-renders the middle cell through a writer that the using block disposes.
				base.WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
			}
		}

		private void ResetCustomFolderManagement()
		{
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// The custom results are emptied before PerformCustomSearch, so rows from the previous
			// folder do not carry over.
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			PerformCustomSearch();
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			RefreshCustomSearchGrid(0);
			RefreshFolderWidget(FolderFolderName);
			CleanUpTitleFields();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();
		}

		/// <summary>
		/// A new search runs only when no results are loaded, or when the requested end index is
		/// beyond both the loaded row count and the page size. For example, with 20 rows loaded, a
		/// page size of 20, StartIdx 20 and EndIdx 39, it searches with StartIndex 21 and EndIndex
		/// 40. Otherwise the grid is redrawn from the rows already held.
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			long? endIndex = Model.SearchCriteria.Value.EndIdx.Value;
			int searchSize = Model.EndIndex.HasValue?Model.EndIndex.Value.Value:int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (Model.MatchingResult.Value == null || ((endIndex > Model.MatchingResult.Value.ChildNodesCount && endIndex != null) && (endIndex > searchSize && endIndex != null)))
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)endIndex + 1;
				PerformSearch(ModelStorageEnabled);
			}
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		/// <summary>
		/// GET entry point that forwards to the overridable internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, CompanyRegistrationConfirmationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, BaseStateDataContract? state)
		{
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, state);
		}				

		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, CompanyRegistrationConfirmationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, BaseStateDataContract? state)
		{
			// The arguments are stored before the model exists and before
			// ProcessAdvancedSearchAjaxBoundArguments is called.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxState = state;
			_currentPerspective = perspective;
			// A model is built only when storage is disabled and no model exists yet.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
					_currentPerspective = perspective;
				base.InitializeModel(false, null, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Registration Confirmation"));
			}
			ProcessAdvancedSearchAjaxBoundArguments();
			
			// A non-blank sort runs after the bound arguments, so it overrides any orderParam and
			// clears both indices.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>(sort);
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			// Uses page 0 when the model has no page number.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			
		    return new EmptyResult();
		}		
	}
}
