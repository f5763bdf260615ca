/*
 * Lets an operation-type management page search operation types, run a saved custom query from a
 * selected folder, and re-render parts of the page into the HTTP response. PerformSearch builds a
 * request with FillQueryParameters, sends it to the operations service and stores the result in
 * Model.MatchingResult. PerformCustomSearch instead sends the selected folder's query text and
 * result columns to the query builder service. The Refresh and Write methods render existing view
 * elements straight into the response output, and the Refresh methods first call
 * InitializeFieldsPartial so the form element exists before anything is rendered.
 */
using System;
using System.Configuration;
using System.Web.UI;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementModel>
    {
        #region Public Members
        /// <summary>
        /// Builds the form element only when its field is still null, so repeated calls from the
        /// refresh methods do not rebuild it.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Values run from 0 to 2 and are returned as a nullable by GetSelectedPerspectiveFolder,
        /// where null means no folder is selected.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            CreateTopButton = 1,
            ClosePopUp = 2
        }
        
        /// <summary>
        /// SearchExecuted is set to true before validation, so it stays true even when validation
        /// fails and no request is sent.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            //Set that a search was done
            (Model.SearchExecuted).Value = true;

            //Prepare service contract
            using (var serviceClient = new OperationsServiceClient())
            {
                CustomListDataContract<OperationTypeSearchQueryResultSetDataContract> resultList = null;
                OperationTypeSearchRequestMessage request = new OperationTypeSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new OperationTypeSearchQueryParametersDataContract();

                //Fill query parameters
                this.FillQueryParameters(request.QueryParameters);

                //Verify if client-side validations pass
                if (this.ValidateSearchParameters(request.QueryParameters))
                {

                    //Execute search
                    OperationTypeSearchResponseMessage response = serviceClient.OperationTypeSearch(request);

                    //Get result from response
                    resultList = response.QueryResult;
                    // With false, the new result replaces the current one by passing null as the
                    // target; with true, the current MatchingResult value is passed to Transform
                    // along with the new list.
                    if (!mantainPreviousValues)
                    {
                        (Model.MatchingResult).Value = OperationsModelsAdapter.Transform(null, resultList);
                    }
                    else
                    {
                        (Model.MatchingResult).Value = OperationsModelsAdapter.Transform((Model.MatchingResult).Value, resultList);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected folder's result columns into the model first, because the request
        /// columns below are built from that model value.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            (Model.CustomQueryColumns).Value = (Model.SelectedFolder.Value).Query.Value.ResultColumns.Value;

            using (var querybuilderServiceClient = new QuerybuilderServiceClient())
            {
                var request = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                request.Columns = QuerybuilderModelsAdapter.Transform((Model.CustomQueryColumns).Value);
                request.QueryText = (Model.SelectedFolder.Value).Query.Value.QuerySQL.Value;

                request.HasPagingLogic = true;

                // Both indexes are read with no default, unlike FillQueryParameters, which falls
                // back to 1 and the configured page size.
                request.StartIndex = (Model.StartIndex).Value.Value;
                request.EndIndex = (Model.EndIndex).Value.Value;

                ExecuteQueryResponseMessage response = querybuilderServiceClient.ExecuteQuery(request);

                // The existing CustomQueryResult value is passed as the target, and the return
                // value of Transform is not kept.
                QuerybuilderModelsAdapter.Transform((Model.CustomQueryResult).Value, response.QueryResult);
            }

        }

        /// <summary>
        /// A minimum length of zero or less turns the check off. With a minimum of 3 and advanced
        /// mode on, missing words pass but "ab" fails. In simple mode, missing words and "ab" both
        /// fail, while "abc" passes. &amp;&amp; binds tighter than ||, so each mode's test is
        /// grouped as it reads.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                    Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters
                    || !Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
                    (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                    return false;
            }
            return true;
        }

        protected virtual void FillQueryParameters(OperationTypeSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            // Reference, name and state are sent only when a folder is selected or advanced mode
            // is on. Otherwise only the trimmed words, order and paging reach the service.
            if (Model.SelectedFolder.HasValue || Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)
            {
                // Trimmed text is wrapped in percent signs, so " abc " becomes "%abc%".
                if (Model.SearchCriteria.Value.Reference.HasValue)
                    queryPrms.Reference = string.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
                if (Model.SearchCriteria.Value.Name.HasValue)
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
            }
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // This switch runs after the criteria state has been copied, so the Active and
            // Inactive perspectives override any state the user picked. Other perspectives keep
            // the criteria state.
            switch (Model.CurrentPerspective)
            {
                case OperationTypeManagementPerspectiveEnum.Active:
                    queryPrms.State = BaseStateDataContract.Enabled;
                    break;
                case OperationTypeManagementPerspectiveEnum.Inactive:
                    queryPrms.State = BaseStateDataContract.Disabled;
                    break;
            }
            // With no indexes in the model and a DefaultGridPageSize of 20, the request asks for
            // items 1 to 20.
            if (Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.Value;
            else
                queryPrms.StartIdx = 1;
            if (Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.Value;
            else
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }

        /// <summary>
        /// The page number is stored before the fields are built and the grid state is set, so it
        /// is already in the model when those steps run. Only the grid title and the grid are
        /// written to the response, not the whole form.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// Follows the same order as RefreshMatchingResultsGrid but sets the custom search grid
        /// state and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// The advanced flag is applied before rendering, so the written widget shows the current
        /// mode.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget()
        {
            // The flag is read through Value.Value with no default, unlike ValidateSearchModel,
            // which uses GetValueOrDefault.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (Model.DisplayAdvancedParams).Value.Value;
        }

        /// <summary>
        /// Renders the whole form without calling InitializeFieldsPartial, so the form element has
        /// to be built before this runs.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        #endregion Public Members

        #region Private and Protected Members
        /// <summary>
        /// The constructor is protected and the class is abstract, so only derived controllers
        /// create instances.
        /// </summary>
        protected OperationTypeManagementControllerGenerated()
        {
        }
        #endregion Private and Protected Members

        private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// The returned wrapper holds only folderLabel.
        /// </summary>
        private static IValueWrapper<string> CreateFolderLabel(string folderName, string folderLabel)
        {
            var folder = new StringValueWrapper(folderLabel);
            return folder;
        }

        private MVCViewElement GetSimpleSearchTextBox()
        {
            return _txtAllWords2Search;
        }

        private MVCViewElement GetAdvancedSearchTextBox()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetReferenceTextBox()
        {
            return this._txtReference;
        }

        private MVCViewElement GetNameTextBox()
        {
            return this._txtName;
        }

        private MVCViewElement GetStateSelect()
        {
            return this._selState;
        }

        private static bool AlwaysFalse1()
        {
            return false;
        }

        private static bool AlwaysFalse2()
        {
            return false;
        }

        private static bool AlwaysFalse3()
        {
            return false;
        }

        private static bool AlwaysFalse4()
        {
            return false;
        }

        /// <summary>
        /// Returns the same advanced-search text box as GetAdvancedSearchTextBox. Each numbered
        /// getter below maps to the same field as its unnumbered form.
        /// </summary>
        private MVCViewElement GetAdvancedSearchTextBox2()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetReferenceTextBox2()
        {
            return this._txtReference;
        }

        private MVCViewElement GetNameTextBox2()
        {
            return this._txtName;
        }

        private MVCViewElement GetStateSelect2()
        {
            return this._selState;
        }

        private static bool AlwaysFalse5()
        {
            return false;
        }

        private static bool AlwaysFalse6()
        {
            return false;
        }

        /// <summary>
        /// Returns true as a nullable bool, where the AlwaysFalse helpers return a plain bool.
        /// </summary>
        private static bool? AlwaysTrue1()
        {
            return true;
        }

        private static bool AlwaysFalse7()
        {
            return false;
        }

        private MVCViewElement GetAdvancedSearchTextBox3()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetReferenceTextBox3()
        {
            return this._txtReference;
        }

        private MVCViewElement GetNameTextBox3()
        {
            return this._txtName;
        }

        private MVCViewElement GetStateSelect3()
        {
            return this._selState;
        }

        private static bool? AlwaysTrue2()
        {
            return true;
        }

        private static bool AlwaysFalse8()
        {
            return false;
        }

        /// <summary>
        /// Like the other numbered getters, this returns the shared advanced-search text box field
        /// rather than a separate element.
        /// </summary>
        private MVCViewElement GetAdvancedSearchTextBox4()
        {
            return _txtAllWords2SearchAdvanced;
        }

        private MVCViewElement GetReferenceTextBox4()
        {
            return this._txtReference;
        }

        private MVCViewElement GetNameTextBox4()
        {
            return this._txtName;
        }

        /// <summary>
        /// Returns the same state select field as GetStateSelect.
        /// </summary>
        private MVCViewElement GetStateSelect4()
        {
            return this._selState;
        }

        private static bool AlwaysFalse9()
        {
            return false;
        }

        private static bool AlwaysFalse10()
        {
            return false;
        }

        private static bool AlwaysFalse11()
        {
            return false;
        }

        private static bool AlwaysFalse12()
        {
            return false;
        }

        private static bool AlwaysFalse13()
        {
            return false;
        }

        private static bool AlwaysFalse14()
        {
            return false;
        }

        private static bool AlwaysFalse15()
        {
            return false;
        }

        private static bool AlwaysFalse16()
        {
            return false;
        }
    }
}
