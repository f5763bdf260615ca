/*
 * Builds the init request for the buyer catalog search screen, applies paging state to the two
 * result grids, clears and renders the title area, runs searches and checks the search text
 * length. The init request and PerformSearch each give a fresh parameters object to
 * FillQueryParameters, so both carry criteria built the same way. PerformSearch sends those
 * criteria to the tendering service's indexed search and stores the result in
 * Model.MatchingResult. PerformCustomSearch instead runs the stored SQL of the selected folder's
 * query through the query builder service and fills Model.CustomQueryResult.
 */
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community.Models.BoundaryContract.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Boundary.Generated;
using AlneDex.Services.Community.Contracts.Boundary.View;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.View;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Web;
using Fenlalio.CommonLibrary.MvcBase.Web.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.UserManagement.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.BI.MvcLib.Generators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Foot;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.QueryBuilderV2;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Head;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers; 
using AlneDex.Mvc.Marketplace.Tendering.Models.BoundaryContract;
using AlneDex.Mvc.Marketplace.Tendering.Models.BoundaryContract.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering.BoundaryContract;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabControl;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Document.View;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Grid;
using Fenlalio.BI.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcBase.Documents.View;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.DocumentsDefinition.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base controller class to handle elements and logic defined on model for MvcLib view BuyerCatalogManagementViewLib.
    /// This view allows searching for buyer catalogs using the buyer catalog indexed search service.
    /// The controller defines methods for all view elements based on naming convention.
    /// </summary>
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
    {
        protected virtual void FillInitModelRequestMessage(InitBuyerCatalogManagementModelRequestMessage req)
        {
             
            // The parameters object must exist before FillQueryParameters receives it below,
            // because that call gets this instance and not a new one.
            req.InitialSearchParameters = new BuyerCatalogIndexedSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;

            FillQueryParameters(req.InitialSearchParameters);
             
            // The init action name is set only for Index; for any other InitAction the request
            // keeps whatever name it already held.
            if (Model.InitAction == BuyerCatalogManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = BuyerCatalogManagementInitActionEnum.Index.ToString();
            }
        }

        public virtual void SetGridState(){
            // Style 0 gives numbered pages and 1 gives a slider; any other value leaves the grid's
            // current style unchanged.
            switch (Model.CurrentPagingStyle.Value)
			{
				case 0:
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Numbers);
					break;
				case 1:
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Slider);
					break;
			}
            // The page is restored only when the model carries a page number and the grid has an
            // active paginator, which is read after the style switch above.
            if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is parsed from the DefaultGridPageSize app setting on every call;
                // int.Parse throws if the setting is absent or not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Same rules as SetGridState, applied to the grid that shows custom query results instead
        /// of the main result list.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            switch (Model.CurrentPagingStyle.Value)
            {
                case 0:
                    _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Numbers);
                    break;
                case 1:
                    _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Slider);
                    break;
            }
            if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Resets the four title spans to empty wrappers so text from an earlier search does not
        /// appear in the next rendering.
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
            // The writer wraps the live response output, so the title cell is written first and
            // the friendly search text after it.
            using (HtmlTextWriter res = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(res);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(res);
            }
        }

        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it is true even when validation fails and no
            // service call is made.
            Model.SearchExecuted.Value = true;
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                CustomListDataContract<BuyerCatalogIndexedSearchQueryResultSetDataContract> result = null;
                // The request takes the STS user context, while the init request uses the
                // controller's CurrentUserContext.
                BuyerCatalogIndexedSearchRequestMessage request = new BuyerCatalogIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                request.QueryParameters = new BuyerCatalogIndexedSearchQueryParametersDataContract();

                FillQueryParameters(request.QueryParameters);

                // If the parameters fail validation, MatchingResult is left as it was and result
                // stays null.
                if (ValidateSearchParameters(request.QueryParameters))
                {
                    BuyerCatalogIndexedSearchResponseMessage fltResult = client.BuyerCatalogIndexedSearch(request);
                    result = fltResult.QueryResult;
                    // With mantainPreviousValues false, the value returned by Transform replaces
                    // MatchingResult. With true, Transform is given the existing MatchingResult
                    // and its return value is not used.
                    if (!mantainPreviousValues){
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, result);
                    }
                    else{
                        TenderingModelsAdapter.Transform(Model.MatchingResult.Value, result);
                    }
                }
            }
        }

        protected virtual void PerformCustomSearch()
        {
            // The result columns are copied from the selected folder's stored query into the model
            // first, because the request columns below are built from that copy; SelectedFolder
            // and its Query must be set.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient client = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage req = new ExecuteQueryRequestMessage(CurrentUserContext);
                req.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                req.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // With paging on, the service gets the model's start and end indices; reading
                // .Value.Value throws if either index is unset.
                req.HasPagingLogic = true;
                req.StartIndex = Model.StartIndex.Value.Value;
                req.EndIndex = Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage res = client.ExecuteQuery(req);
                // The response is transformed into the existing CustomQueryResult object, not
                // assigned as a new one.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, res.QueryResult);
            }
        }

        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the length check off, and the model always passes.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // With a minimum of 3: advanced mode with text "ab" fails; advanced mode with no
                // text passes; simple mode with no text or with "ab" fails; "abc" passes in either
                // mode.
                if ((Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
                (Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                    ||
                (!Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
                (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;

                }
            }
            return true;
        }
    }
}
