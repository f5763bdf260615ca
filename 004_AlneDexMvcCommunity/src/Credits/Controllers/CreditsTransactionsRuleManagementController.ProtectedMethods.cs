/*
 * Runs the search screen for credit transaction rules. It builds query parameters from the search
 * criteria in Model, calls the credits service, stores the results back in Model, and renders the
 * grid, the search widget or the title spans through writers from CreateHtmlTextWriter, so every
 * action returns EmptyResult. State is shared through Model (SearchCriteria,
 * DisplayAdvancedParameters, CurrentPerspective, StartIndex/EndIndex, PageNumber,
 * CurrentPagingStyle) and through the underscore-prefixed element fields. Order matters: the
 * perspective must be set before the widget is reset or a search runs, because both read it, and a
 * search must finish before the grid is re-rendered so the grid shows the new rows.
 */
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Credits.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Credits;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;using System.Resources;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;using Fenlalio.CommonLibrary.Services.Contracts.Common;using Fenlalio.CommonLibrary.Services.Contracts.Identity;using Fenlalio.CommonLibrary.Common;
using System.Web.UI;using Fenlalio.CommonLibrary.DocumentsManager;using System.ServiceModel.Channels;using System.Xml;using Fenlalio.CommonLibrary.MvcLib.ViewElements;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;using System.Collections.Generic;using System.Configuration;
using AlneDex.ReferenceData.Mvc.Client;using AlneDex.Mvc.Community.Common;using AlneDex.Services.Community.Contracts.Common;using Fenlalio.CommonLibrary.MvcLib.Extensions;

using System.Linq;
using System.Web;
namespace AlneDex.Mvc.Community.Credits.Controllers
{
	/// <summary>
	/// CreditsTransactionsRuleManagement controller.
	/// </summary>
	public class CreditsTransactionsRuleManagementController : AlneDex.Mvc.Community.Credits.Controllers.Generated.CreditsTransactionsRuleManagementControllerGenerated
	{
        #region Protected methods

        #region InitModel

        /// <summary>
        /// Attaches a new criteria contract to the init request and fills it with
        /// FillQueryParameters, so the first load uses the same filters, index window and ordering
        /// as later searches. Model.SearchCriteria.Value and DisplayAdvancedParameters must already
        /// hold values, because FillQueryParameters reads both without null checks.
        /// </summary>
        protected override void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Credits.InitCreditsTransactionsRuleManagementModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            req.InitialSearchCriteria = new CreditsTransactionsRuleSearchQueryParametersDataContract();

            //HTML DATA
            FillQueryParameters(req.InitialSearchCriteria);
        }

        /// <summary>
        /// Adds nothing beyond the base mapping of the init response.
        /// </summary>
        protected override void FillModel(AlneDex.Services.Community.Contracts.Credits.InitCreditsTransactionsRuleManagementModelResponseMessage resp)
        {
            base.FillModel(resp);
        }

        #endregion

        #region Fields initialization

        

        #region Search fields

        /// <summary>
        /// Replaces SearchCriteria with a new empty model before rebuilding each widget element, so
        /// anything the user typed is discarded. It is reached from ResetSearchWidget and
        /// ToggleAdvancedSearchInternal, and in both it runs before
        /// SetSearchWidgetElementsVisibility.
        /// </summary>
        private void InitializeSearchWidgetFields()
        {
            Model.SearchCriteria.Value = new CreditsTransactionsRuleSearchQueryParametersModel();
            InitializeAllWords2SearchElement();
            InitializeAllWords2SearchAdvancedElement();
            InitializeExactPhrase2SearchElement();
            InitializeOneOrMoreWords2SearchElement();
            InitializeWordsToExclude2SearchElement();
            InitializeCreditTransactionRuleEventElement();
            InitializeCreditsTypeElement();
            InitializeNrCreditsLowerElement();
            InitializeNrCreditsUpperElement();
            InitializeLastModifiedFromElement();
            InitializeLastModifiedToElement();
            InitializeStateElement();
            InitializeTransactionTypeElement();
            InitializeNoChargeElement();
            InitializeGoButtonElement();
            InitializeSearchButtonElement();
            InitializeCollapseFieldsElement();
            InitializeAdvancedSearchElement();
            InitializeSearchCreditsTransactionsRuleElement();
        }

        /// <summary>
        /// Gives the checkbox and its label the same flag so they always appear or disappear
        /// together; the flag comes from GetNoChargeElementVisibility.
        /// </summary>
        private void SetNoChargeElementVisibility()
        {
            var visibility = GetNoChargeElementVisibility();
            _chkNoCharge.IsVisible = new BooleanValueWrapper(visibility);
            _chkNoCharge.AssociatedLabel.IsVisible = new BooleanValueWrapper(visibility);
        }

        /// <summary>
        /// The credits type selector is hidden in the Active and Inactive perspectives and shown in
        /// any other, such as All or LastModified. The no-charge checkbox visibility is then
        /// recomputed from the advanced flag and the selected transaction type.
        /// </summary>
        private void SetSearchWidgetElementsVisibility()
        {
            switch(Model.CurrentPerspective)
            {
                case CreditsTransactionsRuleManagementPerspectiveEnum.ActiveCreditsTransactionRules:
                case CreditsTransactionsRuleManagementPerspectiveEnum.InactiveCreditsTransactionRules:
                    _selCreditsType.IsVisible = new BooleanValueWrapper(false);
                    _selCreditsType.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
                    break;
                default:
                    _selCreditsType.IsVisible = BooleanValueWrapper.TRUE;
                    _selCreditsType.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                    break;
            }

            SetNoChargeElementVisibility();
        }

        #endregion

        #region Grid title fields

        /// <summary>
        /// Builds the five title spans. Callers then blank the texts they don't want and call
        /// WriteGridTitleFields.
        /// </summary>
        private void InitializeGridTitleFields()
        {
            InitializeGridTitleElement();
            InitializeFilteringOverElement();
            InitializeQuickSearchTitleElement();
            InitializeAdvancedSearchTitleElement();
            InitializeGridTitleEndElement();
        }

        #endregion

        #region Rendering

        /// <summary>
        /// Renders the spans into one writer in a fixed order: the filtering-over span comes before
        /// the grid title, which differs from the order in which they are initialized.
        /// </summary>
        private void WriteGridTitleFields()
        {
            using(var writer = CreateHtmlTextWriter())
            {
                _spnFilteringOver.Render(writer);
                _spnGridTitle.Render(writer);
                _spnQuickSearchTitle.Render(writer);
                _spnAdvancedSearchTitle.Render(writer);
                _spnGridTitleEnd.Render(writer);
            }
        }

        /// <summary>
        /// Renders only the composite search element. Callers set ShowAdvancedSearch before calling
        /// this so the widget renders in the right mode.
        /// </summary>
        private void WriteSearchWidget()
        {
            using(var writer = CreateHtmlTextWriter())
            {
                _srchSearchCreditsTransactionsRule.Render(writer);
            }
        }

        #endregion

        #endregion

        #region Fields initialization

        

        /// <summary>
        /// After the base initialization, the advanced-search flag is copied onto the widget only
        /// when one is stored; with null the widget keeps whatever the initialization gave it.
        /// SetGridState then applies the paging style, the current page and the column sorting
        /// rules.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            if (Model.DisplayAdvancedParameters.Value != null)
            {
                _srchSearchCreditsTransactionsRule.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            }

            SetGridState();
        }

        #endregion

        #region Service calls

        #region External call semi-generic methods

        /// <summary>
        /// Rebuilds the form, the paging link and the grid from the current model and renders only
        /// the grid. PageNumber is stored before InitializeMatchingResultsElement and SetGridState,
        /// so SetGridState moves the paginator to the requested page.
        /// </summary>
        private void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            InitializeMainFormElement();
            Model.PageNumber.Value = pageNumber;
            InitializeLinkChangePagingStyleElement();
            InitializeMatchingResultsElement();
            SetGridState();

            using(var writer = CreateHtmlTextWriter())
            {
                _grdMatchingResults.Render(writer);
            }
        }

        /// <summary>
        /// Handles the no-charge checkbox alone: it is rebuilt, its visibility is recomputed, and
        /// the label is rendered before the checkbox.
        /// </summary>
        private void RefreshNoChargeElement()
        {
            InitializeNoChargeElement();
            SetNoChargeElementVisibility();

            using(var writer = CreateHtmlTextWriter())
            {
                _chkNoCharge.AssociatedLabel.Render(writer);
                _chkNoCharge.Render(writer);
            }
        }

        /// <summary>
        /// Works like the advanced toggle, except that it forces quick-search mode. Every
        /// perspective switch therefore starts from empty criteria with the advanced panel closed.
        /// </summary>
        private void ResetSearchWidget()
        {
            InitializeSearchWidgetFields();
            SetSearchWidgetElementsVisibility();
            Model.DisplayAdvancedParameters.Value = false;
            _srchSearchCreditsTransactionsRule.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            WriteSearchWidget();
        }

        #endregion

        #region Processing after calling services

        /// <summary>
        /// Returns true only when advanced mode is on and
        /// UpdateNoChargeElementSelectedTransactionType is Debit. For example, advanced on with
        /// Credit selected gives false, and advanced off with Debit selected also gives false.
        /// DisplayAdvancedParameters must be non-null, because it is read through .Value.Value.
        /// </summary>
        private bool GetNoChargeElementVisibility()
        {
            if(Model.DisplayAdvancedParameters.Value.Value)
            {
                if(UpdateNoChargeElementSelectedTransactionType != null)
                {
                    if(UpdateNoChargeElementSelectedTransactionType.Value == CreditsTransactionsRuleTransactionTypeDataContract.Debit)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A stored paging style of 0 selects Connected; any other value, including null, selects
        /// Disconnected. The page number is applied only when one is stored and the grid has an
        /// active paginator.
        /// </summary>
        private void SetGridState()
        {
            if(Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                _grdMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.Connected);
            }
            else
            {
                _grdMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.Disconnected);
            }

            if(Model.PageNumber.Value != null)
            {
                if(_grdMatchingResults.ActivePaginator != null)
                _grdMatchingResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }

            // In the LastModified perspective every header column loses its order-by control, so
            // that list cannot be re-sorted from the grid.
            if(Model.CurrentPerspective == CreditsTransactionsRuleManagementPerspectiveEnum.LastModifiedCreditsTransactionRules)
            {
                foreach(var column in _grdMatchingResults.HeaderColumns)
                {
                    column.DisplayOrderBy = false;
                }
            }
        }

        /// <summary>
        /// Blanks four of the title spans but leaves _spnGridTitle as it is; IndexInternal calls
        /// this after the base page setup.
        /// </summary>
        private void SetSpansDefaultValue()
        {
            _spnFilteringOver.Text = new StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new StringValueWrapper();
            _spnQuickSearchTitle.Text = new StringValueWrapper();
            _spnGridTitleEnd.Text = new StringValueWrapper();
        }

        #endregion

        #region Semi-generic methods

        /// <summary>
        /// A non-blank sort string that names an enum member is first stored as the current order.
        /// A known column id then toggles that column: if the current order is its ASC value the
        /// result is DESC, otherwise ASC. For example, sort "EventASC" with column "Event" gives
        /// EventDESC, and a null current order gives EventASC. A non-blank sort that fails to parse
        /// leaves columnOrder at the enum's default value, because TryParse overwrites its out
        /// argument. With an unknown column id, columnOrder is written back unchanged.
        /// </summary>
        private void SetGridOrderBy(string columnId, string sort)
        {
            CreditsTransactionsRuleSearchOrderParamDataContract columnOrder = CreditsTransactionsRuleSearchOrderParamDataContract.LastModifiedDESC;
            
            if (!string.IsNullOrWhiteSpace(sort)
                && Enum.TryParse(sort, out columnOrder))
            {
                Model.SearchCriteria.Value.OrderParam.Value = columnOrder;
            }

            switch(columnId)
            {
				
				#region Active columns

				case "Event":
					columnOrder = Model.SearchCriteria.Value.OrderParam.Value == CreditsTransactionsRuleSearchOrderParamDataContract.EventASC ? CreditsTransactionsRuleSearchOrderParamDataContract.EventDESC : CreditsTransactionsRuleSearchOrderParamDataContract.EventASC;
					break;

				case "TransactionType":
					columnOrder = Model.SearchCriteria.Value.OrderParam.Value == CreditsTransactionsRuleSearchOrderParamDataContract.TransactionTypeASC ? CreditsTransactionsRuleSearchOrderParamDataContract.TransactionTypeDESC : CreditsTransactionsRuleSearchOrderParamDataContract.TransactionTypeASC;
					break;

				case "CreditsType":
					columnOrder = Model.SearchCriteria.Value.OrderParam.Value == CreditsTransactionsRuleSearchOrderParamDataContract.CreditsTypeASC ? CreditsTransactionsRuleSearchOrderParamDataContract.CreditsTypeDESC : CreditsTransactionsRuleSearchOrderParamDataContract.CreditsTypeASC;
					break;

				case "NrCredits":
					columnOrder = Model.SearchCriteria.Value.OrderParam.Value == CreditsTransactionsRuleSearchOrderParamDataContract.NrCreditsASC ? CreditsTransactionsRuleSearchOrderParamDataContract.NrCreditsDESC : CreditsTransactionsRuleSearchOrderParamDataContract.NrCreditsASC;
					break;

				case "LastModified":
					columnOrder = Model.SearchCriteria.Value.OrderParam.Value == CreditsTransactionsRuleSearchOrderParamDataContract.LastModifiedASC ? CreditsTransactionsRuleSearchOrderParamDataContract.LastModifiedDESC : CreditsTransactionsRuleSearchOrderParamDataContract.LastModifiedASC;
					break;

				case "State":
					columnOrder = Model.SearchCriteria.Value.OrderParam.Value == CreditsTransactionsRuleSearchOrderParamDataContract.StateASC ? CreditsTransactionsRuleSearchOrderParamDataContract.StateDESC : CreditsTransactionsRuleSearchOrderParamDataContract.StateASC;
					break;
				#endregion

				default:
					break;
            }

            Model.SearchCriteria.Value.OrderParam.Value = columnOrder;
        }

		/// <summary>
		/// Fills the query parameters required for search operations.
		/// </summary>
		/// <param name="queryParameters">The data contract for the query parameters.</param>
		private void FillQueryParameters(CreditsTransactionsRuleSearchQueryParametersDataContract queryParameters)
		{
			#region Controller initialized query parameters

			#region Always sent search criteria

            // Quick-search words are sent in every mode, wrapped in '%' on both sides, so "gold"
            // becomes "%gold%". The stored criteria keep the unwrapped text.
            if(Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryParameters.AllWords2Search = '%' +  Model.SearchCriteria.Value.AllWords2Search.Value + '%';
            }

			#endregion

			#region Send advanced filters only if advanced search is selected

			// Advanced filters are sent only in advanced mode, so values left in hidden fields
			// don't narrow a quick search. Among them only the event text gets the '%' wrapping;
			// the other word fields are passed as typed.
			if (Model.DisplayAdvancedParameters.Value.Value)
			{
				if (Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue) { queryParameters.OneOrMoreWords2Search = Model.SearchCriteria.Value.OneOrMoreWords2Search.Value; }
				if (Model.SearchCriteria.Value.ExactPhrase2Search.HasValue) { queryParameters.ExactPhrase2Search = Model.SearchCriteria.Value.ExactPhrase2Search.Value; }
				if (Model.SearchCriteria.Value.WordsToExclude2Search.HasValue) { queryParameters.WordsToExclude2Search = Model.SearchCriteria.Value.WordsToExclude2Search.Value; }
                if(Model.SearchCriteria.Value.CreditTransactionRuleEvent.HasValue) { queryParameters.CreditTransactionRuleEvent = '%' +  Model.SearchCriteria.Value.CreditTransactionRuleEvent.Value + '%'; }
				if (Model.SearchCriteria.Value.CreditsType.HasValue) { queryParameters.CreditsType = Model.SearchCriteria.Value.CreditsType.Value; }
				if (Model.SearchCriteria.Value.NrCreditsLower.HasValue) { queryParameters.NrCreditsLower = Model.SearchCriteria.Value.NrCreditsLower.Value; }
				if (Model.SearchCriteria.Value.NrCreditsUpper.HasValue) { queryParameters.NrCreditsUpper = Model.SearchCriteria.Value.NrCreditsUpper.Value; }
				if (Model.SearchCriteria.Value.LastModifiedFrom.HasValue) { queryParameters.LastModifiedFrom = Model.SearchCriteria.Value.LastModifiedFrom.Value; }
				if (Model.SearchCriteria.Value.LastModifiedTo.HasValue) { queryParameters.LastModifiedTo = Model.SearchCriteria.Value.LastModifiedTo.Value; }
				if (Model.SearchCriteria.Value.State.HasValue) { queryParameters.State = Model.SearchCriteria.Value.State.Value; }
				if (Model.SearchCriteria.Value.TransactionType.HasValue) 
				{ 
					queryParameters.TransactionType = Model.SearchCriteria.Value.TransactionType.Value;

					// NoCharge is sent only when the transaction type is Debit. This matches the
					// rule under which the checkbox is visible.
					if(queryParameters.TransactionType == CreditsTransactionsRuleTransactionTypeDataContract.Debit && Model.SearchCriteria.Value.NoCharge.HasValue)
					{
						queryParameters.NoCharge = Model.SearchCriteria.Value.NoCharge.Value;
					}
				}
			}

			#endregion

			#endregion

			// The Active and Inactive perspectives force State and overwrite any State chosen in
			// the advanced filters. All and LastModified leave it as it is.
			switch(Model.CurrentPerspective)
			{
                case CreditsTransactionsRuleManagementPerspectiveEnum.ActiveCreditsTransactionRules:
                    queryParameters.State = BaseStateDataContract.Active;
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.InactiveCreditsTransactionRules:
                    queryParameters.State = BaseStateDataContract.Inactive;
                    break;

            }


            // Without a stored window the query starts at index 1 and ends at the
            // DefaultGridDatasourceSize app setting. int.Parse throws if that setting is missing
            // or not numeric.
            if (Model.StartIndex.HasValue)
            {
                queryParameters.StartIdx = Model.StartIndex.HasValue ? (long?)Model.StartIndex.Value : null;
            }
            else
            {
                queryParameters.StartIdx = 1;
            }

            if (Model.EndIndex.HasValue)
            {
                queryParameters.EndIdx = Model.EndIndex.HasValue ? (long?)Model.EndIndex.Value : null;
            }
            else
            {
                queryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            // Without a stored order the results are sorted by LastModified descending.
            if(Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                queryParameters.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            }
            else
            {
                queryParameters.OrderParam = CreditsTransactionsRuleSearchOrderParamDataContract.LastModifiedDESC;
            }
        }

        /// <summary>
        /// Opens a service client for this call only and disposes it when the call ends. The
        /// request carries the current user context and criteria built by FillQueryParameters. With
        /// maintainPreviousValues false the results replace Model.MatchingResults; with true they
        /// are appended after the rows already loaded, which is how MatchingResultsGoToPageInternal
        /// loads further blocks.
        /// </summary>
        private void PerformSearch(bool maintainPreviousValues)
        {
            using (var CreditsServiceClient = new CreditsServiceClient())
            {
                NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode> matchingResults = null;
                var request = new CreditsTransactionsRuleSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new CreditsTransactionsRuleSearchQueryParametersDataContract();
                FillQueryParameters(request.QueryParameters);
                var response = CreditsServiceClient.CreditsTransactionsRuleSearch(request);

                matchingResults = CreditsModelsAdapter.Transform(null, response.QueryResult);

                if (!maintainPreviousValues)
                {
                    Model.MatchingResults.Value = matchingResults;
                }
                else
                {
                    Model.MatchingResults.Value.AddRange(matchingResults);
				}
            }
        }

        #endregion

        #endregion

        #region Actions

        #region User interface

        /// <summary>
        /// Flips the stored advanced flag, clears the criteria and re-renders only the widget. The
        /// grid is not searched again, so the shown results stay until the next search.
        /// </summary>
        protected override ActionResult ToggleAdvancedSearchInternal()
        {
            Model.DisplayAdvancedParameters.Value = !Model.DisplayAdvancedParameters.Value;
            InitializeSearchWidgetFields();
            SetSearchWidgetElementsVisibility();
            _srchSearchCreditsTransactionsRule.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Returns to page 0 and swaps the stored style: 0 becomes 1 (Disconnected in
        /// SetGridState), and 1 or null becomes 0 (Connected). The grid is then re-rendered without
        /// a new search.
        /// </summary>
        protected override ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            if((Model.CurrentPagingStyle.Value == 0) && (Model.CurrentPagingStyle.Value != null))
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

        #endregion

        #region Search widget

        /// <summary>
        /// Runs the action of the current perspective again, which clears the widget, resets the
        /// index window, searches and re-renders everything. An unrecognized perspective writes
        /// nothing.
        /// </summary>
        protected override ActionResult ResetSearchInternal()
        {
            switch(Model.CurrentPerspective)
            {
                case CreditsTransactionsRuleManagementPerspectiveEnum.ActiveCreditsTransactionRules:
					return ShowActiveCreditsTransactionRulesInternal();
                case CreditsTransactionsRuleManagementPerspectiveEnum.AllCreditsTransactionRules:
					return ShowAllCreditsTransactionRulesInternal();
                case CreditsTransactionsRuleManagementPerspectiveEnum.InactiveCreditsTransactionRules:
					return ShowInactiveCreditsTransactionRulesInternal();
                case CreditsTransactionsRuleManagementPerspectiveEnum.LastModifiedCreditsTransactionRules:
					return ShowLastModifiedCreditsTransactionRulesInternal();
                default:
                    return new EmptyResult();
            }
        }

        #endregion

        #region Matching results

        /// <summary>
        /// Loads results lazily. When the requested end lies beyond the loaded rows, the window
        /// moves on: StartIndex becomes the old EndIndex + 1, and EndIndex becomes the larger of
        /// endIdx and the old end plus one block. For example, with a block of 50 and rows 1..50
        /// loaded, endIdx 60 gives StartIndex 51 and EndIndex max(60, 100) = 100, and rows 51..100
        /// are appended. The fetch runs only if the new end exceeds the old one.
        /// </summary>
        protected override ActionResult MatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if(endIdx > Model.MatchingResults.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                int itemsToGet = Model.EndIndex.Value.Value;                
                Model.EndIndex.Value = Math.Max(endIdx, Model.EndIndex.Value.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));
                if(itemsToGet < Model.EndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
                


            }

            RefreshMatchingResultsGrid(pageNumber);
            return new EmptyResult();
        }

        /// <summary>
        /// Applies the new ordering and replaces the results with a fresh search. The search reuses
        /// the stored StartIndex/EndIndex window, and the grid is re-rendered at the stored page,
        /// which must be non-null.
        /// </summary>
        protected override ActionResult MatchingResultsOrderByInternal(string columnId, string sort)
        {
            SetGridOrderBy(columnId, sort);
            PerformSearch(false);
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        #endregion

        #region Perspectives

		/// <summary>
		/// The perspective is set first because ResetSearchWidget and FillQueryParameters both read
		/// it. The window then returns to the first block, the results are replaced, the grid is
		/// rendered at page 0, and the titles are built with every span except the grid title
		/// blanked. The other three perspective actions follow the same steps.
		/// </summary>
		protected override ActionResult ShowAllCreditsTransactionRulesInternal()
		{
            Model.CurrentPerspective = CreditsTransactionsRuleManagementPerspectiveEnum.AllCreditsTransactionRules;

            ResetSearchWidget();

            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            InitializeGridTitleFields();
            _spnFilteringOver.Text = new StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new StringValueWrapper();
            _spnQuickSearchTitle.Text = new StringValueWrapper();
            _spnGridTitleEnd.Text = new StringValueWrapper();

            WriteGridTitleFields();
            return new EmptyResult();
		}

		/// <summary>
		/// Same flow for the LastModified perspective; SetGridState then turns off column sorting
		/// on the grid.
		/// </summary>
		protected override ActionResult ShowLastModifiedCreditsTransactionRulesInternal()
		{
            Model.CurrentPerspective = CreditsTransactionsRuleManagementPerspectiveEnum.LastModifiedCreditsTransactionRules;

            ResetSearchWidget();

            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            InitializeGridTitleFields();
            _spnFilteringOver.Text = new StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new StringValueWrapper();
            _spnQuickSearchTitle.Text = new StringValueWrapper();
            _spnGridTitleEnd.Text = new StringValueWrapper();

            WriteGridTitleFields();
            return new EmptyResult();
		}

		/// <summary>
		/// Same flow for the Active perspective; FillQueryParameters forces State to Active, and
		/// the credits type selector is hidden.
		/// </summary>
		protected override ActionResult ShowActiveCreditsTransactionRulesInternal()
		{
            Model.CurrentPerspective = CreditsTransactionsRuleManagementPerspectiveEnum.ActiveCreditsTransactionRules;

            ResetSearchWidget();

            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            InitializeGridTitleFields();
            _spnFilteringOver.Text = new StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new StringValueWrapper();
            _spnQuickSearchTitle.Text = new StringValueWrapper();
            _spnGridTitleEnd.Text = new StringValueWrapper();

            WriteGridTitleFields();
            return new EmptyResult();
		}

		/// <summary>
		/// Same flow for the Inactive perspective; FillQueryParameters forces State to Inactive,
		/// and the credits type selector is hidden.
		/// </summary>
		protected override ActionResult ShowInactiveCreditsTransactionRulesInternal()
		{
            Model.CurrentPerspective = CreditsTransactionsRuleManagementPerspectiveEnum.InactiveCreditsTransactionRules;

            ResetSearchWidget();

            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            InitializeGridTitleFields();
            _spnFilteringOver.Text = new StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new StringValueWrapper();
            _spnQuickSearchTitle.Text = new StringValueWrapper();
            _spnGridTitleEnd.Text = new StringValueWrapper();

            WriteGridTitleFields();
            return new EmptyResult();
		}

        #endregion

        #region Search methods

        /// <summary>
        /// Forces advanced mode so all advanced filters are sent, searches from the first block,
        /// and blanks only the quick-search title. The other titles keep the text they were
        /// initialized with.
        /// </summary>
        protected override ActionResult AdvancedSearchInternal()
        {
            Model.DisplayAdvancedParameters.Value = true;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            InitializeGridTitleFields();
            _spnQuickSearchTitle.Text = new StringValueWrapper();

            WriteGridTitleFields();
            return new EmptyResult();
        }

        /// <summary>
        /// Forces quick mode, so apart from the perspective's State, the window and the ordering,
        /// only the quick-search words reach the query. The quick-search span's initialized text is
        /// used as a composite format string, and the AllWords2Search wrapper object is passed as
        /// its argument, so it is formatted through its ToString.
        /// </summary>
        protected override ActionResult QuickSearchInternal()
        {
            Model.DisplayAdvancedParameters.Value = false;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            InitializeGridTitleFields();
            _spnAdvancedSearchTitle.Text = new StringValueWrapper();
            _spnQuickSearchTitle.Text = new StringValueWrapper(string.Format(_spnQuickSearchTitle.Text.Value, Model.SearchCriteria.Value.AllWords2Search));

            WriteGridTitleFields();
            return new EmptyResult();
        }

        #endregion

        #region External calls

        /// <summary>
        /// Re-renders just the no-charge checkbox and its label, for example after the transaction
        /// type changes.
        /// </summary>
        protected override ActionResult UpdateNoChargeElementInternal()
        {
            RefreshNoChargeElement();
            return new EmptyResult();
        }

        #endregion

        #region Default methods

        /// <summary>
        /// Keeps the base result and then blanks the title spans, so the first page shows them
        /// empty until a search or perspective action fills them.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            var result = base.IndexInternal();

            // Populate spans with empty strings
            SetSpansDefaultValue();

            return result;
        }

        #endregion

        #endregion

        #endregion
    }
}
