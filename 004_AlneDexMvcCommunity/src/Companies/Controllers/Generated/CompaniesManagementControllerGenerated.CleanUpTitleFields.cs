/*
 * Drives the search screen of the companies management controller and writes fragments of its form
 * straight to the HTTP response. A keyword or advanced search copies the model's criteria into a
 * query contract, sends it to the companies service and stores the result on the model. A custom
 * search runs the selected folder's stored query with paging through the query builder service.
 * The refresh and write methods build the form element tree on demand, update grid or widget
 * state, and render only the pieces a partial postback needs. Accessor and constant helpers hand
 * back shared view elements and fixed conditions.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using Newtonsoft.Json;
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    
    
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel>
    {
        


















        public virtual void CleanUpTitleFields()
        {
            // Each of the four title spans gets a fresh wrapper built with no argument, replacing
            // whatever text it held before.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }
        
        public virtual void RenderTitleFields()
        {
            // The title row is written before the search-friendly text row, so the response holds
            // them in that order.
            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
        
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation and the service call, so it stays true even when
            // the parameters fail validation and no query is sent.
            base.Model.SearchExecuted.Value = true;
            using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient service = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesQueryResultSetDataContract> serviceResult = null;
                // The request is built from the current user context, and the using block disposes
                // the service client after the call.
                AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesRequestMessage requestMessage = new AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesRequestMessage(global::Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                requestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesQueryParametersDataContract();
                this.FillQueryParameters(requestMessage.QueryParameters);
                // When validation fails, nothing is sent and MatchingResult keeps its previous
                // value.
                if (this.ValidateSearchParameters(requestMessage.QueryParameters))
                {
                    AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesResponseMessage serviceResponse = service.CompanySearchAllCompanies(requestMessage);
                    serviceResult = serviceResponse.QueryResult;
                    // Passing null to the adapter starts the result from the service data alone;
                    // otherwise the current MatchingResult is handed in alongside the new page of
                    // data.
                    if ((mantainPreviousValues == false))
                    {
                        base.Model.MatchingResult.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(null, serviceResult);
                    }
                    else
                    {
                        base.Model.MatchingResult.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(base.Model.MatchingResult.Value, serviceResult);
                    }
                }
            }
        }
        
        protected virtual void PerformCustomSearch()
        {
            // The folder's result columns are copied to the model first, because the request
            // columns below are built from CustomQueryColumns.
            base.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient service = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage requestMessage = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(base.CurrentUserContext);
                requestMessage.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value);
                requestMessage.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                requestMessage.HasPagingLogic = true;
                // StartIndex and EndIndex must both hold values here; reading Value on an empty
                // nullable throws InvalidOperationException.
                requestMessage.StartIndex = base.Model.StartIndex.Value.Value;
                requestMessage.EndIndex = base.Model.EndIndex.Value.Value;
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage serviceResponse = service.ExecuteQuery(requestMessage);

                // The adapter receives the existing CustomQueryResult together with the response's
                // query result.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value,serviceResponse.QueryResult);
            }
        }
        
        /// <summary>
        /// Returns true without any check when SimpleSearchMinCharacters is zero or less; otherwise
        /// the keyword text is checked against it.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if ((Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0))
            {
                bool? tmpVariable1 = this.Model.DisplayAdvancedParams.Value;
                // In advanced mode, empty keywords pass and only a too-short text fails; in simple
                // mode, when DisplayAdvancedParams is null or false, keywords are required. With a
                // minimum of 3, "ab" fails in either mode, while no text fails only in simple
                // mode.
                if ((((tmpVariable1.GetValueOrDefault() == true) && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))) 
                            || (((this.Model.DisplayAdvancedParams.Value ?? false) == false)
                            && ((this.Model.SearchCriteria.Value.AllWords2Search.HasValue == false) 
                            || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))))
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Copies the model's search criteria into the query contract that PerformSearch sends,
        /// adding defaults for paging.
        /// </summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesQueryParametersDataContract queryPrms)
        {
            if (base.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Keywords are trimmed before sending, so "  acme " goes out as "acme".
                queryPrms.AllWords2Search = base.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            bool? tmpVariable2 = this.Model.DisplayAdvancedParams.Value;
            // Advanced criteria are sent when a folder is selected or when advanced parameters are
            // shown and true; otherwise only keywords, ordering and paging are set.
            if ((this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && (tmpVariable2.GetValueOrDefault() == true))))
            {
                queryPrms.CreateDateFrom = base.Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = base.Model.SearchCriteria.Value.CreateDateTo.Value;
                queryPrms.Country = base.Model.SearchCriteria.Value.Country.Value;
                if (base.Model.SearchCriteria.Value.VAT.HasValue)
                {
                    // The trimmed VAT text is wrapped in percent signs, so " 123 " becomes
                    // "%123%".
                    queryPrms.VAT = string.Format("%{0}%", base.Model.SearchCriteria.Value.VAT.Value.Trim());
                }
                queryPrms.CreationType = base.Model.SearchCriteria.Value.CreationType.Value;
            }
            // Ordering is copied in every case, whichever mode is active.
            queryPrms.OrderParam = base.Model.SearchCriteria.Value.OrderParam.Value;
            if (base.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = ((long?)(base.Model.StartIndex.Value));
            }
            else
            {
                // Without a start index, the query starts at row 1.
                queryPrms.StartIdx = ((long?)(1));
            }
            if (base.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = ((long?)(base.Model.EndIndex.Value));
            }
            else
            {
                // Without an end index, the page size comes from the DefaultGridPageSize app
                // setting; int.Parse throws when that setting is missing or not a number. With a
                // value of 20 and no indexes, rows 1 to 20 are requested.
                queryPrms.EndIdx = ((long?)(int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"])));
            }
        }
        
        /// <summary>
        /// Serves paging of the main result grid by rendering only the grid title and the grid.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {

            UpdateCurrentContextUrl();
            base.Model.PageNumber.Value = pageNumber;
            // The form tree is built here if it does not exist yet, so the grid elements rendered
            // below are in place before grid state is set.
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        
        /// <summary>
        /// Same sequence as RefreshMatchingResultsGrid, but it sets custom-search grid state and
        /// renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {

            UpdateCurrentContextUrl();
            base.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(writer);
            }
        }
        
        /// <summary>
        /// Applies the current advanced-search flag to the widget and then writes the widget to the
        /// response.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        
        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams must hold a value; reading Value on a null nullable throws.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        /// <summary>
        /// Builds the form element tree lazily; once the form field is set, later calls do nothing.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// The form field must already be built, for example through InitializeFieldsPartial,
        /// before this renders the whole form.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {

            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        
        /// <summary>
        /// Delegates to the perspective-folders selection lookup and returns its result unchanged;
        /// null stands for no selected folder.
        /// </summary>
        private System.Nullable<PerpectiveFoldersEnum> GetSelectedPerspectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// Only folderLabel goes into the returned wrapper.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> CreateFolderLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// Returns the simple-mode keyword box, a different element from the one returned by the
        /// advanced keyword accessors.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        /// <summary>
        /// This accessor and GetAdvancedCreateDateFromElement return the same field, so simple and
        /// advanced lookups share one control instance.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateFromElement()
        {
            return this._dtmbCreateDateFrom;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateToElement()
        {
            return this._dtmbCreateDateTo;
        }
        
        /// <summary>
        /// The Country, VAT and CreationType accessors return the same controls as their
        /// GetAdvanced counterparts.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCountryElement()
        {
            return this._selCountry;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetVATElement()
        {
            return this._txtVAT;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreationTypeElement()
        {
            return this._selCreationType;
        }
        
        /// <summary>
        /// The GetFalseCondition helpers each return a constant false.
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
        
        /// <summary>
        /// Returns the same advanced keyword box as GetAllWords2SearchAdvancedElement and
        /// GetAdvancedFocusElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedAllWords2SearchElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedCreateDateFromElement()
        {
            return this._dtmbCreateDateFrom;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedCreateDateToElement()
        {
            return this._dtmbCreateDateTo;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedCountryElement()
        {
            return this._selCountry;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedVATElement()
        {
            return this._txtVAT;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedCreationTypeElement()
        {
            return this._selCreationType;
        }
        
        private static bool GetFalseCondition5()
        {
            return false;
        }
        
        /// <summary>
        /// Returns a nullable bool that always holds true, unlike the plain bool false helpers.
        /// </summary>
        private static bool? GetTrueCondition()
        {
            return true;
        }
        
        private static bool GetFalseCondition6()
        {
            return false;
        }
        
        /// <summary>
        /// The advanced keyword box is the element this returns as the advanced focus target.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAdvancedFocusElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
    }
}
