using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Controller class for the AdministrativeDocumentTemplateManagement Management
    /// </summary>	
    /// <remarks>
    /// Generated HighLevel Method File
	///
    /// SupportedAction: BaseFilter
	///
	/// </remarks>

    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {
        /// <summary>
        /// This method is used to cleanup the title, friendly text and tab title fields.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            // Each title span gets an empty wrapper, so it renders no text until it is filled
            // again.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// This method is used to render the title, friendly and tab title fields.
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // The output is written straight to the response, title row first and friendly text
            // after it.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }

        /// <summary>
        /// This method is used to perform the search
        /// </summary>
        /// <param name="mantainPreviousValues">Specifies if the fields should be refreshed with the database values.</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // This is set before validation, so it is true even when the parameters are rejected
            // and no service call is made.
            this.Model.SearchExecuted.Value = true;

            using (AdministrativedocumentsServiceClient serviceClient = new AdministrativedocumentsServiceClient())
            {
                CustomListDataContract<AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract> result = null;
                AdministrativeDocumentTemplateSearchQueryRequestMessage message = new AdministrativeDocumentTemplateSearchQueryRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

                message.QueryParameters = new AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract();

                this.FillQueryParameters(message.QueryParameters);

                // If validation fails, MatchingResult keeps whatever it held before.
                if (ValidateSearchParameters(message.QueryParameters))
                {
                    var response = serviceClient.AdministrativeDocumentTemplateSearchQuery(message);
                    result = response.QueryResult;

                    // With false, a null node is passed so the adapter has no earlier results to
                    // carry over. With true, the current result node is passed instead.
                    if (!mantainPreviousValues)
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform((NodeBase<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode>)null, result);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.MatchingResult.Value, result);
                    }
                }
            }
        }

        /// <summary>
        /// This method is used to perform the search using a custom query
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The columns are stored on the model first because the request's column list is built
            // from them.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            using (QuerybuilderServiceClient queryBuilderClient = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage queryMessage = new ExecuteQueryRequestMessage(this.CurrentUserContext);

                queryMessage.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                // A folder with a query must be selected, or these lookups fail on the empty
                // value.
                queryMessage.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;

                queryMessage.HasPagingLogic = true;
                // Both indexes must hold a value here, since reading Value of an empty nullable
                // throws InvalidOperationException.
                queryMessage.StartIndex = this.Model.StartIndex.Value.Value;
                queryMessage.EndIndex = this.Model.EndIndex.Value.Value;

                var result = queryBuilderClient.ExecuteQuery(queryMessage);

                // The rows are written into the existing CustomQueryResult value, so that value
                // must already exist.
                QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, result.QueryResult);
            }
        }

        /// <summary>
        /// This method is used to validate if the search model is valid and a search can be performed.
        /// </summary>
        /// <returns>Returns a boolean that specifies whether a search can be performed or not.</returns>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the length check off, so any search is allowed.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                bool? displayAdvancedParams = this.Model.DisplayAdvancedParams.Value;
                // In advanced mode the free text may be left empty, but if given it must reach the
                // minimum. In simple mode it is required and must reach the minimum. With a
                // minimum of 3, "ab" fails in both modes, while an empty field fails only in
                // simple mode.
                if ((displayAdvancedParams.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||
                    (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This method is used to fill the query parameters
        /// </summary>
        /// <param name="queryPrms">The query parameters used in the seach</param>
        protected virtual void FillQueryParameters(AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract queryPrms)
        {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // Name, validity, periodicity, language and state filters are sent only when a folder
            // is selected or the advanced panel is shown. Otherwise only the free text, order and
            // paging reach the query.
            if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value == true))
            {
                if (this.Model.SearchCriteria.Value.DocumentTemplateName.HasValue)
                {
                    // The trimmed name is wrapped in % so the query matches it anywhere in the
                    // value, e.g. " Invoice " becomes "%Invoice%".
                    queryPrms.DocumentTemplateName = String.Format("%{0}%", this.Model.SearchCriteria.Value.DocumentTemplateName.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.DossierTemplateName.HasValue)
                {
                    queryPrms.DossierTemplateName = String.Format("%{0}%", this.Model.SearchCriteria.Value.DossierTemplateName.Value.Trim());
                }
                queryPrms.ValidationTime = this.Model.SearchCriteria.Value.ValidationTime.Value;
                queryPrms.Periodicity = this.Model.SearchCriteria.Value.Periodicity.Value;
                queryPrms.SpecificLanguage = this.Model.SearchCriteria.Value.SpecificLanguage.Value;
                queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;

            // These overrides run after the criteria are copied, so an Active or Inactive
            // perspective always replaces the State chosen in the advanced filters.
            if (this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.Active)
            {
                queryPrms.State = BaseStateDataContract.Active;
            }
            if (this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.Inactive)
            {
                queryPrms.State = BaseStateDataContract.Inactive;
            }

            /* Getting local startIdx and endIdx */
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = (long?)this.Model.StartIndex.Value;
            }
            else
            {
                // Without a start index paging begins at row 1.
                queryPrms.StartIdx = 1;
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = (long?)this.Model.EndIndex.Value;
            }
            else
            {
                // With no end index the page size comes from the DefaultGridPageSize app setting.
                // int.Parse throws if that key is missing or not a whole number.
                queryPrms.EndIdx = (long?)(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            }
        }

        /// <summary>
        /// This method is used to refresh the results grid
        /// </summary>
        /// <param name="pageNumber">Number of the page to select</param>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();

            // The page number is stored before the form is built and the grid state is set, so
            // both use the requested page.
            this.Model.PageNumber.Value = pageNumber;

            // The form is built only on the first call. Later calls reuse the elements that are
            // rendered below.
            this.InitializeFieldsPartial();

            this.SetGridState();

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The grid title is rendered ahead of the grid, so the refreshed fragment has the
                // same order as on the page.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// This method is used to refresh the custom search results grid
        /// </summary>
        /// <param name="pageNumber">Number of the page to select</param>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();

            this.Model.PageNumber.Value = pageNumber;

            this.InitializeFieldsPartial();

            this.SetCustomSearchGridState();

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// This method is used to reset the search widget.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();

            this.WriteSearchWidget();
        }

        /// <summary>
        /// This method is used to update the search widget with the values of the model.
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams must hold a value here, or reading it throws.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// This method is used to render the AdministrativeDocumentTemplateManagement fields.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// This method is used to write the file partial View.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        /// <summary>
        /// This method is used to write the search widget
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
		{
			return this.GetPerpectiveFoldersSelectedItem();
		}
    }
}
