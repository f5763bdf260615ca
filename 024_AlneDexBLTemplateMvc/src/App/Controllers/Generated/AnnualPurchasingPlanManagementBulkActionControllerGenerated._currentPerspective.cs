/*
 * Base controller for the bulk-action screen over annual purchasing plans. It answers ajax
 * requests that re-sort or page the search result grid, and it builds the initial model from an
 * application service call. ResultListOrderBy stores each bound query argument in a private field,
 * parsing the date and decimal strings first. It creates a model when none is stored, then calls
 * ProcessAdvancedSearchAjaxBoundArguments, applies the grid selection and sort, searches and
 * refreshes the grid. ResultListGoToPageInternal searches again only when the requested end index
 * lies past the rows already fetched, and InitModelInternal fills the model from the service
 * response.
 */
using System;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.WizardPanes;
using AlneDex.BLTemplate.Services.Contracts.App;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Patterns;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Marketplace;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.Generated;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using Fenlalio.BI.MvcLib.Services;
using AlneDex.BLTemplate.Mvc.App.WizardPanes.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
	{
		#region CONTROLLER_BODY
		/// <summary>
		/// Perspective bound on the current ajax request; ResultListOrderByInternal assigns it
		/// before any model is created.
		/// </summary>
		private AnnualPurchasingPlanManagementBulkActionPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// The _advancedSearchAjax fields hold one request's bound search arguments. Dates and
		/// decimals are kept already parsed, with null where the text did not parse.
		/// </summary>
		private String _advancedSearchAjaxAllWords2Search;
		private Int32? _advancedSearchAjaxPageNumber;
		private Int64? _advancedSearchAjaxStartIdx;
		private Int64? _advancedSearchAjaxEndIdx;
		private Int32? _advancedSearchAjaxCurrentPagingStyle;
		private Boolean? _advancedSearchAjaxDisplayAdvancedParams;
		private AnnualPurchasingPlanSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private Boolean? _advancedSearchAjaxSearchExecuted;
		private String _advancedSearchAjaxYear;
		private DateTime? _advancedSearchAjaxPublishingDateFrom;
		private DateTime? _advancedSearchAjaxPublishingDateTo;
		private DateTime? _advancedSearchAjaxVersionDateFrom;
		private DateTime? _advancedSearchAjaxVersionDateTo;
		private String _advancedSearchAjaxLocationCode;
		private String _advancedSearchAjaxLocationCodeText;
		private Int64? _advancedSearchAjaxBusinessOperationId;
		private String _advancedSearchAjaxBusinessOperationIdText;
		private Decimal? _advancedSearchAjaxBudgetGlobalValueFrom;
		private Decimal? _advancedSearchAjaxBudgetGlobalValueTo;
		private AppStateDataContract? _advancedSearchAjaxBaseState;
		private String _advancedSearchAjaxCreateAuthor;
		private String _advancedSearchAjaxVersionAuthor;

		#region ScreenCode
		/// <summary>
		/// The screen code is the integer value of the enum member written as text, and it is the
		/// key passed to GetScreenLabelSentenceValue below.
		/// </summary>
		public override string ScreenCode { get { return ((Int32)ScreenEnum.ANNUAL_PURCHASING_PLAN_BULK_ACTION).ToString(); } }
		#endregion ScreenCode

		#region ResultListGoToPage
		/// <summary>
		/// Rows already fetched are kept in MatchingResult. A new search runs only when there is no
		/// result yet, or when the requested end index is past both the fetched row count and the
		/// page size.
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			// Reads the nullable EndIdx with .Value, so an unset end index throws
			// InvalidOperationException here.
			long? gridMatchingEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Without a model end index, the page size comes from the DefaultGridPageSize app
			// setting. int.Parse throws if that setting is missing or not an integer.
			int gridPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Example: with 50 rows fetched and a page size of 20, an EndIdx of 60 passes both
			// tests (60 > 50 and 60 > 20) and searches again. An EndIdx of 40 fails the first test
			// and is served from the rows already held.
			if (Model.MatchingResult.Value == null || (gridMatchingEndIdx > Model.MatchingResult.Value.ChildNodesCount && gridMatchingEndIdx > gridPageSize))
			{
				// The model indexes are set one above the criteria indexes, so StartIdx 20 and
				// EndIdx 39 become 21 and 40.
				Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (Int32)gridMatchingEndIdx + 1;
				PerformSearch(ModelStorageEnabled);
			}

			// Needs a page number, because .Value.Value is read without a default.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			// Sends no content of its own; the only effect of the request is what
			// RefreshMatchingResultsGrid does.
			return new EmptyResult();
		}
		#endregion // ResultListGoToPage
		#region ResultListOrderBy
		/// <summary>
		/// GET endpoint for re-sorting the grid. MVC binds parameters by name, so renaming the long
		/// selection parameter or any search argument stops it from binding. Dates and budget
		/// bounds arrive as strings and are parsed in the internal method.
		/// </summary>
		[HttpGet]
		public ActionResult ResultListOrderBy(String columnId,
			String sort,
			String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
			AnnualPurchasingPlanManagementBulkActionPerspectiveEnum? perspective,
			String allWords2Search,
			Int32? pageNumber,
			Int64? startIdx,
			Int64? endIdx,
			Int32? currentPagingStyle,
			Boolean? displayAdvancedParams,
			AnnualPurchasingPlanSearchOrderParamDataContract? orderParam,
			Boolean? searchExecuted,
			String year,
			String publishingDateFrom,
			String publishingDateTo,
			String versionDateFrom,
			String versionDateTo,
			String locationCode,
			String locationCodeText,
			Int64? businessOperationId,
			String businessOperationIdText,
			String budgetGlobalValueFrom,
			String budgetGlobalValueTo,
			AppStateDataContract? baseState,
			String createAuthor,
			String versionAuthor)
		{
			// Passes every argument unchanged to the virtual internal method, so a subclass can
			// change the behaviour while the route and binding stay the same.
			return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, year, publishingDateFrom, publishingDateTo, versionDateFrom, versionDateTo, locationCode, locationCodeText, businessOperationId, businessOperationIdText, budgetGlobalValueFrom, budgetGlobalValueTo, baseState, createAuthor, versionAuthor);
		}

		protected virtual ActionResult ResultListOrderByInternal(String columnId,
			String sort,
			String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
			AnnualPurchasingPlanManagementBulkActionPerspectiveEnum? perspective,
			String allWords2Search,
			Int32? pageNumber,
			Int64? startIdx,
			Int64? endIdx,
			Int32? currentPagingStyle,
			Boolean? displayAdvancedParams,
			AnnualPurchasingPlanSearchOrderParamDataContract? orderParam,
			Boolean? searchExecuted,
			String year,
			String publishingDateFrom,
			String publishingDateTo,
			String versionDateFrom,
			String versionDateTo,
			String locationCode,
			String locationCodeText,
			Int64? businessOperationId,
			String businessOperationIdText,
			String budgetGlobalValueFrom,
			String budgetGlobalValueTo,
			AppStateDataContract? baseState,
			String createAuthor,
			String versionAuthor)
		{
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxYear = year;
			DateTime dateTimePublishingDateFrom;
			// DateTime.TryParse uses the current thread culture. Null, empty or unparseable text
			// stores null rather than throwing.
			if (DateTime.TryParse(publishingDateFrom, out dateTimePublishingDateFrom))
			{
				_advancedSearchAjaxPublishingDateFrom = dateTimePublishingDateFrom;
			}
			else
				{ _advancedSearchAjaxPublishingDateFrom = null; }
			DateTime dateTimePublishingDateTo;
			if (DateTime.TryParse(publishingDateTo, out dateTimePublishingDateTo))
			{
				_advancedSearchAjaxPublishingDateTo = dateTimePublishingDateTo;
			}
			else
				{ _advancedSearchAjaxPublishingDateTo = null; }
			DateTime dateTimeVersionDateFrom;
			if (DateTime.TryParse(versionDateFrom, out dateTimeVersionDateFrom))
			{
				_advancedSearchAjaxVersionDateFrom = dateTimeVersionDateFrom;
			}
			else
				{ _advancedSearchAjaxVersionDateFrom = null; }
			DateTime dateTimeVersionDateTo;
			if (DateTime.TryParse(versionDateTo, out dateTimeVersionDateTo))
			{
				_advancedSearchAjaxVersionDateTo = dateTimeVersionDateTo;
			}
			else
				{ _advancedSearchAjaxVersionDateTo = null; }
			_advancedSearchAjaxLocationCode = locationCode;
			_advancedSearchAjaxLocationCodeText = locationCodeText;
			_advancedSearchAjaxBusinessOperationId = businessOperationId;
			_advancedSearchAjaxBusinessOperationIdText = businessOperationIdText;
			decimal decimalBudgetGlobalValueFrom;
			// Budget bounds are parsed with NumberStyles.Number and MvcCultureHelper.Current. For
			// example, "1,500.25" yields 1500.25 under a culture that groups with commas and uses
			// a period as the decimal mark.
			if (decimal.TryParse(budgetGlobalValueFrom, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out decimalBudgetGlobalValueFrom))
			{
				_advancedSearchAjaxBudgetGlobalValueFrom = decimalBudgetGlobalValueFrom;
			}
			else
				{ _advancedSearchAjaxBudgetGlobalValueFrom = null; }
			decimal decimalBudgetGlobalValueTo;
			if (decimal.TryParse(budgetGlobalValueTo, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out decimalBudgetGlobalValueTo))
			{
				_advancedSearchAjaxBudgetGlobalValueTo = decimalBudgetGlobalValueTo;
			}
			else
				{ _advancedSearchAjaxBudgetGlobalValueTo = null; }
			_advancedSearchAjaxBaseState = baseState;
			_advancedSearchAjaxCreateAuthor = createAuthor;
			_advancedSearchAjaxVersionAuthor = versionAuthor;
			_currentPerspective = perspective;
			// With model storage off there is no model to resume, so a fresh one is built and its
			// page name is set from the screen label for ScreenCode.
			if (!ModelStorageEnabled && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
                InitializeModel();
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Annual Purchasing Plan Bulk Action"));
			}
            
			// Runs only after all the fields above are assigned, so that processing happens after
			// the current request's values are stored.
			ProcessAdvancedSearchAjaxBoundArguments();
			// The grid's selection string is parsed into the selected plans before the search
			// runs.
			Model.AnnualPurchasingPlansSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			// A new sort clears the start and end indexes, so the search is not limited to the row
			// range of the old order. An empty or whitespace sort keeps the current order.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AnnualPurchasingPlanSearchOrderParamDataContract>(sort);
			}
			// Always passes false here, while the page-change path passes ModelStorageEnabled.
			PerformSearch(false);
			InitializeFieldsPartial();
			// Falls back to page 0 when no page number was bound.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			
			return new EmptyResult();
		}
		#endregion // ResultListOrderBy
		#endregion CONTROLLER_BODY

		#region INIT_FILL_MODEL

		/// <summary>
		/// Skips the service call entirely when AvoidCallingInitTransaction is set, leaving the
		/// model as it is.
		/// </summary>
		protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
				InitAnnualPurchasingPlanManagementBulkActionModelResponseMessage initModelResponseMessage;
				// The using block disposes the service client once the call returns. The response
				// is declared outside the block so the model can be filled after disposal.
				using (var appServiceClient = new AppServiceClient())
				{
					var requestMessage = new InitAnnualPurchasingPlanManagementBulkActionModelRequestMessage(CurrentUserContext);
					// The request carries the current user context, and
					// FillInitModelRequestMessage may add more to it before it is sent.
					FillInitModelRequestMessage(requestMessage);
					initModelResponseMessage = appServiceClient.InitAnnualPurchasingPlanManagementBulkActionModel(requestMessage);
				}
				FillModel(initModelResponseMessage);
				// Sets the page name after FillModel, so the screen label wins over any page name
				// set while filling the model.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Annual Purchasing Plan Bulk Action"));
			}
		}

		#endregion INIT_FILL_MODEL
	}
}
