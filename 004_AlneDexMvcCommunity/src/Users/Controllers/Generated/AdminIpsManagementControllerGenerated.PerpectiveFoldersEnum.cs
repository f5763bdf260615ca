namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Represents the generated class to be extended that performs model management for CreateOrEdit pages.
    /// </summary>
    public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.AdminIpsManagementModel>
    {
        #region Enum Types

        /// <summary>
        /// Represents the available options for PerpectiveFoldersEnumPerpective
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back, 
            	CreateTopButton, 
            	ClosePopUp, 
        }
        #endregion //Enum Types

        /// <summary>
        /// Executes search using searchmodel as parameter
        /// </summary>
        /// <param name="mantainPreviousValues">Whether the new results are merged into the previously loaded ones.</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation and the service call, so it is true even when no query is
            // actually sent.
            this.Model.SearchExecuted.Value = true;
            using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.AdminIpsSearchQueryResultSetDataContract> queryResult = null;
                var requestMessage = new AlneDex.Services.Community.Contracts.Users.AdminIpsSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                requestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.Users.AdminIpsSearchQueryParametersDataContract();
                this.FillQueryParameters(requestMessage.QueryParameters);
                // Invalid parameters skip the service call but still leave SearchExecuted set and
                // MatchingResult unchanged, so the previous results stay on screen.
                if (this.ValidateSearchParameters(requestMessage.QueryParameters))
                {
                    AlneDex.Services.Community.Contracts.Users.AdminIpsSearchResponseMessage responseMessage = serviceClient.AdminIpsSearch(requestMessage);
                    queryResult = responseMessage.QueryResult;
                    // A fresh search replaces the grid contents. Otherwise the new page is merged
                    // into the rows already loaded, as with append-style paging.
                    if (!mantainPreviousValues)
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }

        /// <summary>
        /// perform a custom search using the filters, columns and sql statement defined in the selected record of the folder
        /// repository that was defined in the manageitemsearch. 
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // Requires a selected folder with a saved query; the stored columns are copied into
            // the model so the custom grid uses the query's own column layout.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage requestMessage = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                requestMessage.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                requestMessage.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                requestMessage.HasPagingLogic = true;
                // StartIndex and EndIndex must both be set here, unlike the standard search, which
                // falls back to defaults when they are missing.
                requestMessage.StartIndex = this.Model.StartIndex.Value.Value;
                requestMessage.EndIndex = this.Model.EndIndex.Value.Value;
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage responseMessage = serviceClient.ExecuteQuery(requestMessage);
                // The adapter fills the existing CustomQueryResult instance in place, so that
                // model value must already exist before this call.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, responseMessage.QueryResult);
            }
        }

        /// <summary>
        /// Validates if Search parameters are correct before call service.
        /// </summary>
        /// <returns>True when the search criteria are valid.</returns>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the length check off entirely, so every criteria set
            // passes.
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // Fails in two cases. In advanced mode, the words field may be empty, but any
                // value it has must reach the minimum length. In simple mode, which includes an
                // unset flag, the words are required and must reach the minimum. For example, with
                // a minimum of 3, "ab" fails in both modes, while an empty field fails only in
                // simple mode.
                if (this.Model.DisplayAdvancedParams.Value == true &&
                    this.Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                    this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters
                    ||
                    !this.Model.DisplayAdvancedParams.Value.GetValueOrDefault()
                    &&
                    (
                        !this.Model.SearchCriteria.Value.AllWords2Search.HasValue
                        || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters
                    )
                )
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Fills requesting message query parameters with controls values
        /// </summary>
        /// <param name="queryPrms">The query parameters to fill.</param>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Users.AdminIpsSearchQueryParametersDataContract queryPrms)
        {
            // AllWords2Search is always trimmed before it is sent, whichever search mode is
            // active. ValidateSearchModel checks the untrimmed length, so input padded with spaces
            // can pass that minimum and still reach the service shorter.
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // The IP filter is sent only when a saved folder is selected or the advanced panel is
            // open. In a simple search, an IP value left in the model from an earlier advanced
            // search is ignored.
            if (this.Model.SelectedFolder.HasValue || 
                (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)
            )
            {
                if (this.Model.SearchCriteria.Value.IP.HasValue)
                {
                    // The IP is wrapped in percent signs so the service gets a contains pattern.
                    // For example, "10.0.3" becomes "%10.0.3%", which matches any address
                    // containing that fragment.
                    queryPrms.IP = string.Format("%{0}%", this.Model.SearchCriteria.Value.IP.Value.Trim());
                }
            }

            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;

            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = (long?)this.Model.StartIndex.Value;
            }
            else
            {
                // Without paging values the request defaults to the window 1 to 8, so a first
                // search returns at most eight rows if both bounds are inclusive.
                queryPrms.StartIdx = 1;
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = (long?)this.Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = 8;
            }
        }

        /// <summary>
        /// Sets the page number, refreshes the grid state and then writes the grid title and the results grid to response.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            // The page number is set before the form is initialized and the grid state is applied,
            // so the rendered grid reflects the requested page.
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Only the title and the grid are written, not the whole form, so the response is
                // a fragment for a partial refresh.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// Sets the page number, refreshes the custom search grid state and then writes the grid to response.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// Updates search widget and writes its html to response.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        /// <summary>
        /// Updates search widget elements' values.
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // Throws if DisplayAdvancedParams has no value, so callers must set the flag before
            // updating the widget.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Initializes the Fields main table when it was not initialized yet
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The form is built only once per controller instance, so repeated partial refreshes
            // reuse the existing elements.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Call this Method to write Fields main table
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            // Assumes the form elements already exist; call InitializeFieldsPartial first or the
            // render fails on a null table.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        /// <summary>
        /// Writes search widget html to the response.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
    }
}
