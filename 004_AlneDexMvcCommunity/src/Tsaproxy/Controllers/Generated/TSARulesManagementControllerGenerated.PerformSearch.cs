/*
 * Runs TSA rule searches for the management screen and writes parts of the page straight into the
 * HTTP response. PerformSearch builds a request carrying the current user context, lets
 * FillQueryParameters copy the model's criteria, paging and perspective into it, and calls the
 * Tsaproxy service only when ValidateSearchParameters accepts those parameters; the result is
 * passed through TsaproxyModelsAdapter into Model.MatchingResult. PerformCustomSearch instead runs
 * the selected folder's stored query through the Querybuilder service, one page at a time. The
 * Refresh and Write methods render view elements to the response output, and the Refresh methods
 * call InitializeFieldsPartial first so the form exists. The private getters at the end return
 * fixed flags or existing text box elements.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Theming;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
	{
        #region  Public methods

        /// <summary>
        /// When mantainPreviousValues is false the adapter gets null as its first argument; when
        /// true it gets the current MatchingResult value. Either way the model's MatchingResult is
        /// replaced by whatever the adapter returns.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so SearchExecuted is true even when validation rejects the
            // parameters and MatchingResult keeps its previous value.
            Model.SearchExecuted.Value = true;

            // The using block disposes the client once the call finishes, including when the
            // service call throws.
            using (AlneDex.Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient tsaproxyServiceClient = new AlneDex.Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient()) //Disposes the WCF Channel
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchQueryResultSetDataContract> QueryResult = null;

                AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchRequestMessage tsaruleindexedsearchRequestMessage = new AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                tsaruleindexedsearchRequestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchQueryParametersDataContract();

                // Must run before validation, because ValidateSearchParameters is given this same
                // filled parameter object.
                FillQueryParameters(tsaruleindexedsearchRequestMessage.QueryParameters);

                if (ValidateSearchParameters(tsaruleindexedsearchRequestMessage.QueryParameters))
                {
                    // Request to SOA system
                    AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchResponseMessage tsaruleindexedsearchResponseMessage = tsaproxyServiceClient.TSARuleIndexedSearch(tsaruleindexedsearchRequestMessage);
                    QueryResult = tsaruleindexedsearchResponseMessage.QueryResult;
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = TsaproxyModelsAdapter.Transform(null, QueryResult);
                    }
                    else
                    {
                        Model.MatchingResult.Value = TsaproxyModelsAdapter.Transform(Model.MatchingResult.Value, QueryResult);
                    }

                }
            }
        }

        /// <summary>
        /// Expects SelectedFolder to hold a query with result columns and SQL text. Unlike
        /// FillQueryParameters, this method has no paging defaults, so reading .Value on a null
        /// StartIndex or EndIndex throws InvalidOperationException.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The folder's columns are stored in the model first because the request columns and
            // the custom grid are built from CustomQueryColumns.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient querybuilderServiceClient = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage executeQuery = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                executeQuery.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                executeQuery.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is requested with the same start and end indexes that the model uses for
                // the standard grid.
                executeQuery.HasPagingLogic = true;
                executeQuery.StartIndex = Model.StartIndex.Value.Value;
                executeQuery.EndIndex = Model.EndIndex.Value.Value;


                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage executeQueryResponse = querybuilderServiceClient.ExecuteQuery(executeQuery);

                // The model's existing CustomQueryResult value is handed to the adapter with the
                // service result, and nothing is assigned back to the model here.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, executeQueryResponse.QueryResult);
            }
        }

	    #endregion
	    #region Partial methods


        /// <summary>
        /// If SimpleSearchMinCharacters is zero or negative, this always returns true. With a
        /// minimum of 3: advanced mode with "ab" fails and advanced mode with no words passes,
        /// while simple mode fails with no words and passes with "abc". The length check uses the
        /// untrimmed text.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // Advanced mode counts only when DisplayAdvancedParams is set and true. The free
                // text may be empty, but if given it must reach the minimum length.
                if ((Model.DisplayAdvancedParams.Value.HasValue && Model.DisplayAdvancedParams.Value.Value) && (Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
                else if (!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Free text is always copied. The field filters apply only when a folder is selected or
        /// the advanced parameters are shown. State is set only for the Active and Inactive
        /// perspectives, and other perspectives leave it untouched.
        /// </summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }


            // The field filters are skipped in simple search, so stale advanced values are not
            // sent.
            if ((Model.SelectedFolder.HasValue) || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value == true))
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    // The trimmed value is wrapped in percent signs, so " abc " becomes "%abc%".
                    // The same rule applies to Provider and EventUniqueId.
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }

                if (Model.SearchCriteria.Value.Provider.HasValue)
                {
                    queryPrms.Provider = string.Format("%{0}%", Model.SearchCriteria.Value.Provider.Value.Trim());
                }

                if (Model.SearchCriteria.Value.EventUniqueId.HasValue)
                {
                    queryPrms.EventUniqueId = string.Format("%{0}%", Model.SearchCriteria.Value.EventUniqueId.Value.Trim());
                }

            }

            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            switch (Model.CurrentPerspective)
            {
                case TSARulesManagementPerspectiveEnum.Active:
                    queryPrms.State = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)BaseStateDataContract.Active;
                    break;

                case TSARulesManagementPerspectiveEnum.Inactive:
                    queryPrms.State = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)BaseStateDataContract.Inactive;
                    break;
            }

            // Paging falls back to the first row and a page size from configuration. For example,
            // with DefaultGridPageSize set to 20, the first request covers rows 1 to 20.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value;

            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }
            else
            {
                // Int32.Parse throws if the DefaultGridPageSize setting is missing or not a
                // number.
                queryPrms.EndIdx = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Stores the requested page, applies the grid state and writes only the grid title and the
        /// result grid to the response, so a partial refresh replaces just that region.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            
			// Ensures the form element tree has been built before the grid state is applied and
			// the grid is rendered.
			InitializeFieldsPartial();
			SetGridState();
            


            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter); 
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
            
            }
        }

        /// <summary>
        /// Same steps as RefreshMatchingResultsGrid, but it applies the custom search grid state
        /// and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            
			InitializeFieldsPartial();
			SetCustomSearchGridState();
            


            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(htmlWriter);
            
            }
        }

		/// <summary>
		/// Applies the model's advanced-mode flag to the widget before rendering it, so the written
		/// markup shows the current mode.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
            UpdateSearchWidget();
		    WriteSearchWidget();
		}

		public virtual void UpdateSearchWidget()
		{
			// Reading .Value on a null DisplayAdvancedParams throws, so the flag must be set
			// before this is called.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (Model.DisplayAdvancedParams.Value.Value);
			}

		/// <summary>
		/// Builds the form only on the first call, and later calls reuse the existing element tree.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
                    InitializeMainTableRowMiddleCell1FormElement();
            }
		/// <summary>
		/// Requires the form to exist already, for example after InitializeFieldsPartial; otherwise
		/// the Render call dereferences a null field.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
            }
			}

		public virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
            }
        }
		#endregion


        #region Perspective elements logic

        /// <summary>
        /// The search perspective selection is the same value as the perspective folders selection.
        /// </summary>
        private PerpectiveFoldersEnum? GetSearchPerspectiveSelectedItem()
        {
            return GetPerpectiveFoldersSelectedItem();
        }

		#endregion


        #region Folders logic

        /// <summary>
        /// Only the label is wrapped, and folderName does not affect the result.
        /// </summary>
        private static IValueWrapper<string> CreateFolderItemWrapper(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        #endregion

        #region Printed elements logic

        /// <summary>
        /// Returns the simple-mode free text box.
        /// </summary>
        private MVCViewElement GetPrintedAllWords2SearchElement()
        {
            return _txtAllWords2Search;
        }

        /// <summary>
        /// Returns the advanced-mode free text box, a separate element from the simple-mode one.
        /// </summary>
        private MVCViewElement GetPrintedAllWords2SearchAdvancedElement()
        {
            return _txtAllWords2SearchAdvanced;
        }

        #endregion

        #region Copied elements logic

        /// <summary>
        /// Each copied-element getter returns the text box that edits the matching criterion.
        /// </summary>
        private MVCViewElement GetCopiedNameElement()
        {
            return _txtName;
        }

        private MVCViewElement GetCopiedProviderElement()
        {
            return _txtProvider;
        }

        private MVCViewElement GetCopiedEventUniqueIdElement()
        {
            return _txtEventUniqueId;
        }

        /// <summary>
        /// Fixed flags: scope search, order search, empty favourites and embedded services are all
        /// reported as off.
        /// </summary>
        private static bool GetShowScopeSearch()
        {
            return (false);
        }

        private static bool GetShowOrderSearch()
        {
            return (false);
        }

        private static bool GetShowEmptyFavourites()
        {
            return (false);
        }

        private static bool GetShowEmbeddedServices()
        {
            return (false);
        }

        #endregion

        #region Transfer

        /// <summary>
        /// Each transfer getter returns the same shared text box instance as the copied-element
        /// getter for that field.
        /// </summary>
        private MVCViewElement GetTransferAllWords2SearchAdvancedElement()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetTransferNameElement()
        {
            return _txtName;
        }

        private MVCViewElement GetTransferProviderElement()
        {
            return _txtProvider;
        }

        private MVCViewElement GetTransferEventUniqueIdElement()
        {
            return _txtEventUniqueId;
        }

		#endregion
		#region Copied elements logic

        /// <summary>
        /// Favourites and complex search are reported as off.
        /// </summary>
        private static bool GetShowFavourites()
        {
            return (false);
        }

        private static bool GetShowComplexSearch()
        {
            return (false);
        }

        /// <summary>
        /// Returned as a nullable bool set to true, so advanced search is reported as on.
        /// </summary>
        private static System.Nullable<bool> GetShowAdvancedSearch()
        {
            return (true);
        }

        /// <summary>
        /// Empty search is reported as off.
        /// </summary>
        private static bool GetShowEmptySearch()
        {
            return (false);
        }

		#endregion

		#region Transfer

        /// <summary>
        /// This second transfer set returns the same elements as the first set.
        /// </summary>
        private MVCViewElement GetTransferAllWords2SearchAdvancedElement2()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetTransferNameElement2()
        {
            return _txtName;
        }

        private MVCViewElement GetTransferProviderElement2()
        {
            return _txtProvider;
        }

        private MVCViewElement GetTransferEventUniqueIdElement2()
        {
            return _txtEventUniqueId;
        }

		#endregion
		#region Copied elements logic

        /// <summary>
        /// Personal search is reported as on, as a nullable bool, and the all-documents button as
        /// off.
        /// </summary>
        private static System.Nullable<bool> GetShowPersonalSearch()
        {
            return (true);
        }

        private static bool GetShowAllDocsButton()
        {
            return (false);
        }

		#endregion

		#region Transfer

        /// <summary>
        /// This third transfer set also returns the same shared text boxes as the first two sets.
        /// </summary>
        private MVCViewElement GetTransferAllWords2SearchAdvancedElement3()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetTransferNameElement3()
        {
            return _txtName;
        }

        private MVCViewElement GetTransferProviderElement3()
        {
            return _txtProvider;
        }

        private MVCViewElement GetTransferEventUniqueIdElement3()
        {
            return _txtEventUniqueId;
        }

        #endregion
	}
}
