/*
 * Runs the procedure documents catalog search and re-renders parts of its management page as HTML
 * fragments. PerformSearch builds a request, fills it from the model's search criteria and paging
 * indexes through FillQueryParameters, calls the procedure profile service and stores the
 * converted rows in Model.MatchingResult. PerformCustomSearch instead runs the selected folder's
 * stored query through the query builder service. The Refresh and Write methods set page state,
 * make sure the form elements exist, and render chosen grids or the search widget straight into
 * the response output. The many small private getters return fixed view elements or constant
 * conditions.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

// Automatically generated code. DO NOT MODIFY
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers.MasterDetailView;
    using Fenlalio.CommonLibrary.MvcLib.Models.MasterDetailView;
    using Fenlalio.CommonLibrary.MvcLib.Utils.Log;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common.LocalizableResources;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.CommonBase.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.ProcedureProfile;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
    
    
    /// <summary>
    /// Base class for Controller class "ProcedureDocumentsCatalogManagementController".
    /// 
    /// </summary>
    public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogManagementModel>
    {
        
        #region Action Methods
        
        /// <summary>
        /// Performs search
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before parameter validation and before the service call, so it stays
            // true even when validation fails or the call throws.
            Model.SearchExecuted.Value = true;
            
            // The using block disposes the service proxy when the search ends, including when the
            // call throws.
            using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient serviceProxy = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                CustomListDataContract<ProcedureDocumentsCatalogIndexedSearchQueryResultSetDataContract> queryResult = null;
                // The request carries the current user context for the service call.
                ProcedureDocumentsCatalogIndexedSearchRequestMessage request = new ProcedureDocumentsCatalogIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                
                
                request.QueryParameters = new ProcedureDocumentsCatalogIndexedSearchQueryParametersDataContract();
                
                FillQueryParameters(request.QueryParameters);
                
                
                
                // The service is called only when ValidateSearchParameters returns true; otherwise
                // queryResult stays null and MatchingResult is left as it was.
                if (ValidateSearchParameters(request.QueryParameters))
                {
                    
                    ProcedureDocumentsCatalogIndexedSearchResponseMessage response = serviceProxy.ProcedureDocumentsCatalogIndexedSearch(request);
                    queryResult = response.QueryResult;
                    
                    // A fresh search passes null as the target, and Transform's return value
                    // replaces MatchingResult. When previous values are kept, the existing
                    // MatchingResult is passed as the target and the return value is not used.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = ProcedureProfileModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        ProcedureProfileModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }
        
        protected virtual void PerformCustomSearch()
        {
            // The folder's result columns are copied onto the model before the query runs, so the
            // request and later grid rendering use the same column set. This needs a selected
            // folder whose Query value is set.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            
            
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient serviceProxy = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                
                
                request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                
                request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is always on. StartIndex and EndIndex must both hold values here, because
                // their inner Value is read directly.
                request.HasPagingLogic = true;
                request.StartIndex = this.Model.StartIndex.Value.Value;
                request.EndIndex = this.Model.EndIndex.Value.Value;
                    
                
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = serviceProxy.ExecuteQuery(request);
                
                // The result is written into the CustomQueryResult object already on the model,
                // not into a new one.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
                
            }
        }
        
        /// <summary>
        /// Returns false only when SimpleSearchMinCharacters is above zero and the search text is
        /// too short. For example, with a minimum of 3: advanced mode with "ab" gives false;
        /// advanced mode with no text gives true, since an empty field is allowed there; simple
        /// mode with no text or with "ab" gives false; "abc" gives true in either mode. A minimum
        /// of zero or less turns the check off.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // DisplayAdvancedParams is read with GetValueOrDefault, so a missing value counts
                // as simple mode.
                if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue
                && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
                !Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }
            
            
            return true;
        }
        
        /// <summary>
        /// Fills the query parameters for the search.
        /// </summary>
        /// <param name="queryPrms">The query parameters.</param>
        protected virtual void FillQueryParameters(ProcedureDocumentsCatalogIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // The search text is trimmed before it is sent. The trimmed value is not written
                // back to the model.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            
            // && binds tighter than ||, so version and dates are copied when a folder is selected,
            // or when DisplayAdvancedParams has a value that is true. In plain simple mode with no
            // folder they stay unset.
            if (Model.SelectedFolder.HasValue || Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)
            {
                queryPrms.CatalogVersion = Model.SearchCriteria.Value.CatalogVersion.Value;
                queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
            }
            
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            
            // A missing start index defaults to the first row, 1.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = (long?)Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1L;
            }
            // A missing end index falls back to the DefaultGridPageSize app setting. int.Parse
            // throws if that key is absent or not an integer.
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = (long?)Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// Called for grid paging. The page number is stored before InitializeFieldsPartial and
        /// SetGridState, so the grid state and the rendered output use the requested page. The grid
        /// title is rendered before the result grid into the same response.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            this.SetGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        
        /// <summary>
        /// Follows the same steps as RefreshMatchingResultsGrid, but uses the custom search grid
        /// state and renders only the custom query result grid.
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
        /// Resets the search widget
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            // The widget's advanced flag is updated before rendering, so the HTML reflects the
            // current DisplayAdvancedParams value.
            UpdateSearchWidget();
            
            WriteSearchWidget();
        }
        
        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams must hold a value here, because its inner Value is read
            // directly, unlike the GetValueOrDefault reads elsewhere.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        /// <summary>
        /// Builds the form element tree only when the form field is still null. Repeated calls in
        /// one request therefore reuse the existing elements.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Expects the form element to exist already, for example through InitializeFieldsPartial.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        
        public virtual void WriteSearchWidget()
        {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        
        #endregion
        
        /// <summary>
        /// The numeric values are fixed at 0, 1 and 2.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            CreateTopButton = 1,
            ClosePopUp = 2,
        }
        
        /// <summary>
        /// Returns whatever GetPerpectiveFoldersSelectedItem returns, without changing it.
        /// </summary>
        private PerpectiveFoldersEnum? GetSelectedPerpectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// Wraps folderLabel in a StringValueWrapper and returns it.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// Returns the simple-mode search text box. The advanced text box has its own getters.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }
        
        /// <summary>
        /// This and the getters numbered 2, 3 and 4 all return the same _txtAllWords2SearchAdvanced
        /// element.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        /// <summary>
        /// The getters numbered 2, 3 and 4 return this same catalog version text box.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogVersionElement()
        {
            return this._txtCatalogVersion;
        }
        
        /// <summary>
        /// The getters numbered 2, 3 and 4 return this same start date element.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateFromElement()
        {
            return this._dtmbCreateDateFrom;
        }
        
        /// <summary>
        /// The getters numbered 2, 3 and 4 return this same end date element.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateToElement()
        {
            return this._dtmbCreateDateTo;
        }
        
        /// <summary>
        /// Each GetFalseCondition method returns the constant false and reads no state.
        /// </summary>
        private static bool GetFalseCondition1()
        {
            return false;
        }
        
        private static bool GetFalseCondition2()
        {
            return false;
        }
        
        private static bool GetFalseCondition3()
        {
            return false;
        }
        
        private static bool GetFalseCondition4()
        {
            return false;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement2()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogVersionElement2()
        {
            return this._txtCatalogVersion;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateFromElement2()
        {
            return this._dtmbCreateDateFrom;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateToElement2()
        {
            return this._dtmbCreateDateTo;
        }
        
        private static bool GetFalseCondition5()
        {
            return false;
        }
        
        /// <summary>
        /// Returns a nullable bool that is always true, never null.
        /// </summary>
        private static System.Nullable<bool> GetTrueCondition1()
        {
            return true;
        }
        
        private static bool GetFalseCondition6()
        {
            return false;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement3()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogVersionElement3()
        {
            return this._txtCatalogVersion;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateFromElement3()
        {
            return this._dtmbCreateDateFrom;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateToElement3()
        {
            return this._dtmbCreateDateTo;
        }
        
        /// <summary>
        /// Same as GetTrueCondition1: a nullable bool that is always true.
        /// </summary>
        private static System.Nullable<bool> GetTrueCondition2()
        {
            return true;
        }
        
        /// <summary>
        /// Returns false, like the other GetFalseCondition methods.
        /// </summary>
        private static bool GetFalseCondition7()
        {
            return false;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement4()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogVersionElement4()
        {
            return this._txtCatalogVersion;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateFromElement4()
        {
            return this._dtmbCreateDateFrom;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateToElement4()
        {
            return this._dtmbCreateDateTo;
        }
        
        private static bool GetFalseCondition8()
        {
            return false;
        }
        
        private static bool GetFalseCondition9()
        {
            return false;
        }
        
        /// <summary>
        /// The last of the constant false conditions. It reads no model or view state.
        /// </summary>
        private static bool GetFalseCondition10()
        {
            return false;
        }
    }
}
