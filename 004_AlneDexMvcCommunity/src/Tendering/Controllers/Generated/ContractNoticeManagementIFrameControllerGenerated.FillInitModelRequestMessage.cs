/*
 * Prepares the initial request, runs searches and sets grid paging for a contract-notice search
 * screen within a partial controller class. Initialization and the public search both fill a
 * query-parameters contract through FillQueryParameters. A public search goes through the
 * tendering service and a saved custom query through the querybuilder service, and both write
 * their results into the model. The paging helpers copy the model's paging style and page number
 * onto one of two result grids. The title helpers either reset the title spans or render them
 * straight into the response output.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {



        /// <summary>
        /// The parameters object is created before FillQueryParameters is called so that it has a
        /// target to fill. ControllerInitActionName is set only for the Index init action and stays
        /// unset for any other.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitContractNoticeManagementIFrameModelRequestMessage req)
        {

            req.InitialSearchParameters = new ContractNoticePublicSearchQueryParametersDataContract();

               req.PerpectiveName = Model.CurrentPerspective.ToString();

                   req.LoggedUserCode = CurrentUserContext.UserCode;

                       req.ControllerScreenCode = ScreenCode;

            FillQueryParameters(req.InitialSearchParameters);

            if (Model.InitAction == ContractNoticeManagementIFrameInitActionEnum.Index)
            {
                 req.ControllerInitActionName = ContractNoticeManagementIFrameInitActionEnum.Index.ToString();
            }
        }

        public virtual void SetGridState()
        {
            // A paging style of 0 selects item paging and 1 selects page paging; any other value
            // leaves the grid's current style as it is.
            if (this.Model.CurrentPagingStyle.Value == 0
)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.ITEMS);
            }
            else if (this.Model.CurrentPagingStyle.Value == 1
)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PAGES);
            }

            // The page is applied only when the model holds a page number and the grid has an
            // active paginator. The page size is then forced to 10, so a PageNumber of 3 gives
            // CurrentPage 3 with 10 rows.
            if (this.Model.PageNumber.Value.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize
                = 10;
            }
        }

        /// <summary>
        /// Uses the same paging style and page number fields as SetGridState but applies them to
        /// the custom query grid.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (this.Model.CurrentPagingStyle.Value == 0
)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.ITEMS);
            }
            else if (this.Model.CurrentPagingStyle.Value == 1
)
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PAGES);
            }

            if (this.Model.PageNumber.Value.HasValue && this._grdCustomQueryResultGrid.ActivePaginator != null)
            {
                this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                this._grdCustomQueryResultGrid.ActivePaginator.PageSize
                = 10;
            }
        }

        /// <summary>
        /// Gives each of the four title spans a fresh wrapper, which discards any title text set
        /// earlier.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        public virtual void RenderTitleFields()
        {
            // Writes straight into the response output, so the title row is emitted before the
            // search friendly text.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(htmlWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(htmlWriter);
            }
        }

        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it stays true even when validation fails and
            // no service call is made.
            Model.SearchExecuted.Value = true;
            using (var tenderingService = new TenderingServiceClient())
            {
                CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract> results = null;
                var contractNoticePublicSearchReq = new ContractNoticePublicSearchRequestMessage(UserContext.CurrentUserContext);
                contractNoticePublicSearchReq.QueryParameters = new ContractNoticePublicSearchQueryParametersDataContract();
                FillQueryParameters(contractNoticePublicSearchReq.QueryParameters);
                // When validation fails, results stays null and MatchingResult keeps its previous
                // value.
                if (ValidateSearchParameters(contractNoticePublicSearchReq.QueryParameters))
                {
                    var contractNoticePublicSearchRes= tenderingService.ContractNoticePublicSearch(contractNoticePublicSearchReq);
                    results = contractNoticePublicSearchRes.QueryResult;
                    // Passing null makes Transform work from the new results alone, while passing
                    // the current value hands the existing result to Transform along with them.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, results);
                    }
                    else
                    {
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, results);
                    }
                }
            }
        }

        protected virtual void PerformCustomSearch()
        {
            // The columns are copied first because the request's Columns are built from this model
            // field. This requires SelectedFolder and its Query to be set.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (var querybuilderService = new QuerybuilderServiceClient())
            {
                var executeQueryReq = new ExecuteQueryRequestMessage(CurrentUserContext);
                executeQueryReq.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                executeQueryReq.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                executeQueryReq.HasPagingLogic = true;
                // Both indexes are read without a HasValue check, so they must be set before this
                // call.
                executeQueryReq.StartIndex = Model.StartIndex.Value.Value;
                executeQueryReq.EndIndex = Model.EndIndex.Value.Value;
                var customQueryRes = querybuilderService.ExecuteQuery(executeQueryReq);
                // The return value is not assigned; the existing CustomQueryResult value is passed
                // in together with the service's result.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, customQueryRes.QueryResult);
            }
        }

        protected virtual bool ValidateSearchModel()
        {
            
            // A setting of zero or less turns the length check off entirely.
            if(CommonSettings.SimpleSearchMinCharacters > 0)
            {
                
                // In advanced mode only search words that are present but too short fail, so an
                // empty value passes. In simple mode missing words also fail. With a minimum of 3,
                // "ab" fails in both modes.
                if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters
                || Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }
            
            return true;
        }
    }
}
