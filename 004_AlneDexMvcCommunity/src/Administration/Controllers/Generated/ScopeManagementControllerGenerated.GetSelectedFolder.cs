/*
 * Drives the ScopeManagement folder search screen: it finds a folder in the model's ExtraFolders
 * tree, resets paging and search state when a folder is reset, and handles Ajax paging and column
 * ordering for the matching-results and custom-query grids. Each reset or paging path writes the
 * index fields on Model, runs PerformSearch or PerformCustomSearch, and then redraws the affected
 * grid or cell. The default page size comes from the DefaultGridPageSize app setting, which
 * int.Parse needs to be present and numeric. InitModelInternal fills Model from the administration
 * service unless AvoidCallingInitTransaction is set.
 */
#pragma warning disable 0105
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
#pragma warning restore 0105

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	/// <summary>
	///Generated Base Controller for ViewState MainTable of ScopeManagement
	///</summary>
	public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.ScopeManagementModel>
	{
		/// <summary>
		/// Get the selected folder Model from the ExtraFolders Tree depending on the given folder name and folder code
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode)
		{
			// Stays null when the tree is absent or has no child nodes, or when no node matches
			// both the name and the code.
			FolderModel result = null;
			if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				NodeBase<FolderModelValueNode> rootFolder = Model.ExtraFolders.Value;
				// SingleOrDefault throws if more than one node matches, so each name and code pair
				// must be unique among the nodes rootFolder enumerates.
				FolderModelValueNode selectedFolder = rootFolder.SingleOrDefault(
					(f) =>
					{
						return (((FolderModelGenerated)f.Value).Name.Value ==
							folderName) && ((string)((FolderModelGenerated)f.Value).FolderCode == folderCode);
					}
				);
				if (!(selectedFolder == null))
				{
					result = selectedFolder.Value;
				}
			}
			
			return result;
		}

		#region ResetManagement

		/// <summary>
		/// With updatePerspective true, the perspective for FolderFolderName is also recomputed and
		/// the folder widget redrawn; with false, only the sort order, paging, grid title and cell
		/// are reset.
		/// </summary>
		private void ResetManagement(bool updatePerspective)
		{
			if (updatePerspective)
			{
				if (this.ModelStorageEnabled)
				{
					// Advanced Search should not be displayed after a refresh or retrieving from the storage
					Model.DisplayAdvancedParams.Value = false;
				}
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}
			((HorizontalLanguageSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			// Paging returns to the first page: page 0, rows 1 through the page size, for example
			// rows 1 to 20 when DefaultGridPageSize is 20.
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			PerformSearch(false);
			// Set after PerformSearch, so any value the search leaves in SearchExecuted is
			// overwritten.
			Model.SearchExecuted.Value = false;
			if (updatePerspective)
			{
				RefreshFolderWidget(FolderFolderName);
			}
			this.InitializeMainTableRowMiddleCell1Element();
			// The title is replaced only when a selected folder with an owner exists; the label is
			// upper-cased before it is wrapped for display.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				//Modify the grid title to the label of the selected folder
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = 
					new StringValueWrapper
					    (
					        ((FolderModelGenerated)Model.SelectedFolder.Value).Label.Value.ToUpper()
					    );
			}

			// The rebuilt cell is written through a writer that is disposed when the using block
			// ends.
			using (var writer = CreateHtmlTextWriter())
			{
				WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
			}
		}
		#endregion
		#region ResetCustomFolderManagement

		/// <summary>
		/// Uses the same first-page reset as ResetManagement, but for the custom query grid: the
		/// old rows are replaced with an empty tree before PerformCustomSearch, the grid is redrawn
		/// from page 0, and the title is set to a fixed text.
		/// </summary>
		private void ResetCustomFolderManagement()
		{
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			PerformCustomSearch();
			Model.SearchExecuted.Value = false;
			this.InitializeFieldsPartial();
			RefreshCustomSearchGrid(0);
			RefreshFolderWidget(FolderFolderName);
			CleanUpTitleFields();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();
		}
		#endregion
		#region ResultListGoToPage

		/// <summary>
		/// Re-queries only when no results are held, or when the requested end index exceeds both
		/// the loaded row count and the current end index. For example, with 20 rows loaded,
		/// EndIndex 20 and a request up to 40, it searches again, while a request up to 15 only
		/// redraws. A null requested end index makes both comparisons false.
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			long? actualEndIndex = Model.SearchCriteria.Value.EndIdx.Value;
			int newEndIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			//Perform the search again only if resulset is null or new endNumber is bigger than resultset size
			if (Model.MatchingResult.Value == null ||
				(actualEndIndex > Model.MatchingResult.Value.ChildNodesCount && actualEndIndex > newEndIndex))
			{
				// The indices become 1-based here: StartIdx 20 and EndIdx 40 give StartIndex 21
				// and EndIndex 41.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)actualEndIndex + 1;
				PerformSearch(this.ModelStorageEnabled);
			}
			// PageNumber must hold a value at this point, since its Value is read directly.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		#endregion
		#region ResultListOrderBy

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, ScopeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, HorizontalLanguageSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code)
		{
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx,
				currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, code);
		}

		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort,
			ScopeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx,
			long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, HorizontalLanguageSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code)
		{
			// The query-string arguments are kept in fields ahead of
			// ProcessAdvancedSearchAjaxBoundArguments, which binds them for the search below.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxCode = code;
			_currentPerspective = perspective;
			// When model storage is off and no model exists yet, a fresh model is built and its
			// page name is taken from the screen labels.
			if (!this.ModelStorageEnabled && Model == null)
			{
				//Global store disabled, we make the call directly to the services.
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				this.InitializeModel();
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management"));
			}
			ProcessAdvancedSearchAjaxBoundArguments(); // Bind the arguments in order to perform a search
			// A non-blank sort means a column header was used: both indices are cleared and the
			// order parameter is parsed from the sort text through GetSortOrder.
			if (!String.IsNullOrWhiteSpace(sort))
			{
				//Order clicked.
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				((HorizontalLanguageSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = GetSortOrder<HorizontalLanguageSearchOrderParamDataContract>(sort);
			}
			PerformSearch(false);
			this.InitializeFieldsPartial();
			// GetValueOrDefault makes a missing page number redraw page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault());
			return new EmptyResult();
		}
		#endregion
		#region CustomQueryResultGridGoToPage

		/// <summary>
		/// Follows the same re-query rule as ResultListGoToPageInternal, but checks the
		/// CustomQueryResult row count and calls PerformCustomSearch.
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			long? actualEndIndex = Model.SearchCriteria.Value.EndIdx.Value;
			int newEndIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			//Perform the search again only if resulset is null or new endNumber is bigger than resultset size
			if (Model.CustomQueryResult.Value == null ||
				(actualEndIndex > Model.CustomQueryResult.Value.ChildNodesCount && actualEndIndex > newEndIndex))
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)actualEndIndex + 1;
				PerformCustomSearch();
			}
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		#endregion
		#region CustomQueryResultGridOrderBy

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}
		#endregion
		/// <summary>
		/// Builds a request from the current user context, lets FillInitModelRequestMessage add to
		/// it, and calls InitScopeManagementModel. FillModel then applies the response and the page
		/// name is set.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				InitScopeManagementModelResponseMessage response = null;
				// The client is disposed when the using block ends, before the response is applied
				// to Model.
				using (var entryClient = new AdministrationServiceClient())
				{
					InitScopeManagementModelRequestMessage request =
						new InitScopeManagementModelRequestMessage(CurrentUserContext);
					this.FillInitModelRequestMessage(request);
					response = entryClient.InitScopeManagementModel(request);
				}
				FillModel(response);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Scope Management"));
			}
		}
	}
}
#pragma warning restore 1591
