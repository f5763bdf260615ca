/*
 * Handles the supplier evaluation management screen: it finds a selected extra folder, resets
 * paging and search state, pages and orders the result grids, and loads the initial model from a
 * tendering service. The reset methods return paging to the first page, read the page size from
 * the DefaultGridPageSize app setting, rerun the search and redraw widgets and the grid cell. The
 * paging actions reuse rows already held in the model and query again only when the requested end
 * index lies past both the loaded rows and the page size. The ordering action copies its
 * query-string arguments into ajax-bound fields, builds the model if none is held, applies the
 * sort and redraws the grid.
 */
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Bindings;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Visitors;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Messages;
using SupplierEvaluationIndexedSearchOrderParamDataContract = AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract;
using SupplierEvaluationLocationDataContract = AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel>
	{
		/// <summary>
		/// Returns the extra folder whose name and folder code both match, or null when there are
		/// no extra folders or no match. SingleOrDefault throws if more than one folder matches
		/// both values.
		/// </summary>
		private FolderModel
		GetSelectedFolder(string folderName, string folderCode)
		{
			FolderModel selectedFolder = null;
			if(Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
			{
				var nSet = Model.ExtraFolders.Value;
				var matchingFolderModel = nSet.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
				if(matchingFolderModel != null)
				{
					selectedFolder = matchingFolderModel.Value;
				}
			}
			return selectedFolder;
		}

		/// <summary>
		/// Passing true also recomputes the perspective for the current folder and refreshes the
		/// folder widget. Passing false keeps the perspective and only resets ordering, paging and
		/// results.
		/// </summary>
		private void ResetManagement(Boolean updatePerspective)
		{
			if (updatePerspective)
			{
				if (ModelStorageEnabled)
				{
					Model.DisplayAdvancedParams.Value = false;
				}
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}
			// The default ordering depends on the folder, so switching folders also resets any
			// column sort chosen earlier.
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws when the DefaultGridPageSize setting is missing or not numeric. For
			// a setting of 20, the grid shows rows 1 to 20.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			PerformSearch(false);
			// The flag is cleared after the search has run, so it ends up false whatever the
			// search left in it.
			Model.SearchExecuted.Value = false;
			if (updatePerspective)
			{
				RefreshFolderWidget(FolderFolderName);
			}

			InitializeMainTableRowMiddleCell1Element();
			// The title is replaced only when a folder is selected, that folder has an owner, and
			// the title span has been created. The label is upper-cased.
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}
			// Re-renders the middle cell that holds the grid. The writer is disposed when the
			// block ends.
			using (var writer = CreateHtmlTextWriter())
			{
				WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
			}
		}

        /// <summary>
        /// Applies the same paging reset to the custom query folder. The earlier custom results are
        /// replaced by an empty node set before the custom search runs. The grid is then redrawn
        /// from page 0, and the title is fixed to "CUSTOM SEARCH".
        /// </summary>
        private void ResetCustomFolderManagement()
        {
	        Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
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
		/// Example with a page size of 20 and 20 loaded rows: a requested EndIdx of 39 exceeds
		/// both, so StartIndex becomes StartIdx+1, EndIndex becomes 40, and the search runs again.
		/// An EndIdx of 19 reuses the rows already loaded. The model indices are stored one higher
		/// than the criteria indices.
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal()
		{

			var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			var rSetPageSize = Model.EndIndex.HasValue
									? Model.EndIndex.Value.Value
									: int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
								if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > rSetPageSize))
								{
									Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
									Model.EndIndex.Value = (int)endIdx + 1;
									PerformSearch(ModelStorageEnabled);
								}
			// Reading .Value.Value requires a page number on the model; a null page number throws
			// here.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		/// <summary>
		/// The GET action only forwards to the virtual internal method, so a derived controller can
		/// change the ordering behaviour there.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(
			String columnId,
			String sort,
			Nullable<SupplierEvaluationManagementPerspectiveEnum>
				perspective,
			String
				allWords2Search,
			Nullable<int>
				pageNumber,
			Nullable<long>
				startIdx,
			Nullable<long>
				endIdx,
			Nullable<int>
				currentPagingStyle,
			Nullable<bool>
				displayAdvancedParams,
			Nullable<SupplierEvaluationIndexedSearchOrderParamDataContract>
				orderParam,
			Nullable<bool>
				searchExecuted,
			String
				uniqueIdentifier,
			String
				reference,
			Nullable<SupplierEvaluationLocationDataContract>
				evaluationLocation,
			String
				requestName,
			String
				supplierCompany,
			String
				documentUniqueIdentifier,
			String
				createDateFrom,
			String
				createDateTo)
		{
			return ResultListOrderByInternal(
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
				uniqueIdentifier,
				reference,
				evaluationLocation,
				requestName,
				supplierCompany,
				documentUniqueIdentifier,
				createDateFrom,
				createDateTo);
		}

		protected virtual ActionResult ResultListOrderByInternal(
			String columnId,
			String sort,
			Nullable<SupplierEvaluationManagementPerspectiveEnum>
				perspective,
			String
				allWords2Search,
			Nullable<int>
				pageNumber,
			Nullable<long>
				startIdx,
			Nullable<long>
				endIdx,
			Nullable<int>
				currentPagingStyle,
			Nullable<bool>
				displayAdvancedParams,
			Nullable<SupplierEvaluationIndexedSearchOrderParamDataContract>
				orderParam,
			Nullable<bool>
				searchExecuted,
			String
				uniqueIdentifier,
			String
				reference,
			Nullable<SupplierEvaluationLocationDataContract>
				evaluationLocation,
			String
				requestName,
			String
				supplierCompany,
			String
				documentUniqueIdentifier,
			String
				createDateFrom,
			String
				createDateTo)
		{
			// Each query-string argument is stored in a field that
			// ProcessAdvancedSearchAjaxBoundArguments reads later.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
			_advancedSearchAjaxReference = reference;
			_advancedSearchAjaxEvaluationLocation = evaluationLocation;
			_advancedSearchAjaxRequestName = requestName;
			_advancedSearchAjaxSupplierCompany = supplierCompany;
			_advancedSearchAjaxDocumentUniqueIdentifier = documentUniqueIdentifier;
			DateTime tmpDateTimeHolder;
			// TryParse turns an empty, null or unreadable date into null, so that date filter is
			// dropped instead of throwing.
			if (DateTime.TryParse(createDateFrom, out tmpDateTimeHolder))
			{
				_advancedSearchAjaxCreateDateFrom = tmpDateTimeHolder;
			} else
			{
				_advancedSearchAjaxCreateDateFrom = null;
			}
			if (DateTime.TryParse(createDateTo, out tmpDateTimeHolder))
			{
				_advancedSearchAjaxCreateDateTo = tmpDateTimeHolder;
			} else
			{
				_advancedSearchAjaxCreateDateTo = null;
			}
			_currentPerspective = perspective;
// When model storage is off and no model exists yet, a fresh model is built before the arguments
// are applied to it.
if (!ModelStorageEnabled && Model == null )
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				base.InitializeModel(false, null, null, null);
Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Management"));
			}
			// Must run after the model exists, since the stored arguments are copied into it.
			ProcessAdvancedSearchAjaxBoundArguments();
			// With sort text, the start and end indices are cleared and the order comes from the
			// sort value. Without sort text, the current order is kept.
			if (!String.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				
				
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<SupplierEvaluationIndexedSearchOrderParamDataContract>(sort);
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			// Unlike the paging action, a missing page number falls back to page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}

		/// <summary>
		/// Uses the same refetch rule as the result-list paging, but checks the custom query rows
		/// and runs the custom search.
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			
			var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			var rSetPageSize = Model.EndIndex.HasValue
									? Model.EndIndex.Value.Value
									: int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > rSetPageSize))
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)endIdx + 1;
				PerformCustomSearch();
			}
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		/// <summary>
		/// Forwards to the overridable internal ordering method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(String columnId, String sort)
		{
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}
		
		/// <summary>
		/// When AvoidCallingInitTransaction is false, sends a request built from the current user
		/// context and FillInitModelRequestMessage to the tendering service. The proxy is disposed,
		/// the model is filled from the reply, and the page name is set. When it is true, nothing
		/// is loaded here.
		/// </summary>
		protected override void InitModelInternal()
		{
		    if (!AvoidCallingInitTransaction)
		    {
		        InitSupplierEvaluationManagementModelResponseMessage msg = null;
		        using (var serviceProxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
		        {
		            var msgModel = new InitSupplierEvaluationManagementModelRequestMessage(CurrentUserContext);
		            FillInitModelRequestMessage(msgModel);
		            msg = serviceProxy.InitSupplierEvaluationManagementModel(msgModel);
		        }

		        FillModel(msg);

              Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Management"));
		    }
		
		}
	}
}
