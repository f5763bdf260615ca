/*
 * Runs the rides search page: it clears and renders the title spans, builds a rides search request
 * from the model's search criteria and sends it to the tendering service, and runs a saved folder
 * query through the query builder service. FillQueryParameters fills the request that
 * PerformSearch then validates and sends, and the results land in Model.MatchingResult or
 * Model.CustomQueryResult. The refresh methods store the page number, build the form controls if
 * needed, set the grid state and then write the grids straight to the HTTP response.
 * ResetSearchWidget pairs UpdateSearchWidget with WriteSearchWidget so the widget's advanced flag
 * matches the model before it is written.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This partial class not should be directly customized
    /// By convention it represents the generated part of the 
    /// corresponding requirement controller. 
    /// The main purpose of the generation process is 
    /// the acceleration of the development by providing
    /// ready to use base structures/classes. Each time 
    /// that the underlying metamodel changes the class is
    /// regenerated replacing the previous version.
    /// If you need customized behavior
    /// just override the public elements of the generated     
    /// class in the corresponding inheriting class.
    /// </summary>
    public abstract partial class RidesManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel>
    {
        /// <summary>
        /// This operation provide a way to cleanup all title fields
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            // Each title span gets a new StringValueWrapper as its text, so title text set by an
            // earlier request is dropped before the next render.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }
        
        /// <summary>
        /// This operation provide a way to render title fields
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // The title row and then the search friendly text row are written directly to the
            // response output, in that order, as a partial rather than a full view.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
        
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before the parameters are validated, so it is true even when
            // validation fails and no service call is made.
            this.Model.SearchExecuted.Value = true;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryResultSetDataContract> queryResult = null;
                AlneDex.Services.Community.Contracts.Rides.RidesSearchRequestMessage request = new AlneDex.Services.Community.Contracts.Rides.RidesSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                request.QueryParameters = new AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryParametersDataContract();
                // The parameters are filled before ValidateSearchParameters runs, so validation
                // sees the trimmed text, the wildcard patterns and the page indices.
                this.FillQueryParameters(request.QueryParameters);
                // When validation fails, the service is not called and MatchingResult keeps
                // whatever it held before.
                if(ValidateSearchParameters(request.QueryParameters))
                {
                    AlneDex.Services.Community.Contracts.Rides.RidesSearchResponseMessage response = client.RidesSearch(request);
                    queryResult = response.QueryResult;
                    // With mantainPreviousValues false, Transform receives null and its return
                    // value replaces MatchingResult. With true, the existing MatchingResult object
                    // is passed as the target and the return value is ignored, so that same
                    // instance carries the new rows.
                    if (!mantainPreviousValues)
                    {
                        this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Rides.Models.RidesModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        AlneDex.Mvc.Community.Rides.Models.RidesModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }
        
        protected virtual void PerformCustomSearch()
        {
            // The selected folder's result columns are copied into the model first, because the
            // request columns below are converted from that copy. This needs SelectedFolder and
            // its Query to be set.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is turned on and the bounds are read with .Value.Value, so StartIndex and
                // EndIndex must both be set here. FillQueryParameters, by contrast, falls back to
                // defaults when they are missing.
                request.HasPagingLogic = true;
                request.StartIndex = this.Model.StartIndex.Value.Value;
                request.EndIndex = this.Model.EndIndex.Value.Value;
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = client.ExecuteQuery(request);
                // The response rows are transformed into the existing CustomQueryResult object
                // rather than into a new one.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }
        
        protected virtual bool ValidateSearchModel()
        {
            // When the minimum-length setting is zero or less, the check is skipped and the method
            // returns true.
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // Because && binds tighter than ||, there are two separate failure cases. In
                // advanced mode the search fails only if the text is present and too short. In
                // simple mode it also fails when the text is absent. With a minimum of 3: "ab"
                // fails in either mode, and no text passes only in advanced mode.
                if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters
                    || (Model.DisplayAdvancedParams.Value != true && (Model.SearchCriteria.Value.AllWords2Search.HasValue == false || Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))
                {

                    return false;
                }
            }
            return true;
        }
        
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryParametersDataContract queryPrms)
        {
            // The free-text words are trimmed and are sent only when the model has them.
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The detailed criteria below are applied only when a folder is selected or the
            // advanced panel is shown. Otherwise only the free text, order, company and paging are
            // sent.
            if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value))
            {
                if (this.Model.SearchCriteria.Value.Name.HasValue)
                {
                    // Name is trimmed and wrapped in percent signs on both sides, so " bus "
                    // becomes "%bus%". Description below is treated the same way.
                    queryPrms.Name = string.Format("%{0}%",this.Model.SearchCriteria.Value.Name.Value.Trim());
                }
        
                if (this.Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryPrms.Description = string.Format("%{0}%", this.Model.SearchCriteria.Value.Description.Value.Trim());
                }
        
                // Unlike the other criteria, the category code is copied without a HasValue check.
                queryPrms.CategoryCode = this.Model.SearchCriteria.Value.CategoryCode.Value;

                if(Model.SearchCriteria.Value.PublishDateFrom.HasValue)
                {
                    queryPrms.PublishDateFrom = Model.SearchCriteria.Value.PublishDateFrom.Value;
                }
                if(Model.SearchCriteria.Value.PublishDateTo.HasValue)
                {
                    queryPrms.PublishDateTo = Model.SearchCriteria.Value.PublishDateTo.Value;
                }
                if(Model.SearchCriteria.Value.TotalBuyersWaitingFrom.HasValue)
                {
                    queryPrms.TotalBuyersWaitingFrom = Model.SearchCriteria.Value.TotalBuyersWaitingFrom.Value;
                }
                if(Model.SearchCriteria.Value.TotalBuyersWaitingTo.HasValue)
                {
                    queryPrms.TotalBuyersWaitingTo = Model.SearchCriteria.Value.TotalBuyersWaitingTo.Value;
                }
                if(Model.SearchCriteria.Value.TotalBuyersWithRideFrom.HasValue)
                {
                    queryPrms.TotalBuyersWithRideFrom = Model.SearchCriteria.Value.TotalBuyersWithRideFrom.Value;
                }
                if(Model.SearchCriteria.Value.TotalBuyersWithRideTo.HasValue)
                {
                    queryPrms.TotalBuyersWithRideTo = Model.SearchCriteria.Value.TotalBuyersWithRideTo.Value;
                }
            }
            // The order comes from the criteria, but the LastModified perspective overrides it
            // with most-updated ordering. Every other perspective keeps the chosen order.
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // The company code always comes from the current user context, not from the model.
            queryPrms.CompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;
            switch(this.Model.CurrentPerspective)
            {                
                case RidesManagementPerspectiveEnum.LastModified:
                    {
                        queryPrms.OrderParam = AlneDex.Services.Community.Contracts.Rides.RidesSearchOrderParamDataContract.OrderByMost_Updated;
                        break;
                    }
            }
            // Without a stored start index the query starts at 1.
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = this.Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = this.Model.EndIndex.Value;
            }
            else
            {
                // Without a stored end index the DefaultGridPageSize app setting is used: with
                // "20", the rows run from 1 to 20. int.Parse throws if the setting is missing or
                // not an integer.
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// The steps run in order: record the URL, store the page number, make sure the form
        /// controls exist, apply the grid state, and only then render the grid title and the result
        /// grid into the response.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        
        /// <summary>
        /// This follows the same sequence as RefreshMatchingResultsGrid but applies the custom
        /// search grid state and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(writer);
            }
        }
        
        public virtual void ResetSearchWidget()
        {
            // The widget's advanced flag is updated before it is written, so the output reflects
            // the current model.
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        
        /// <summary>
        /// Update the view elements only.
        /// Does not render any partial.
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // This reads DisplayAdvancedParams with .Value.Value, so the flag must be set before
            // the call.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
     
        protected virtual void InitializeFieldsPartial()
        {
            // The form control tree is built lazily on the first call. Later calls reuse the
            // existing controls, which the refresh methods then render.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Renders the main form table that holds every 
        /// component of the page.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {            
                // Rendering the form table writes every nested row and control in one pass, so the
                // form must already be built, for example through InitializeFieldsPartial.
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
    }
}
