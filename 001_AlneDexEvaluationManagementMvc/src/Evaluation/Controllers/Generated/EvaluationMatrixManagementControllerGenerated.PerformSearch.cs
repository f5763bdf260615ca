/*
 * Runs the evaluation matrix search and renders its pieces straight into the HTTP response.
 * PerformSearch copies the model's search criteria and paging indexes into a query parameter
 * contract, validates it and calls the evaluation service. It then either replaces the model's
 * matching result or merges the new data into it. PerformCustomSearch instead runs the selected
 * folder's stored query text through the query builder service. The refresh, reset and write
 * methods first make sure the form element tree exists, then write chosen elements to the response
 * output. The private helpers at the end hand the search widget fixed flags and shared text field
 * elements.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.UI;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Resources;
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Enumerations.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.ControllerBase;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.UIElementResourceManager;
    using Fenlalio.Translator.Services.Contracts.Generated;
    
    /// <summary />
    public abstract partial class EvaluationMatrixManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementModel>
    {
        #region Executed Action Methods


        /// <summary />
        public virtual void PerformSearch(bool mantainPreviousValues)
        {

            // Set execution phase flag.
            Model.SearchExecuted.Value = true;

            // Search for evaluation matrix objects.
            using (EvaluationServiceClient client = new EvaluationServiceClient())
            {

                // Perform service call.
                CustomListDataContract<EvaluationMatrixSearchQueryResultSetDataContract> result = null;

                // Create request.
                EvaluationMatrixSearchRequestMessage request;
                // SearchExecuted is already set to true at this point, so a search whose
                // parameters fail validation still counts as executed but leaves MatchingResult
                // and the service untouched.
                request = new EvaluationMatrixSearchRequestMessage(UserContext.CurrentUserContext);

                // Create QueryParams
                request.QueryParameters = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixSearchQueryParametersDataContract();
                // The contract must be filled before validation, because ValidateSearchParameters
                // inspects the filled contract rather than the model.
                FillQueryParameters(request.QueryParameters);

                // Validate query parameters.
                if (this.ValidateSearchParameters(request.QueryParameters) == true)
                {

                    // Perform the evaluation matrix search request.
                    EvaluationMatrixSearchResponseMessage response = client.EvaluationMatrixSearch(request);

                    // Aggregate query result.
                    result = response.QueryResult;

                    // Transform data contracts into MVC Models.
                    if (!mantainPreviousValues)
                    {
                        // With no target passed, the adapter's return value becomes the new
                        // matching result and replaces whatever a previous search left there.
                        Model.MatchingResult.Value = (AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(null, result));
                    }
                    else
                    {
                        // The return value is not used here, so the existing MatchingResult value
                        // is the adapter's target and must already be set when previous values are
                        // kept.
                        AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.MatchingResult.Value, result);
                    }
                }
            }
        }

        #region
        /// <summary />
        protected virtual void PerformCustomSearch()
        {
            // This requires a selected folder whose query has result columns. The columns are
            // stored on the model first, and the same list is then sent as the request columns.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            // Perform search with the selected folder's custom query.
            using (QuerybuilderServiceClient client = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage request;
                // The user context comes from this.CurrentUserContext here, while PerformSearch
                // reads UserContext.CurrentUserContext.
                request = new ExecuteQueryRequestMessage(this.CurrentUserContext);

                // Fill Query Columns
                request.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);

                // Setting administration fields.
                request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is always requested for custom queries.
                request.HasPagingLogic = true;
                // Unlike FillQueryParameters, there is no default here, so StartIndex and EndIndex
                // must both hold values before a custom search.
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;

                // The stored SQL text is sent as it is, with no criteria from the search widget
                // added.
                ExecuteQueryResponseMessage response = client.ExecuteQuery(request);

                // Transform the query result rows.
                var vm = Model.CustomQueryResult.Value;
                // The adapter writes into the existing CustomQueryResult value and its return
                // value is ignored, so that value must exist beforehand.
                QuerybuilderModelsAdapter.Transform(vm, response.QueryResult);
            }
        }
        #endregion

        #region
        /// <summary />
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the length check off, and every model passes.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // With a minimum of 3, advanced mode passes when the text is empty or at least 3
                // characters long and fails on "ab". Simple mode fails both when the text is
                // missing and on "ab"; "abc" passes in both modes.
                if (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
                !this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    // Too-short text rejects the whole search model.
                    return false;
                }
            }
            // This is reached when the check is off or the text satisfies the rule for the current
            // mode.
            return true;
        }

        /// <summary />
        protected virtual void FillQueryParameters(AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixSearchQueryParametersDataContract queryPrms)
        {
            // Fill search parameters if it is searching using the widget
            // or a there is a new number of page by request.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
              queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();

              // The preceding if governs only the trimmed text assignment, so this block runs
              // whether AllWords2Search has a value or not. The name filter applies only when a
              // folder is selected or advanced parameters are shown.
              if (Model.SelectedFolder.HasValue || ((Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)))
              {
                // A name such as "  matrix " is trimmed and wrapped as "%matrix%".
                if (Model.SearchCriteria.Value.Name.HasValue)
                  queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());

              }

            // The sort order is copied on every call, whatever the search mode.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // Every search from this controller sends IsTemplate as true. After it, a missing
            // start index defaults to 1 and a missing end index to the DefaultGridPageSize app
            // setting. A setting of 20 gives rows 1 to 20, and int.Parse throws if the setting is
            // absent or not an integer.
            queryPrms.IsTemplate = true;

            // Set the paging start index.
            if (Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.Value;
            else
                queryPrms.StartIdx = 1L;

            // Set the paging end index.
            if (Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.Value;
            else
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }

        /// <summary />
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The context URL is updated before anything is rendered for the new page.
            this.UpdateCurrentContextUrl();
            // The page number is stored before the form is built and the grid state is set, so
            // both work with the requested page.
            Model.PageNumber.Value = pageNumber;
            // This builds the element tree only on the first call and keeps existing elements
            // afterwards.
            InitializeFieldsPartial();
            SetGridState();

            // Output goes straight to the response writer, so the title and grid markup written
            // below are the whole body this action produces.
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The grid title is written before the result grid.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
            }
        }
        #endregion

        #region
        /// <summary />
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            // This follows the same order as RefreshMatchingResultsGrid, but uses the custom
            // search grid state and renders only the custom query grid.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();

            using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(output);
            }
        }
        #endregion



        #endregion


        #region Update Controls

        /// <summary />
        public virtual void ResetSearchWidget()
        {
            // The widget flag is updated before writing, so the rendered widget matches the
            // model's current advanced mode.
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        #endregion

        #region Widget methods

        /// <summary />
        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams must hold a value here, since its nullable value is unwrapped
            // without a check.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
                        this.Model.DisplayAdvancedParams.Value.Value;
        }
        #endregion

        #region Pop-up Elements

        #endregion

        #region Elements initializing

        /// <summary />
        protected virtual void InitializeFieldsPartial()
        {
            // The form element is created lazily, so repeated calls during one request reuse the
            // same tree.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
                InitializeMainTableRowMiddleCell1FormElement();
            return;
        }
        #endregion
        #region Writing Methods

        /// <summary />
        public virtual void WriteFieldsPartial()
        {

            // This renders the whole form and relies on InitializeFieldsPartial having created the
            // form element earlier in the request.
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }

        /// <summary />
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Only the search widget is written, which lets ResetSearchWidget refresh it
                // without redrawing the form.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
            }
        }

        #endregion

        #region Auto generated Controls functions

        /// <summary />
        private MVCViewElement TxtAllWords2SearchField()
        {
            return _txtAllWords2Search;
        }

        /// <summary />
        private MVCViewElement TxtAllWords2SearchAdvancedField()
        {
            // The advanced, Cm advanced and popup accessors all return this same
            // _txtAllWords2SearchAdvanced element, and every name accessor returns _txtName, so
            // changing either field affects every widget variant.
            return _txtAllWords2SearchAdvanced;
        }

        /// <summary />
        private MVCViewElement TxtNameField()
        {
            return _txtName;
        }


        /// <summary />
        private static bool _txtAllWords2SearchFieldSelected()
        {
            
            // None of the text fields is marked as selected by default.
            return false;
        }

        /// <summary />
        private static bool _txtAllWords2SearchAdvancedFieldSelected()
        {
            
            return false;
        }

        /// <summary />
        #region

        private static bool _srchSearchWidgetSearchOnKeyPressEnabled()
        {
            // Searching on a key press and the simple search click are both switched off for the
            // widget.
            return false;
        }

        #endregion


        /// <summary />
        private static bool _srchSearchWidgetSimpleSearchOnClickEnabled()
        {
            return false;
        }

        /// <summary />
        private MVCViewElement TxtAllWords2SearchAdvancedAdvancedField()
        {
            return _txtAllWords2SearchAdvanced;
        }

        /// <summary />
        private MVCViewElement TxtNameAdvancedField()
        {
            return _txtName;
        }


        /// <summary />
        private static bool _txtAllWords2SearchAdvancedAdvancedFieldSelected()
        {
            
            return false;
        }


        /// <summary />
        #region

        private static bool? _srchSearchWidgetSearchSimpleParamsObtainerOnClickEnabled()
        {
            // Among these flags, only the two simple parameter obtainer ones return true, and both
            // are nullable. Every other flag returns false.
            return true;
        }

        #endregion
        #region

        private static bool _srchSearchWidgetSearchAdvancedParamsObtainerOnClickEnabled()
        {
            return false;
        }

        #endregion

        /// <summary />
        private MVCViewElement TxtAllWords2SearchAdvancedCmAdvancedField()
        {
            return _txtAllWords2SearchAdvanced;
        }

        /// <summary />
        private MVCViewElement TxtNameCmAdvancedField()
        {
            return _txtName;
        }


        /// <summary />
        private static bool? _srchSearchWidgetCmSearchSimpleParamsObtainerOnClickEnabled()
        {
            return true;
        }

        /// <summary />
        #region

        private static bool _srchSearchWidgetCmSearchAdvancedParamsObtainerOnClickEnabled()
        {
            return false;
        }

        #endregion

        /// <summary />
        private MVCViewElement TxtAllWords2SearchAdvancedPopupField()
        {
            return _txtAllWords2SearchAdvanced;
        }

        /// <summary />
        private MVCViewElement TxtNamePopupField()
        {
            return _txtName;
        }


        /// <summary />
        private static bool _txtAllWords2SearchAdvancedPopupFieldSelected()
        {
            // The popup variant also starts with no field selected and its parameter obtainer
            // click switched off.
            return false;
        }

        /// <summary />
        private static bool _srchSearchWidgetPopupSearchParamsObtainerOnClickEnabled()
        {
            return false;
        }

        #endregion
        #region Perspective Folders Users Enum

        /// <summary />
        protected enum PerpectiveFoldersEnum
        {
            /// <summary />
            Back,

            /// <summary />
            CreateTopButton,

            /// <summary />
            ClosePopUp
        }

        #endregion
    }
}
