/*
 * Runs a holiday search screen. Criteria from the model become query parameters, a tendering
 * service is called with them, and the result set is adapted back into the model's matching
 * result. A second path runs the selected folder's saved query text through a query-builder
 * service with paging indexes. Render methods write single view elements straight into the HTTP
 * response output, so a grid page or the search widget can be refreshed on its own. The model and
 * the view-element fields are the shared state, and form elements are only created when
 * InitializeFieldsPartial finds them missing.
 */
using System;
using System.Web;
using System.ServiceModel;
using System.Configuration;
using System.Web.UI;
using System.Xml.XPath;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.Receiver.Services.Contracts.Receiver;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Metamodel;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is a generated Controller file.
    /// </summary>
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel>
    {
        #region Callable functions
        /// <summary>
        /// Sets SearchExecuted, fills parameters and validates them before any service call. If
        /// ValidateSearchParameters rejects them, MatchingResult keeps its old value and no request
        /// is sent.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so the flag reads true even when validation stops the search.
            Model.SearchExecuted.Value = true;
            using (TenderingServiceClient svClient = new TenderingServiceClient())
            {
                CustomListDataContract<HolidayIndexedSearchQueryResultSetDataContract> queryResult = null;
                // The request carries the current user context.
                HolidayIndexedSearchRequestMessage message = new HolidayIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                message.QueryParameters = new HolidayIndexedSearchQueryParametersDataContract();
                FillQueryParameters(message.QueryParameters);
                // This calls ValidateSearchParameters on the filled contract, not
                // ValidateSearchModel from this file.
                if (ValidateSearchParameters(message.QueryParameters))
                {
                    var response = svClient.HolidayIndexedSearch(message);

                    queryResult = response.QueryResult;

                    // When previous values are not kept, Transform receives null as the target.
                    // Otherwise it receives the current matching result together with the new
                    // query result.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        Model.MatchingResult.Value = global::AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }
        /// <summary>
        /// Needs SelectedFolder with a Query, plus StartIndex and EndIndex holding numbers, because
        /// each is read through Value without a check. An empty index throws before the request is
        /// built.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The saved query's result columns are copied into the model first, because the same
            // list is then converted into the request's column definitions.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient svClient = new QuerybuilderServiceClient())
            {
                var message = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                message.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                message.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is switched on, so the service gets the model's start and end indexes
                // instead of returning every row.
                message.HasPagingLogic = true;
                message.StartIndex = Model.StartIndex.Value.Value;
                message.EndIndex = Model.EndIndex.Value.Value;
                var response = svClient.ExecuteQuery(message);

                // The return value of Transform is not assigned. The existing CustomQueryResult
                // object is passed in as the target for the response.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }
        #endregion
        #region Validation
        /// <summary>
        /// With SimpleSearchMinCharacters at zero or below, this always returns true. Because
        /// &amp;&amp; binds tighter than ||, the condition splits into two cases. In advanced mode,
        /// text is rejected only if it is present and too short. In simple mode, text is also
        /// rejected when it is missing. Example with a minimum of 3: "ab" fails in both modes,
        /// while empty text fails only in simple mode.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters
                    || Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region Aggregates
        /// <summary>
        /// Maps model criteria onto the contract. The field-specific filters go in only when a
        /// folder is selected or advanced parameters are shown. Ordering and the paging window are
        /// set in every case.
        /// </summary>
        protected virtual void FillQueryParameters(global::AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // The free text is trimmed but not wrapped in percent signs, unlike the two text
                // filters below.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.PublicHolidayId.HasValue)
                {
                    // The value is trimmed, then wrapped in percent signs, so " Easter " becomes
                    // "%Easter%".
                    queryPrms.PublicHolidayId = string.Format("%{0}%", Model.SearchCriteria.Value.PublicHolidayId.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                // These three are copied without a HasValue check, unlike the text filters above.
                queryPrms.CountryCode = Model.SearchCriteria.Value.CountryCode.Value;
                queryPrms.PublisDateTo = Model.SearchCriteria.Value.PublisDateTo.Value;
                queryPrms.ModificationDateFrom = Model.SearchCriteria.Value.ModificationDateFrom.Value;
            }
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // There are three cases. An unset wrapper defaults the start to 1. A set wrapper
            // holding null passes null on. A set wrapper holding a number passes that number as a
            // long.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value.HasValue ? (long?)Model.StartIndex.Value.Value : (long?)null;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? (long?)Model.EndIndex.Value.Value : (long?)null;
            }
            else
            {
                // The end index comes from the DefaultGridPageSize app setting. With a setting of
                // 20 and neither index set, rows 1 to 20 are requested. int.Parse throws if the
                // setting is missing or not numeric.
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        #endregion
        #region UI Actions
        /// <summary>
        /// Steps run in this order: refresh the context URL, store the page number, make sure the
        /// form elements exist, apply grid state, then render. Only the grid title span and the
        /// result grid are written to the response.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        /// <summary>
        /// Same sequence as RefreshMatchingResultsGrid, but it applies the custom-search grid state
        /// and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }
        /// <summary>
        /// The widget's advanced flag is synced from the model before rendering, so the output
        /// matches the current mode.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        #endregion
        #region SearchWidget
        public virtual void UpdateSearchWidget()
        {
            // Reads DisplayAdvancedParams through Value.Value, which throws if the flag holds
            // null.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        #endregion
        #region Cells/Partials
        #region MainTableRowMiddleCell1
        #region Partials
        /// <summary>
        /// The null check on the form field makes this lazy. Repeated calls build the form element
        /// tree only once.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        /// <summary>
        /// Renders the form field without calling InitializeFieldsPartial, so the form must already
        /// have been created.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        #endregion
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// Protected because the class is abstract; derived controllers create instances.
        /// </summary>
        protected HolidayManagementControllerGenerated()
        {
        }
        #endregion
        #region Helpers
        /// <summary>
        /// Returns whatever GetPerpectiveFoldersSelectedItem gives, which may be null.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerpectiveFolder()
        {
            return GetPerpectiveFoldersSelectedItem();
        }
        /// <summary>
        /// The folder name argument is ignored; only the label is wrapped.
        /// </summary>
        private static IValueWrapper<string> CreateFolderLabelWrapper(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        /// <summary>
        /// Each getter returns a view-element field directly. The numbered variants further down
        /// return the same fields as their unnumbered counterparts.
        /// </summary>
        private MVCViewElement GetAllWords2SearchField()
        {
            return _txtAllWords2Search;
        }
        private MVCViewElement GetAllWords2SearchAdvancedField()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetPublicHolidayIdField()
        {
            return _txtPublicHolidayId;
        }
        private MVCViewElement GetNameField()
        {
            return _txtName;
        }
        private MVCViewElement GetCountryCodeField()
        {
            return _selCountryCode;
        }
        private MVCViewElement GetPublisDateToField()
        {
            return _dtmbPublisDateTo;
        }
        private MVCViewElement GetModificationDateFromField()
        {
            return _dtmbModificationDateFrom;
        }
        /// <summary>
        /// Constant predicates. Every FalseCondition method returns false.
        /// </summary>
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
        private MVCViewElement GetAllWords2SearchAdvancedField2()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetPublicHolidayIdField2()
        {
            return _txtPublicHolidayId;
        }
        private MVCViewElement GetNameField2()
        {
            return _txtName;
        }
        private MVCViewElement GetCountryCodeField2()
        {
            return _selCountryCode;
        }
        private MVCViewElement GetPublisDateToField2()
        {
            return _dtmbPublisDateTo;
        }
        private MVCViewElement GetModificationDateFromField2()
        {
            return _dtmbModificationDateFrom;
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
        /// Both TrueValue methods return a nullable bool that is always true.
        /// </summary>
        private static bool? TrueValue1()
        {
            return true;
        }
        private static bool FalseCondition7()
        {
            return false;
        }
        private MVCViewElement GetAllWords2SearchAdvancedField3()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetPublicHolidayIdField3()
        {
            return _txtPublicHolidayId;
        }
        private MVCViewElement GetNameField3()
        {
            return _txtName;
        }
        private MVCViewElement GetCountryCodeField3()
        {
            return _selCountryCode;
        }
        private MVCViewElement GetPublisDateToField3()
        {
            return _dtmbPublisDateTo;
        }
        private MVCViewElement GetModificationDateFromField3()
        {
            return _dtmbModificationDateFrom;
        }
        private static bool? TrueValue2()
        {
            return true;
        }
        private static bool FalseCondition8()
        {
            return false;
        }
        private MVCViewElement GetAllWords2SearchAdvancedField4()
        {
            return _txtAllWords2SearchAdvanced;
        }
        #endregion
        #region WrapperDefinitions
        #endregion
    }
}
