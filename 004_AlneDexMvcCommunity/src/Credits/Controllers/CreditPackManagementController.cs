/*
 * Drives a credit pack management screen: a search widget, a paged and sortable results grid, and
 * title spans above the grid, with each action writing its HTML fragments straight to the response
 * and returning an empty result. Action handlers set state on the shared Model, such as
 * CurrentPerspective, StartIndex/EndIndex, PageNumber, CurrentPagingStyle,
 * DisplayAdvancedParameters and SearchCriteria, and then call PerformSearch. PerformSearch turns
 * that state into service query parameters through FillQueryParameters, calls
 * CreditsServiceClient, and stores or appends the transformed rows in Model.MatchingResults.
 * RefreshMatchingResultsGrid then rebuilds and renders the grid, and WriteGridTitleFields renders
 * the titles. SearchCriteria.Value and DisplayAdvancedParameters must hold values before any
 * search, because FillQueryParameters reads both without checks.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Credits.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Credits;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

namespace AlneDex.Mvc.Community.Credits.Controllers
{
	[ControllerState]
	[ProcessRequestObserver]
    [XmlLocalization]
    public class CreditPackManagementController : CreditPackManagementControllerGenerated
    {
         /// <summary>
        /// Fill the init model request message. Called before the controller is initialized
        /// </summary>
        protected override void FillInitModelRequestMessage(InitCreditPackManagementModelRequestMessage req)
        {
            // The base fills the rest of the message first; the initial criteria are then built
            // from the current Model, so Model.SearchCriteria.Value and DisplayAdvancedParameters
            // must already be set at this point.
            base.FillInitModelRequestMessage(req);
            
            // A fresh contract object is filled, so only criteria present on the Model reach the
            // initial request.
            req.InitialSearchCriteria = new CreditPackSearchQueryParametersDataContract();
            FillQueryParameters(req.InitialSearchCriteria);
        }
        
        /// <summary>
        /// Fill model. Called after all init model request messagee child instances are initialized.
        /// </summary>
        /// <param name="resp"></param>
        protected override void FillModel(InitCreditPackManagementModelResponseMessage resp)
        {
            base.FillModel(resp);            
        }
        
        /// <summary>
        /// Process the advanced search bound arguments
        /// </summary>
        protected override void ProcessAdvancedSearchBoundArguments()
        {
            // Replacing the criteria before calling the base gives the base processing a fresh,
            // empty criteria model, not the one left by an earlier request.
            Model.SearchCriteria.Value = new CreditPackSearchQueryParametersModel();
            base.ProcessAdvancedSearchBoundArguments();
        }


        /// <summary>
        /// Process the index bound arguments 
        /// </summary>
        protected override void ProcessIndexBoundArguments()
        {
            // Same reset as for advanced search, so the index action also starts from empty
            // criteria.
            Model.SearchCriteria.Value = new CreditPackSearchQueryParametersModel();
            base.ProcessIndexBoundArguments();
        }

        #region Quick Search Bound Arguments Handling

        /// <summary>
        /// Process the quick search bound Arguments
        /// </summary>
        protected override void ProcessQuickSearchBoundArguments()
        {
            base.ProcessQuickSearchBoundArguments();
        }

        #endregion

        #region Search Widget
        /// <summary>
        /// Initializes the fields of the search widget.
        /// </summary>
        private void InitializeSearchWidgetFields()
        {
			// The whole criteria model is replaced, so every value typed into the widget is
			// discarded each time the fields are re-initialized, for example on toggle or reset.
			Model.SearchCriteria.Value = new CreditPackSearchQueryParametersModel();
            
            // The individual inputs are initialized after the criteria reset, so they bind to the
            // new, empty model.
            InitializeAllWords2SearchElement();
			InitializeAllWords2SearchAdvancedElement();
            InitializeExactPhrase2SearchElement();
            InitializeOneOrMoreWords2SearchElement();
            InitializeWordsToExclude2SearchElement();
            InitializePackNameElement();
            InitializeDescriptionElement();
            InitializeCreditsTypeElement();
            InitializeNrCreditsLowerElement();
            InitializeNrCreditsUpperElement();
            InitializePackPriceElement();
            InitializeStartDateElement();
            InitializeEndDateElement();
            InitializeNrDaysLowerElement();
            InitializeNrDaysUpperElement();
            InitializeStatusElement();
            InitializeGoButtonElement();
            InitializeSearchButtonElement();
            InitializeCollapseFieldsElement();
            InitializeAdvancedSearchElement();
            
            // The container search element is initialized last, after all the inputs it holds.
            InitializeSearchCreditPacksElement();
        }
        /// <summary>
        /// Sets the search widget elements visibility.
        /// </summary>
        private void SetSearchWidgetElementsVisibility()
        {
            // Reads CurrentPerspective, so callers must set the perspective before calling this.
            switch (Model.CurrentPerspective)
            {
                // In the three type-specific perspectives the credits type selector and its label
                // are hidden, because FillQueryParameters forces the pack type for these
                // perspectives and overwrites any user choice.
                case CreditPackManagementPerspectiveEnum.TimestampPacks:
				case CreditPackManagementPerspectiveEnum.FenlalioPacks:
				case CreditPackManagementPerspectiveEnum.GenericPacks:                    
                    _selCreditsType.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _selCreditsType.AssociatedLabel.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    break;
                // Any other perspective, including all packs and last modified, shows the selector
                // so the user can filter by type.
                default:
                    _selCreditsType.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                    _selCreditsType.AssociatedLabel.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                    break;
			}
        }
        #endregion 

        #region Grid Title

        /// <summary>
        /// Initializes the grid title fields.
        /// </summary>
        private void InitializeGridTitleFields()
        {
            // Initializing the spans loads their default text; callers then clear or format some
            // of them before WriteGridTitleFields.
            InitializeGridTitleElement();            
            InitializeFilteringOverElement();
            InitializeQuickSearchTitleElement();
            InitializeAdvancedSearchTitleElement();
            InitializeGridTitleEndElement();
        }
        /// <summary>
        /// Writes the grid title fields.
        /// </summary>
        private void WriteGridTitleFields()
        {
            // The spans are written in this order, with filtering-over before the grid title; the
            // render order sets the order of the fragments in the response.
            using (var htw = CreateHtmlTextWriter())
            {
                _spnFilteringOver.Render(htw);
                _spnGridTitle.Render(htw);
                _spnQuickSearchTitle.Render(htw);
                _spnAdvancedSearchTitle.Render(htw);
                _spnGridTitleEnd.Render(htw);
            }
        }
        #endregion
        #region Render Methods

        /// <summary>
        /// Writes the search widget.
        /// </summary>
        private void WriteSearchWidget()
        {
            // Only the outer search element is rendered; its inputs must have been initialized by
            // InitializeSearchWidgetFields first.
            using (var htw = CreateHtmlTextWriter())
            {
                _srchSearchCreditPacks.Render(htw);
            }
        }

		/// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The advanced-search flag is applied only when the nullable value is set; when it is
            // null the element keeps whatever the base initialization gave it.
            base.InitializeElements();   
            if (Model.DisplayAdvancedParameters.Value != null)
            {
                _srchSearchCreditPacks.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            }
            // The grid's paging style, page and sortable columns are restored from the Model on
            // every initialization.
            SetGridState();                  
        }

        /// <summary>
        /// Refresh the Matching Results grid
        /// </summary>
        /// <param name="pageNumber"></param>
        private void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The context URL is updated and the form rebuilt before the grid, so the re-rendered
            // grid fragment matches the current request.
            UpdateCurrentContextUrl();
            InitializeMainFormElement();
            // The page number is stored before the grid is initialized and SetGridState runs,
            // because SetGridState copies it into the grid's paginator.
            Model.PageNumber.Value = pageNumber;

            InitializeLinkChangePagingStyleElement();
            // SetGridState must come after this call, because it changes the grid element that
            // this call creates.
            InitializeMatchingResultsElement();
            
            
            SetGridState();
            using (var htw = CreateHtmlTextWriter())
            {               
                _grdMatchingResults.Render(htw);
            }
        }

        /// <summary>
        /// Resets the search widget.
        /// </summary>
        private void ResetSearchWidget()
        {
            // The fields are re-initialized before visibility is set, because visibility acts on
            // the newly created credits type selector.
            InitializeSearchWidgetFields();
            SetSearchWidgetElementsVisibility();
            // A reset always returns to the quick (non-advanced) view, and the stored flag and the
            // element are kept in agreement.
            Model.DisplayAdvancedParameters.Value = false;
            _srchSearchCreditPacks.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            WriteSearchWidget();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the grid state.
        /// </summary>
        private void SetGridState()
        {
            
            // A paging style of 0 selects the normal paginator and any other value selects the
            // text-box template; ChangePagingStyleInternal only ever stores 0 or 1.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                _grdMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.Normal);
            }
            else
            {
                _grdMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.TextBoxTemplate);
            }

            // The page is applied only when both a stored page and an active paginator exist.
            if (Model.PageNumber.Value != null
                && _grdMatchingResults.ActivePaginator != null)
            {
                _grdMatchingResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }

            // In the last-modified perspective the service returns its own order, so ordering is
            // switched off on every header column.
            if (Model.CurrentPerspective == CreditPackManagementPerspectiveEnum.LastModifiedCreditPacks)
            {
                foreach (var col in _grdMatchingResults.HeaderColumns)
                {
                    col.DisplayOrderBy = false;
                }
            }
        }

        /// <summary>
        /// Sets the default value of the spans
        /// </summary>
        private void SetSpansDefaultValue()
        {
            // Only four of the five title spans are cleared; the main grid title keeps its
            // initialized text.
            _spnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }

        /// <summary>
        /// Sets the grid order by.
        /// </summary>
        /// <param name="columnId">The column id.</param>
        /// <param name="sort">The sort.</param>
        private void SetGridOrderBy(string columnId, string sort)
        {
            // PackName_ASC is the fallback used when sort is empty or whitespace and columnId
            // matches no case.
            CreditPackSearchOrderParamDataContract defaultValue = CreditPackSearchOrderParamDataContract.PackName_ASC;
            if (!string.IsNullOrWhiteSpace(sort))
            {
                // On a successful parse the stored order is updated first, so the column toggle
                // below compares against the order the client sent. If parsing fails, TryParse
                // sets the local to the enum's default value and the stored order stays unchanged.
                if (Enum.TryParse(sort, out defaultValue))
                {
                    Model.SearchCriteria.Value.OrderParam.Value = defaultValue;
                }
            }

            // Each known column toggles between its ASC and DESC orders. If the stored order is
            // that column's ASC it becomes DESC, and any other stored order, including another
            // column's, gives ASC. For example, sort "Status_ASC" with columnId "Status" stores
            // Status_ASC and then flips it to Status_DESC.
            switch (columnId)
            {

                 case "Name":
                    defaultValue = (Model.SearchCriteria.Value.OrderParam.Value == CreditPackSearchOrderParamDataContract.PackName_ASC) ? CreditPackSearchOrderParamDataContract.PackName_DESC : CreditPackSearchOrderParamDataContract.PackName_ASC;
                    break;

                 case "Description":
                    defaultValue = (Model.SearchCriteria.Value.OrderParam.Value == CreditPackSearchOrderParamDataContract.Description_ASC) ? CreditPackSearchOrderParamDataContract.Description_DESC : CreditPackSearchOrderParamDataContract.Description_ASC;
                    break;

                 case "CreditsType":
                    defaultValue = (Model.SearchCriteria.Value.OrderParam.Value == CreditPackSearchOrderParamDataContract.CreditsType_ASC) ? CreditPackSearchOrderParamDataContract.CreditsType_DESC : CreditPackSearchOrderParamDataContract.CreditsType_ASC;
                    break;

                 case "NrCredits":
                    defaultValue = (Model.SearchCriteria.Value.OrderParam.Value == CreditPackSearchOrderParamDataContract.NrCredits_ASC) ? CreditPackSearchOrderParamDataContract.NrCredits_DESC : CreditPackSearchOrderParamDataContract.NrCredits_ASC;
                    break;

                 case "PackPrice":
                    defaultValue = (Model.SearchCriteria.Value.OrderParam.Value == CreditPackSearchOrderParamDataContract.PackPrice_ASC) ? CreditPackSearchOrderParamDataContract.PackPrice_DESC : CreditPackSearchOrderParamDataContract.PackPrice_ASC;
                    break;

                 case "StartDate":
                    defaultValue = (Model.SearchCriteria.Value.OrderParam.Value == CreditPackSearchOrderParamDataContract.StartDate_ASC) ? CreditPackSearchOrderParamDataContract.StartDate_DESC : CreditPackSearchOrderParamDataContract.StartDate_ASC;
                    break;

                 case "EndDate":
                    defaultValue = (Model.SearchCriteria.Value.OrderParam.Value == CreditPackSearchOrderParamDataContract.EndDate_ASC) ? CreditPackSearchOrderParamDataContract.EndDate_DESC : CreditPackSearchOrderParamDataContract.EndDate_ASC;
                    break;

                 case "NrDays":
                    defaultValue = (Model.SearchCriteria.Value.OrderParam.Value == CreditPackSearchOrderParamDataContract.NrDays_ASC) ? CreditPackSearchOrderParamDataContract.NrDays_DESC : CreditPackSearchOrderParamDataContract.NrDays_ASC;
                    break;

                 case "Status":
                    defaultValue = (Model.SearchCriteria.Value.OrderParam.Value == CreditPackSearchOrderParamDataContract.Status_ASC) ? CreditPackSearchOrderParamDataContract.Status_DESC : CreditPackSearchOrderParamDataContract.Status_ASC;
                    break;

                              }

            // For an unknown columnId no case runs, so the value written here is the parsed sort,
            // or PackName_ASC when sort was empty.
            Model.SearchCriteria.Value.OrderParam.Value = defaultValue;
        }
        /// <summary>
        /// Fills the query parameters.
        /// </summary>
        /// <param name="queryParameters">The query parameters.</param>
        private void FillQueryParameters(CreditPackSearchQueryParametersDataContract queryParameters)
        {
            // Criteria wrappers without a value leave the matching query field untouched, so a
            // missing criterion adds no filter.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // The quick-search words are wrapped in '%' on both sides so they match anywhere
                // in the field; for example "gold" becomes "%gold%".
                queryParameters.AllWords2Search = '%' + Model.SearchCriteria.Value.AllWords2Search.Value + '%';
            }

            // The advanced criteria are sent only while the advanced view is displayed; in the
            // quick view any stored advanced values are ignored. The nullable flag is read through
            // .Value.Value, so it must not be null here.
            if (Model.DisplayAdvancedParameters.Value.Value)
            {                
                if (Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue)
                {
                    // The one-or-more, exact-phrase and exclude terms are passed as typed, without
                    // the '%' wrapping used for the words, name and description fields.
                    queryParameters.OneOrMoreWords2Search = Model.SearchCriteria.Value.OneOrMoreWords2Search.Value;
                }
                                
                if (Model.SearchCriteria.Value.ExactPhrase2Search.HasValue)
                {
                    queryParameters.ExactPhrase2Search = Model.SearchCriteria.Value.ExactPhrase2Search.Value;
                }
                
                if (Model.SearchCriteria.Value.WordsToExclude2Search.HasValue)
                {
                    queryParameters.WordsToExclude2Search = Model.SearchCriteria.Value.WordsToExclude2Search.Value;
                }                
                
                if (Model.SearchCriteria.Value.PackName.HasValue)
                {
                    // The pack name and description get the same wildcard wrapping as the
                    // quick-search words, so they match as substrings.
                    queryParameters.PackName = '%' + Model.SearchCriteria.Value.PackName.Value + '%';
                }
                
                if (Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryParameters.Description = '%' + Model.SearchCriteria.Value.Description.Value + '%';
                }
                
                if (Model.SearchCriteria.Value.CreditsType.HasValue)
                {
                    queryParameters.CreditsType = Model.SearchCriteria.Value.CreditsType.Value;
                }
                
                // The lower and upper bounds are copied one by one, so a range can be open on
                // either side.
                if (Model.SearchCriteria.Value.NrCreditsLower.HasValue)
                {
                    queryParameters.NrCreditsLower = Model.SearchCriteria.Value.NrCreditsLower.Value;
                }
                
                if (Model.SearchCriteria.Value.NrCreditsUpper.HasValue)
                {
                    queryParameters.NrCreditsUpper = Model.SearchCriteria.Value.NrCreditsUpper.Value;
                }
                
                if (Model.SearchCriteria.Value.PackPrice.HasValue)
                {
                    queryParameters.PackPrice = Model.SearchCriteria.Value.PackPrice.Value;
                }
                
                if (Model.SearchCriteria.Value.StartDate.HasValue)
                {
                    queryParameters.StartDate = Model.SearchCriteria.Value.StartDate.Value;
                }
                
                if (Model.SearchCriteria.Value.EndDate.HasValue)
                {
                    queryParameters.EndDate = Model.SearchCriteria.Value.EndDate.Value;
                }
                
                if (Model.SearchCriteria.Value.NrDaysLower.HasValue)
                {
                    queryParameters.NrDaysLower = Model.SearchCriteria.Value.NrDaysLower.Value;
                }
                
                if (Model.SearchCriteria.Value.NrDaysUpper.HasValue)
                {
                    queryParameters.NrDaysUpper = Model.SearchCriteria.Value.NrDaysUpper.Value;
                }
                
                if (Model.SearchCriteria.Value.Status.HasValue)
                {
                    queryParameters.Status = Model.SearchCriteria.Value.Status.Value;
                }

            }

            // This runs after the advanced copy, so in a type-specific perspective the pack type
            // here replaces any CreditsType the user entered. The other perspectives leave the
            // type as the criteria set it.
            switch (Model.CurrentPerspective)
            {
                case CreditPackManagementPerspectiveEnum.TimestampPacks:
                    queryParameters.CreditsType = Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackTypeDataContract.TimestampCreditPack;
                    break;
				case CreditPackManagementPerspectiveEnum.FenlalioPacks:
                    queryParameters.CreditsType = Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackTypeDataContract.FenlalioCreditPack;
                    break;
				case CreditPackManagementPerspectiveEnum.GenericPacks:
                    queryParameters.CreditsType = Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackTypeDataContract.GenericCreditPack;
                    break;
            }

            // An index wrapper with HasValue passes its value through, including null, while a
            // wrapper without a value falls back to the default window. The start defaults to 1.
            if (Model.StartIndex.HasValue)
            {
                queryParameters.StartIdx = Model.StartIndex.Value == null ? null : (long?)Model.StartIndex.Value;
            }
            else
            {
                queryParameters.StartIdx = 1;
            }

            if (Model.EndIndex.HasValue)
            {
                queryParameters.EndIdx = Model.EndIndex.Value == null ? null : (long?)Model.EndIndex.Value;
            }
            else
            {
                // The default window end comes from the DefaultGridDatasourceSize app setting;
                // int.Parse throws if the setting is missing or is not an integer.
                queryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            // Without a stored order the service's DefaultOrder is requested.
            if (Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                queryParameters.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            }
            else
            {
                queryParameters.OrderParam = CreditPackSearchOrderParamDataContract.DefaultOrder;
            }
        }
        /// <summary>
        /// Performs the search.
        /// </summary>
        /// <param name="maintainPreviousValues">if set to <c>true</c> [maintain previous values].</param>
        private void PerformSearch(bool maintainPreviousValues)
        {
            // The service client is disposed when the block ends, after the result has been stored
            // in the Model.
            using (var service = new CreditsServiceClient())
            {
                 NodeBase<CreditPackSearchQueryResultSetModelValueNode> result = null;

                 // The last-modified perspective uses a separate service operation, but both
                 // branches build their query parameters through FillQueryParameters in the same
                 // way.
                 if (Model.CurrentPerspective == CreditPackManagementPerspectiveEnum.LastModifiedCreditPacks)
                 {
                     CreditPackLastModifiedRequestMessage req = new CreditPackLastModifiedRequestMessage(UserContext.CurrentUserContext);
                     req.QueryParameters = new CreditPackSearchQueryParametersDataContract();
                     FillQueryParameters(req.QueryParameters);
                     CreditPackLastModifiedResponseMessage resp = service.CreditPackLastModified(req);

                     result = CreditsModelsAdapter.Transform(null, resp.QueryResult);
                 }
                 else
                 {
                     CreditPackSearchRequestMessage req = new CreditPackSearchRequestMessage(UserContext.CurrentUserContext);
                     req.QueryParameters = new CreditPackSearchQueryParametersDataContract();
                     FillQueryParameters(req.QueryParameters);
                     CreditPackSearchResponseMessage resp = service.CreditPackSearch(req);

                     result = CreditsModelsAdapter.Transform(null, resp.QueryResult);
                 }

				// false replaces the grid data, which is used for new searches and re-sorts; true
				// appends the new window to rows already loaded, which is used when paging past
				// the loaded rows.
				if (!maintainPreviousValues)
                {
                     Model.MatchingResults.Value = result;
                }
                else
                {
                    // Appending needs MatchingResults.Value to exist from an earlier search.
                    Model.MatchingResults.Value.AddRange(result);
                }
            }
        }
        #endregion

        #region Internal Event Handlers

        /// <summary>
        /// Toggles the advanced search internal.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ToggleAdvancedSearchInternal()
        {
            // The stored flag is flipped and the widget rebuilt, which also clears the current
            // criteria, before the element is told which view to show and written out.
            Model.DisplayAdvancedParameters.Value = !Model.DisplayAdvancedParameters.Value;
            InitializeSearchWidgetFields();
            SetSearchWidgetElementsVisibility();
            _srchSearchCreditPacks.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            WriteSearchWidget();            
            // The widget HTML has already been written to the response, so no view result is
            // returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Resets the inputs internal.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ResetSearchInternal()
        {
            // Only the last-modified and all-packs perspectives have a reset; they rerun their
            // perspective action, which rebuilds the widget and the grid. For any other
            // perspective nothing is written and an empty result is returned.
            if (Model.CurrentPerspective == CreditPackManagementPerspectiveEnum.LastModifiedCreditPacks)
            {
                return ShowLastModifiedCreditPacksInternal();
            }
            
            if (Model.CurrentPerspective == CreditPackManagementPerspectiveEnum.AllCreditPacks)
            {
            	return ShowAllCreditPacksInternal();
            }
            
            return new EmptyResult();
        }

        /// <summary>
        /// Changes the paging style.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ChangePagingStyleInternal()
        {
            // Switching paging style always goes back to the first page, since page positions
            // differ between the two paginators.
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }           

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Goes to page internal.
        /// </summary>
        /// <param name="startIdx">The start idx.</param>
        /// <param name="endIdx">The end idx.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <returns></returns>
        protected override ActionResult MatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // More rows are fetched only when the requested page ends past the rows already
            // loaded. For example, with a setting of 100 and 100 rows loaded, a request with
            // endIdx 120 sets StartIndex to 101 and EndIndex to max(120, 100+100) = 200, and
            // appends rows 101 to 200.
            if (endIdx > this.Model.MatchingResults.Value.ChildNodesCount)
            {
                this.Model.StartIndex.Value = this.Model.EndIndex.Value + 1;
                int tempEndIndex = this.Model.EndIndex.Value.Value;
                this.Model.EndIndex.Value = Math.Max(endIdx, this.Model.EndIndex.Value.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));

                // The fetch is skipped when the window end did not grow, so the same rows are
                // never appended twice.
                if (tempEndIndex < this.Model.EndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }
            // The grid is re-rendered in both cases, either from the extended data or from rows
            // already loaded.
            RefreshMatchingResultsGrid(pageNumber);
            return new EmptyResult();
        }
        
        /// <summary>
        /// Sorts the list internal.
        /// </summary>
        /// <param name="columnId"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        protected override ActionResult MatchingResultsOrderByInternal(string columnId, string sort)
        {
            // The new order must be stored before the search, because FillQueryParameters reads
            // OrderParam from the criteria.
            SetGridOrderBy(columnId, sort);
            PerformSearch(false);
            // The grid stays on the current page after re-sorting; PageNumber.Value must hold a
            // value here.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }


        /// <summary>
        /// Shows all credit packs.
        /// </summary>
        /// <returns></returns>        
        protected override ActionResult ShowAllCreditPacksInternal()
        {
            // The perspective is set first, because both ResetSearchWidget (selector visibility)
            // and PerformSearch (operation and type filter) read it.
            Model.CurrentPerspective = CreditPackManagementPerspectiveEnum.AllCreditPacks;
            ResetSearchWidget();
            // Each perspective starts a new data window from row 1 to the configured size,
            // replacing earlier results.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            // Title spans are initialized after the grid is rendered and then cleared, so only the
            // main grid title carries text for this perspective.
            InitializeGridTitleFields();
            _spnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            WriteGridTitleFields();
            return new EmptyResult();
        }

        /// <summary>
        /// Shows last modified credit packs.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ShowLastModifiedCreditPacksInternal()
        {
            // Same sequence as all packs, but with this perspective PerformSearch calls the
            // last-modified operation and SetGridState turns off column ordering.
            Model.CurrentPerspective = CreditPackManagementPerspectiveEnum.LastModifiedCreditPacks;
            ResetSearchWidget();
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            InitializeGridTitleFields();
            _spnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            WriteGridTitleFields();
            return new EmptyResult();
        }

        /// <summary>
        /// Shows timestamp packs.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ShowTimestampPacksInternal()
        {
            // Selecting this perspective makes FillQueryParameters force the timestamp pack type
            // and hides the type selector.
            Model.CurrentPerspective = CreditPackManagementPerspectiveEnum.TimestampPacks;
            ResetSearchWidget();
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            InitializeGridTitleFields();
            _spnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            WriteGridTitleFields();
            return new EmptyResult();
        }

        /// <summary>
        /// Shows fenlalio packs.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ShowFenlalioPacksInternal()
        {
            // Same sequence as the other type-specific perspectives; only the forced pack type
            // differs.
            Model.CurrentPerspective = CreditPackManagementPerspectiveEnum.FenlalioPacks;
            ResetSearchWidget();
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            InitializeGridTitleFields();
            _spnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            WriteGridTitleFields();
            return new EmptyResult();
        }

        /// <summary>
        /// Shows generic packs.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ShowGenericPacksInternal()
        {
            // Same sequence again, with the generic pack type forced into the query.
            Model.CurrentPerspective = CreditPackManagementPerspectiveEnum.GenericPacks;
            ResetSearchWidget();
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            InitializeGridTitleFields();
            _spnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _spnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            WriteGridTitleFields();
            return new EmptyResult();
        }

		

        /// <summary>
        /// Advanced Search
        /// </summary>
        /// <returns></returns>
        protected override ActionResult AdvancedSearchInternal()
        {
            // The advanced view is switched on before searching, so FillQueryParameters includes
            // the advanced criteria.
            Model.DisplayAdvancedParameters.Value = true;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            // After initialization only the quick-search title is cleared, so the filtering-over
            // and advanced-search titles keep their default text.
            InitializeGridTitleFields();
            _spnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            WriteGridTitleFields();
            return new EmptyResult();
        }


        /// <summary>
        /// Quick Search
        /// </summary>
        /// <returns></returns>
        protected override ActionResult QuickSearchInternal()
        {
            // The quick view is switched off before searching, so only the quick-search words and
            // the perspective's type filter are sent.
            Model.DisplayAdvancedParameters.Value = false;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            InitializeGridTitleFields();
            _spnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            // The quick-search title's initialized text is used as a format string and filled with
            // the search words. InitializeGridTitleFields must run first so the text still holds
            // the template.
            _spnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Format(_spnQuickSearchTitle.Text.Value, Model.SearchCriteria.Value.AllWords2Search));
            WriteGridTitleFields();
            return new EmptyResult();
        }

        /// <summary>
        /// Handles the index internal event
        /// </summary>
        /// <returns></returns>        
        protected override ActionResult IndexInternal()
        {
            // The base result is returned unchanged; the four secondary title spans are cleared
            // afterwards, so the first page shows only the main grid title.
            ActionResult result = base.IndexInternal();
            SetSpansDefaultValue();
            return result;
        }

        #endregion
    }
}
