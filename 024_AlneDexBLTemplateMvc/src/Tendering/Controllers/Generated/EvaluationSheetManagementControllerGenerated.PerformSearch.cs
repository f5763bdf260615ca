/*
 * Runs the evaluation sheet searches and renders their results for the management controller.
 * PerformSearch fills a query-parameter contract from the model's search criteria, calls the
 * tendering service only when ValidateSearchParameters accepts those parameters, and places the
 * result in Model.MatchingResult. PerformCustomSearch instead runs the stored query of the
 * selected folder through the query builder service, using the model's start and end indices for
 * paging. The Refresh and Write methods render single view elements straight into the HTTP
 * response output. The Refresh methods first call InitializeFieldsPartial so the form element tree
 * exists before grid state is set and rendered.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common.BusinessObjects;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Session;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using System.Configuration;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    /// <summary>
    /// Non modified base class for management controller EvaluationSheetManagementController.
    /// This is the non-modified class that describes both the UI and the most common actions underlying 
    /// the management of instances of class EvaluationSheetIndexedSearchQueryResultSetModel within 
    /// AlneDex.BLTemplate.Mvc.Tendering.Controllers.EvaluationSheetManagementController.
    /// Since this class it is non-modified, any business specific code cannot be introduced here. For such 
    /// specific logic, you must consider modifying class AlneDex.BLTemplate.Mvc.Tendering.Controllers.EvaluationSheetManagementController, 
    /// inheriting from this class instead.
    /// All automated changes will incur great common code being detected through any duplication logic as this class reflects the latest base
    /// version. Therefore always introduce any changes in the modified version, which will not be overriden by next code generation.
    /// </summary>
    public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
	{
		/// <summary>
		/// Performs a search for matching entities to EvaluationSheetIndexedSearchQueryResultSetModel instances. The search
		/// will be done using the criteria inserted within the search form and a EvaluationSheetIndexedSearch function.
		/// </summary>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
            // The flag is set before validation and before the service call, so the model reports
            // a search as executed even when the parameters are rejected or the call throws.
            Model.SearchExecuted.Value = true;
            // The service client lives only for this call and is disposed when the using block
            // ends, including when the search call throws.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
				// Stays null when validation fails, and in that case Model.MatchingResult keeps
				// whatever it held before.
				CustomListDataContract<EvaluationSheetIndexedSearchQueryResultSetDataContract> matchingResult = null;
				EvaluationSheetIndexedSearchRequestMessage requestMessage = new EvaluationSheetIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				requestMessage.QueryParameters = new EvaluationSheetIndexedSearchQueryParametersDataContract();
				FillQueryParameters(requestMessage.QueryParameters);
				if (ValidateSearchParameters(requestMessage.QueryParameters))
				{
					EvaluationSheetIndexedSearchResponseMessage responseMessage = client.EvaluationSheetIndexedSearch(requestMessage);
					matchingResult = responseMessage.QueryResult;
					// When previous values are not kept, a new model is built from a null target
					// and assigned. Otherwise the existing model is passed as the target and the
					// return value is discarded, so this branch relies on Transform writing into
					// that instance.
					if (!mantainPreviousValues)
					{
						Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, matchingResult);
					}
					else
					{
						TenderingModelsAdapter.Transform(Model.MatchingResult.Value, matchingResult);
					}
				}
			}
		}
		protected virtual void PerformCustomSearch()
		{
			// Requires SelectedFolder to hold a folder whose Query has a value; the folder's
			// result columns become the columns shown by the custom grid.
			Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			using (QuerybuilderServiceClient client = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage requestMessage = new ExecuteQueryRequestMessage(this.CurrentUserContext);
				requestMessage.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
				requestMessage.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				// Both indices are read with .Value on nullables, which throws
				// InvalidOperationException when StartIndex or EndIndex is unset, so callers must
				// set paging before this runs.
				requestMessage.HasPagingLogic = true;
				requestMessage.StartIndex = Model.StartIndex.Value.Value;
				requestMessage.EndIndex = Model.EndIndex.Value.Value;

				var responseMessage = client.ExecuteQuery(requestMessage);
				// The response is written into the existing CustomQueryResult model instead of
				// replacing it, and the return value is ignored.
				QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, responseMessage.QueryResult);
			}
		}

		/// <summary>
		/// Returns false only when SimpleSearchMinCharacters is positive and the word criterion is
		/// too short. In advanced mode a missing word text passes, but a short one fails. In simple
		/// mode a missing or short text fails. For example, with a minimum of 3, the simple-mode
		/// text "ab" returns false, while an empty advanced-mode criterion returns true. A setting
		/// of 0 or less always returns true.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			/* Validate minimal search criteria */
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if (((Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)) 
					|| !Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
				{
					return false;
				}
			}

			return true;
		}

		protected virtual void FillQueryParameters(EvaluationSheetIndexedSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				// Surrounding whitespace is trimmed so that padding typed into the search box does
				// not reach the query.
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// Because && binds tighter than ||, the advanced criteria are sent whenever a folder
			// is selected, or when DisplayAdvancedParams holds true. Otherwise only the word text,
			// the ordering and the paging are sent.
			if (Model.SelectedFolder.HasValue || Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)
			{
				if (Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
				{
					// The trimmed value is wrapped in percent wildcards for a contains-style
					// match, so " AB1 " is sent as "%AB1%".
					queryPrms.UniqueIdentifier = $"%{Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim()}%";
				}
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					queryPrms.Name = $"%{Model.SearchCriteria.Value.Name.Value.Trim()}%";
				}
				// Date bounds are copied unchanged, so an unset bound reaches the query as null.
				queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
				queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
			}
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// If the model has no start index, the query starts at 1. If it has no end index, the
			// query ends at DefaultGridPageSize. For example, with a setting of 20 and no indices,
			// rows 1 to 20 are requested.
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = ((long?)Model.StartIndex.Value);
			}
			else
			{
				queryPrms.StartIdx = 1;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = ((long?)Model.EndIndex.Value);
			}
			else
			{
				// Int32.Parse throws when the DefaultGridPageSize app setting is missing or not an
				// integer, so the setting must exist whenever the model has no end index.
				queryPrms.EndIdx = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Stores the requested page, makes sure the form exists, applies grid state, and then
		/// writes the grid title followed by the result grid into the response as an HTML fragment.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using(HtmlTextWriter writter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writter);
            }
        }

		/// <summary>
		/// Follows the same sequence as RefreshMatchingResultsGrid, but applies the custom search
		/// grid state and writes only the custom query grid.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetCustomSearchGridState();
			using (HtmlTextWriter writter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_grdCustomQueryResultGrid.Render(writter);
			}
		}

		/// <summary>
		/// Updates the widget from the model before rendering it, so the written HTML reflects the
		/// current advanced-search setting.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		
		public virtual void UpdateSearchWidget()
        {
			// Reads DisplayAdvancedParams with .Value.Value, which throws when the flag is unset,
			// so the model must carry it before this is called.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		/// <summary>
		/// Builds the form element tree only when it is still null, so repeated partial requests on
		/// the same controller instance reuse the existing elements.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this.InitializeMainTableRowMiddleCell1FormElement();
			}
		}
		/// <summary>
		/// Renders the form field without initializing it first, so InitializeFieldsPartial or a
		/// full initialization must already have run.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter writter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writter);
			}
		}

		/// <summary>
		/// Writes only the search widget markup into the response, leaving the rest of the page
		/// untouched.
		/// </summary>
		public virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter writter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writter);
			}
		}

		private PerpectiveFoldersEnum? PerpectiveFoldersSelectedItem()
		{
			return GetPerpectiveFoldersSelectedItem();
		}

		/// <summary>
		/// Only the label ends up in the returned wrapper.
		/// </summary>
		private static IValueWrapper<string> FolderLabelWrapper(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

        /// <summary>
        /// Expression-bodied aliases that expose the concrete search fields as MVCViewElement.
        /// </summary>
        private MVCViewElement _txtAllWords2SearchElement => _txtAllWords2Search;
		private MVCViewElement _txtAllWords2SearchAdvancedElement => _txtAllWords2SearchAdvanced;
		private MVCViewElement _txtUniqueIdentifierElement => _txtUniqueIdentifier;
		private MVCViewElement _txtNameElement => _txtName;
		private MVCViewElement _dtmbCreateDateFromElement => _dtmbCreateDateFrom;
		private MVCViewElement _dtmbCreateDateToElement => _dtmbCreateDateTo;
		/// <summary>
		/// These visibility predicates are fixed to false and read no model state.
		/// </summary>
		private static bool _tblMainTableTrRowMiddleTdCell1TblFormExpressionIsVisible() { return false; }
        private static bool _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowIsVisible() { return false; }
        private static bool _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1IsVisible() { return false; }
        private static bool _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleIsVisible() { return false; }

		/// <summary>
		/// Returns the same field as _txtAllWords2SearchAdvancedElement, so every alias of a field
		/// shares one element instance.
		/// </summary>
		private MVCViewElement _txtAllWords2SearchAdvancedElement1
		{
			get
			{
				return _txtAllWords2SearchAdvanced;
			} 
		}
		private MVCViewElement _txtUniqueIdentifierElement1
		{
			get
			{
				return _txtUniqueIdentifier;
			} 
		}
		private MVCViewElement _txtNameElement1
		{
			get
			{
				return _txtName;
			} 
		}
		private MVCViewElement _dtmbCreateDateFromElement1
		{
			get
			{
				return _dtmbCreateDateFrom;
			} 
		}
		private MVCViewElement _dtmbCreateDateToElement1
		{
			get
			{
				return _dtmbCreateDateTo;
			} 
		}
		private static bool _tblMainTableTrRowMiddleTdCell1TblFormTrAdvancedRowIsVisible() { return false; }
		private static bool _tblMainTableTrRowMiddleTdCell1TblFormTrAdvancedRowTdCell1IsVisible() { return false; }
		/// <summary>
		/// The advanced row's default value is fixed to true, unlike the neighbouring visibility
		/// predicates, which return false.
		/// </summary>
		private static bool? _tblMainTableTrRowMiddleTdCell1TblFormTrAdvancedRowDefaultValue() { return true; }
		private static bool _tblMainTableTrRowMiddleTdCell1TblFormTrSimpleRowIsVisible() { return false; }

		/// <summary>
		/// A further set of aliases that again return the same advanced-search fields as the
		/// unnumbered and "1" variants.
		/// </summary>
		private MVCViewElement _txtAllWords2SearchAdvancedElement2
		{
			get
			{
				return _txtAllWords2SearchAdvanced;
			} 
		}
		private MVCViewElement _txtUniqueIdentifierElement2
		{
			get
			{
				return _txtUniqueIdentifier;
			} 
		}
		private MVCViewElement _txtNameElement2
		{
			get
			{
				return _txtName;
			} 
		}
		private MVCViewElement _dtmbCreateDateFromElement2
		{
			get
			{
				return _dtmbCreateDateFrom;
			} 
		}
	}
}
