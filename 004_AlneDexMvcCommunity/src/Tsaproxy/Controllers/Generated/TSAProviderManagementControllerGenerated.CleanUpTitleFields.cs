/*
 * Runs the provider searches for this management controller and writes parts of its view straight
 * to the HTTP response. PerformSearch copies the model's search criteria, perspective and paging
 * window into a query through FillQueryParameters, calls the indexed search service and stores the
 * rows in Model.MatchingResult. PerformCustomSearch runs the selected folder's stored query
 * through the query-builder service instead. The Refresh, Write and Render methods render view
 * elements for partial page updates; the refresh methods make sure the form elements exist before
 * rendering them. The small accessors at the end return cached view element fields or fixed
 * boolean values.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementModel>
    {
        public virtual void CleanUpTitleFields()
        {
            // Each title span gets a fresh, empty wrapper, so it renders no title text until a new
            // value is assigned.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }

        public virtual void RenderTitleFields()
        {
            // Writes the title row and the search-friendly text to the response output, so the
            // caller gets only this fragment and not a full view.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }

        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before the parameters are checked, so it stays true even when
            // validation rejects the query and no service call is made.
            this.Model.SearchExecuted.Value = true;
            using (AlneDex.Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient client = new AlneDex.Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient())
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryResultSetDataContract> resultCollection = default(Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryResultSetDataContract>);
                AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchRequestMessage request = new AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                request.QueryParameters = new AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract();
                this.FillQueryParameters(request.QueryParameters);
                // If validation fails, the method returns without touching MatchingResult, so the
                // previous results stay on the model.
                if (this.ValidateSearchParameters(request.QueryParameters))
                {
                    AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchResponseMessage response = client.TSAProviderIndexedSearch(request);
                    resultCollection = response.QueryResult;
                    // With mantainPreviousValues false, a null node is passed in place of the
                    // current MatchingResult value. With true, the current value is passed to
                    // Transform together with the new rows.
                    if (!mantainPreviousValues)
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode>)(null)), resultCollection);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(this.Model.MatchingResult.Value, resultCollection);
                    }
                }
            }
        }

        protected virtual void PerformCustomSearch()
        {
            // The result columns of the selected folder's query become the model's custom columns.
            // They are also sent to the service as the columns to return.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                request.HasPagingLogic = true;
                // Both indexes are read through .Value.Value, so a missing StartIndex or EndIndex
                // throws before any request is sent. With StartIndex 1 and EndIndex 20, the
                // service is asked for rows 1 to 20 of the folder's query.
                request.StartIndex = this.Model.StartIndex.Value.Value;
                request.EndIndex = this.Model.EndIndex.Value.Value;
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = client.ExecuteQuery(request);
                // The return value of Transform is not kept. The response is passed together with
                // the existing CustomQueryResult value, which is left on the model.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns off the length check, so every model passes.
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // Advanced mode fails only when words were entered and are too short. For example,
                // with a minimum of 3, "ab" fails, while an empty criterion passes.
                if ((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
                // Simple mode requires the words. With a minimum of 3, a missing value or "ab"
                // fails, and "abc" passes.
                if ((((false || !this.Model.DisplayAdvancedParams.Value.GetValueOrDefault())) && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || ((this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))))
                {
                    return false;
                }
            }
            return true;
        }

        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Only the free-text words are sent trimmed and without wildcards.
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The field filters are sent only when a folder is selected or the advanced panel is
            // explicitly on. In simple mode, leftover provider or URL values are ignored.
            if ((this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)))
            {
                if (this.Model.SearchCriteria.Value.ProviderName.HasValue)
                {
                    // The trimmed value is wrapped in percent signs for a contains-style match, so
                    // " abc " becomes "%abc%".
                    queryPrms.ProviderName = string.Format("%{0}%", this.Model.SearchCriteria.Value.ProviderName.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.ServerURL.HasValue)
                {
                    queryPrms.ServerURL = string.Format("%{0}%", this.Model.SearchCriteria.Value.ServerURL.Value.Trim());
                }
                queryPrms.TimeStampMode = this.Model.SearchCriteria.Value.TimeStampMode.Value;
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // Only the Active and Inactive perspectives set a state filter. Any other perspective
            // leaves State as the new contract has it.
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Active:
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                    break;

                case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementPerspectiveEnum.Inactive:
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
            }
            if (this.Model.StartIndex.HasValue)
            {
                // An index that is present but null is sent as null, not as the default of 1.
                queryPrms.StartIdx = ((this.Model.StartIndex.Value == null)?((long?)(null)):((long?)((long)(this.Model.StartIndex.Value))));
            }
            else
            {
                queryPrms.StartIdx = 1L;
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = ((this.Model.EndIndex.Value == null)?((long?)(null)):((long?)((long)(this.Model.EndIndex.Value))));
            }
            else
            {
                // With no EndIndex on the model, the first page ends at the configured page size.
                // For example, DefaultGridPageSize 20 gives rows 1 to 20. A missing or non-numeric
                // setting makes int.Parse throw.
                queryPrms.EndIdx = ((int)(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"])));
            }
        }

        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The steps run in this order so that the form exists and the page number is on the
            // model before SetGridState runs and the title and grid are rendered.
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            // The grid fields belong to the form elements, and these may not be built yet on a
            // partial request.
            InitializeFieldsPartial();
            this.SetGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// Works like RefreshMatchingResultsGrid, but uses the custom-search grid state and renders
        /// only the custom query grid, with no title.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// Syncs the widget with the model first, so the rendered widget shows the current
        /// advanced-search setting.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget()
        {
            // The nullable value is read through .Value, so a DisplayAdvancedParams with no value
            // throws here.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void InitializeFieldsPartial()
        {
            // The form is built only once. Later calls see a non-null form field and keep the
            // existing elements and their state.
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        public virtual void WriteFieldsPartial()
        {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Renders the whole form element. It assumes the form was built before, for
                // example by InitializeFieldsPartial.
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        public virtual void WriteSearchWidget()
        {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        /// <summary>
        /// Only forwards to GetPerpectiveFoldersSelectedItem, and returns null in the same cases it
        /// does.
        /// </summary>
        private AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated.TSAProviderManagementControllerGenerated.PerpectiveFoldersEnum? GetSelectedPerpectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// Only folderLabel goes into the returned wrapper. folderName has no effect on the result.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetProviderNameElement()
        {
            return this._txtProviderName;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetServerURLElement()
        {
            return this._txtServerURL;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTimeStampModeElement()
        {
            return this._selTimeStampMode;
        }

        private static bool FalseCondition1()
        {
            return false;
        }

        private static bool FalseCondition2()
        {
            return false;
        }

        private static bool FalseCondition3()
        {
            return false;
        }

        private static bool FalseCondition4()
        {
            return false;
        }

        /// <summary>
        /// Returns the same advanced-words field as GetAllWords2SearchAdvancedElement, so both
        /// return the same element instance.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement2()
        {
            return this._txtAllWords2SearchAdvanced;
        }

        /// <summary>
        /// Like the other numbered accessors, this returns the same cached field as its unnumbered
        /// twin.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetProviderNameElement2()
        {
            return this._txtProviderName;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetServerURLElement2()
        {
            return this._txtServerURL;
        }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTimeStampModeElement2()
        {
            return this._selTimeStampMode;
        }

        private static bool FalseCondition5()
        {
            return false;
        }

        private static bool FalseCondition6()
        {
            return false;
        }

        /// <summary>
        /// A constant true wrapped as a nullable bool, never null.
        /// </summary>
        private static bool? TrueNullableValue()
        {
            return true;
        }

        private static bool FalseCondition7()
        {
            return false;
        }

        /// <summary>
        /// A third accessor for the same advanced-words text box as the earlier two.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement3()
        {
            return this._txtAllWords2SearchAdvanced;
        }
    }
}
