using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using System.Web;

using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Util;
using System.Web.UI;

using AlneDex.BLTemplate.Mvc.Common;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#region import

using System;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Util;
using System.Web.UI;
using Newtonsoft.Json;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System.Collections.Generic;

using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Web.Security;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
#endregion

#region namespace
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel>
{
			private void ResetManagement(bool updatePerspective)
			{

				if( updatePerspective )
				{
					// Hiding the advanced parameters only matters when the model is kept between
					// requests.
					if (ModelStorageEnabled)
						// whenever it's a tab perspective switch, we don't want the advanced search parameters to be displayed
						Model.DisplayAdvancedParams.Value = false;

					Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
				}


				// Every reset goes back to the folder's default order and the first page, so an
				// earlier sort or page from another folder never carries over.
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
				Model.PageNumber.Value = 0;
				Model.StartIndex.Value = 1;
				// The first window spans rows 1 to the configured page size; int.Parse throws if
				// DefaultGridPageSize is missing or not a number.
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

				// SearchExecuted is cleared after this search, so a reset result is not treated as
				// a search the user ran.
				PerformSearch(false);
				Model.SearchExecuted.Value = false;

				if( updatePerspective )
				{
					// The folder widget is redrawn only on a perspective change, since only then
					// can the selected folder differ.
					RefreshFolderWidget(FolderFolderName);
				}

				InitializeMainTableRowMiddleCell1Element();

				// The title is upper-cased from the folder label only for folders with an owner
				// and only if the title element was created.
				if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && null != _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle)
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());

				// Writes the rebuilt middle cell to the response; the writer is disposed once the
				// cell is written.
				using (HtmlTextWriter _writer = CreateHtmlTextWriter())
				{
					WriteCell(_writer, _tblMainTableTrRowMiddleTdCell1);
				}
			}

			/// <summary>
			/// Reset the search criteria, result list and update the display to present it (not for dynamic folders ( which are all non perspective folders))
			/// </summary>
			private void ResetCustomFolderManagement()
			{
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);

				Model.PageNumber.Value = 0;
				Model.StartIndex.Value = 1;
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				// Clears earlier custom results before the search so the grid never shows rows
				// from a previous query.
				Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

				PerformCustomSearch();
				Model.SearchExecuted.Value = false;
				InitializeFieldsPartial();

				// Custom search always restarts on page 0, matching the PageNumber reset above.
				RefreshCustomSearchGrid(0);
				RefreshFolderWidget(FolderFolderName);

				CleanUpTitleFields();

				// Unlike ResetManagement, the title element is used without a null check, so it
				// must have been created before this runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");
				WriteFieldsPartial();
			}

			/// <summary>
			/// Implements the paging directional action, which renders the matching result grid according
			/// to the direction parameter : next/previous.<br/>
			///
			/// </summary>
			/// <returns></returns>
			/// <remarks>
			/// Generated method
			/// </remarks>
			protected virtual ActionResult ResultListGoToPageInternal()
			{
				// Rows fetched so far by the last search; compared below with the rows held in
				// MatchingResult and the end index the grid wants, to decide whether a new search
				// is needed.
				var maxAvailableRecord = Model.SearchCriteria.Value.EndIdx.Value;
				// Without an EndIndex the wanted end falls back to the DefaultGridPageSize
				// setting; int.Parse throws if that setting is absent or not a number.
				var desiredRecord = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

				//if endIndex has a greater value than endIdx something's gotta give
				if(Model.MatchingResult.Value == null || (maxAvailableRecord > Model.MatchingResult.Value.ChildNodesCount && maxAvailableRecord > desiredRecord))
				{
					// The grid asks for more rows than the last search fetched, so widen the
					// window: StartIdx 0 and EndIdx 20 become StartIndex 1 and EndIndex 21,
					// shifting the zero-based criteria to the one-based model range before
					// searching again.
					Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value+1;
					Model.EndIndex.Value = (int)maxAvailableRecord+1;

					this.PerformSearch(this.ModelStorageEnabled);
				}
				// Renders the page kept in the model whether or not a search ran; PageNumber must
				// have a value here or .Value throws.
				RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

				return new EmptyResult();
			}

			/// <summary>
			/// Implements the columnOrdering ajax method, which re-renders the grid according
			/// to the orderBy criteria provided.<br/>
			/// The default value of "" for the sort argument is used to signal that we want
			/// to renderer the backoffice grid with the latest search ordering.
			///
			/// </summary>
			/// <param name="columnId">the updated sortOrder parameter, and orderings for more than one ordering</param>
			/// <param name="sort">the updated sortOrder parameter, and orderings for more than one ordering</param>
			/// <param name="displayAdvancedParams">Indicates if the advanced parameters should be rendered or not.</param>
			/// <param name="orderParam">Determines the ordering of the matching results.</param>
			/// <param name="pageNumber">The current matching results grid page number.</param>
			/// <remarks>
			/// Generated method
			/// </remarks>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult ResultListOrderBy(string columnId, string sort, Nullable<ProcedureProfileCatalogManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<ProcedureProfileCatalogIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, Nullable<ProcedureProfileCatalogStateDataContract> state, Nullable<int> catalogVersion, Nullable<int> documentsCatalogVersion, string createDateFrom, string createDateTo)
			{
				return this.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, state, catalogVersion, documentsCatalogVersion, createDateFrom, createDateTo);
			}

			/// <summary>
			/// Implements the columnOrdering ajax method, which re-renders the grid according
			/// to the orderBy criteria provided.<br/>
			/// The default value of "" for the sort argument is used to signal that we want
			/// to renderer the backoffice grid with the latest search ordering.
			///
			/// </summary>
			/// <param name="columnId">the updated sortOrder parameter, and orderings for more than one ordering</param>
			/// <param name="sort">the updated sortOrder parameter, and orderings for more than one ordering</param>
			/// <param name="displayAdvancedParams">Indicates if the advanced parameters should be rendered or not.</param>
			/// <param name="orderParam">Determines the ordering of the matching results.</param>
			/// <param name="pageNumber">The current matching results grid page number.</param>
			/// <remarks>
			/// Generated method
			/// </remarks>
			protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, Nullable<ProcedureProfileCatalogManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<ProcedureProfileCatalogIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, Nullable<ProcedureProfileCatalogStateDataContract> state, Nullable<int> catalogVersion, Nullable<int> documentsCatalogVersion, string createDateFrom, string createDateTo)
			{
				// <UndoReplacement key="BackOfficeManagementControllerActionParameters">
				_advancedSearchAjaxAllWords2Search = allWords2Search;
				// These fields only hold the request values until
				// ProcessAdvancedSearchAjaxBoundArguments moves them into the model.
				_advancedSearchAjaxPageNumber = pageNumber;
				_advancedSearchAjaxStartIdx = startIdx;
				_advancedSearchAjaxEndIdx = endIdx;
				_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
				_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
				_advancedSearchAjaxOrderParam = orderParam;
				_advancedSearchAjaxSearchExecuted = searchExecuted;
				_advancedSearchAjaxName = name;
				_advancedSearchAjaxState = state;
				_advancedSearchAjaxCatalogVersion = catalogVersion;
				_advancedSearchAjaxDocumentsCatalogVersion = documentsCatalogVersion;
				DateTime parsedCreateDateFrom;
				// A missing or unparsable date becomes null, dropping that bound from the search
				// instead of failing the request.
				_advancedSearchAjaxCreateDateFrom = DateTime.TryParse(createDateFrom, out parsedCreateDateFrom) ? parsedCreateDateFrom : (Nullable<DateTime>)null;
				DateTime parsedCreateDateTo;
				_advancedSearchAjaxCreateDateTo = DateTime.TryParse(createDateTo, out parsedCreateDateTo) ? parsedCreateDateTo : (Nullable<DateTime>)null;
				// </UndoReplacement>
				// <UndoReplacement key="BackOfficeManagementControllerActionAdditionalLogic">
				_currentPerspective = perspective;

				// Without model storage no model survives between requests, so one is built here
				// before the bound arguments are applied to it.
				if (!ModelStorageEnabled && null == Model)
				{
					if( _currentPerspective == null )
						_currentPerspective = perspective;

					InitializeModel(false);
					// CAN BE Defaults to screen label , otherwise overrides
					Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode,"Procurement Procedure Catalog Management"));

				}

				// Must run after the model exists, since it copies the fields captured above into
				// it.
				ProcessAdvancedSearchAjaxBoundArguments();

				// An empty or blank sort keeps the order already in the search criteria, so the
				// grid is redrawn with the latest ordering.
				if (!string.IsNullOrWhiteSpace(sort))
				{
					// A new sort invalidates the fetched window, so both indexes are cleared
					// before the ordered search runs.
					Model.StartIndex.Value = null;
					Model.EndIndex.Value = null;
					Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<ProcedureProfileCatalogIndexedSearchOrderParamDataContract>(sort);
				}
				// Runs without storing the model, matching the reset path; InitializeFieldsPartial
				// afterwards builds the fields from the new results.
				this.PerformSearch(false);

				InitializeFieldsPartial();

				// <UndoReplacement key="BackOfficeManagementControllerActionGridRenderer">
				this.RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
				// </UndoReplacement>

				return new EmptyResult();
			}

			/// <summary>
			/// Implements the paging directional action, which renders the custom query result grid according
			/// to the direction parameter : next/previous.<br/>
			///
			/// </summary>
			/// <returns></returns>
			/// <remarks>
			/// Generated method
			/// </remarks>
			protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
			{
				var maxAvailableRecord = Model.SearchCriteria.Value.EndIdx.Value;
				var desiredRecord = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

				//if endIndex has a greater value than endIdx something's gotta give
				if(Model.CustomQueryResult.Value == null || (maxAvailableRecord > Model.CustomQueryResult.Value.ChildNodesCount && maxAvailableRecord > desiredRecord))
				{
					// Same widening as the result list: zero-based criteria bounds plus one give
					// the one-based StartIndex and EndIndex; the cast to int assumes the long
					// bounds fit in an int.
					Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value+1;
					Model.EndIndex.Value = (int)maxAvailableRecord+1;

					this.PerformCustomSearch();
				}
				// The custom query grid action redraws the custom search grid with the
				// current page number, which must be set.
				RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
					return new EmptyResult();
			}

			/// <summary>
			/// Implements the columnOrdering ajax method, which re-renders the grid according
			/// to the orderBy criteria provided.<br/>
			/// The default value of "" is used to signal that we want
			/// to renderer the grid with the latest default ordering.
			///
			/// </summary>
			/// <param name="columnId">the updated sortOrder parameter, and orderings for more than one ordering</param>
			/// <param name="sort">the updated sortOrder parameter, and orderings for more than one ordering</param>
			/// <remarks>
			/// Generated method
			/// </remarks>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
			{
				return this.CustomQueryResultGridOrderByInternal(columnId, sort);
			}

		/// <summary>
		/// Call the data service to populate the model
		/// </summary>
		protected override void InitModelInternal()
		{
			// When set, the service call is skipped and CurrentPageName is left untouched.
			if (!AvoidCallingInitTransaction)
			{
				InitProcedureProfileCatalogManagementModelResponseMessage _response = null;

				// init model
				using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient _client = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
				{
					// creating request
				InitProcedureProfileCatalogManagementModelRequestMessage _request = new InitProcedureProfileCatalogManagementModelRequestMessage(CurrentUserContext);

					// filling in data
					FillInitModelRequestMessage(_request);

					// send it to the service and wait for a response
					_response = _client.InitProcedureProfileCatalogManagementModel(_request);
				}
				// process data
				FillModel(_response);

				// CAN BE Defaults to screen label , otherwise overrides
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode,"Procurement Procedure Catalog Management"));
			}
		}
	}
}
#endregion
