/*
 * Prepares the contract notice management screen: it builds the init request, copies paging and
 * sorting state from the model onto the main result grid and the custom query grid, clears and
 * renders the title elements, and runs searches. The standard search fills query parameters
 * through FillQueryParameters, as the init request does, and calls the tendering service. The
 * custom search runs the selected folder's stored query through the query builder service. All
 * members read and write the shared Model, so values such as PageNumber, StartIndex, EndIndex and
 * SelectedFolder must be set before the matching method runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Common.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;    
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;    
    using Fenlalio.CommonLibrary.MvcLib.Models;    
    using Fenlalio.CommonLibrary.MvcLib.STS;    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.SOA;
    using System.Configuration;
    using System;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
    
    
    public abstract partial class ContractNoticeManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
    {

        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitContractNoticeManagementModelRequestMessage req)
        {
            // The parameters object is created here because FillQueryParameters on the next steps
            // fills it in place; without it a null would be passed.
            req.InitialSearchParameters = new ContractIndexedSearchQueryQueryParametersDataContract();
            req.PerpectiveName = this.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            this.FillQueryParameters(req.InitialSearchParameters);
            // The init action name is set only for the Index action; for any other action the
            // request keeps whatever value it already had.
            if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementInitActionEnum.Index))
            {
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementInitActionEnum.Index.ToString();
            }

        }

        public virtual void SetGridState()
        {
            // A paging style that is neither Numeric nor Arrows, including no value, leaves the
            // grid's current paging style unchanged.
            if (((this.Model.CurrentPagingStyle.Value == StyleBasedGridPagingStyle.Numeric)
                        && (this.Model.CurrentPagingStyle.Value != null)))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Numeric);
            }
            else
            {
                if (((this.Model.CurrentPagingStyle.Value == StyleBasedGridPagingStyle.Arrows)
                            && (this.Model.CurrentPagingStyle.Value != null)))
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Arrows);
                }
            }

            // The page is restored only when the model holds a page number and the grid has an
            // active paginator. The page size comes from the DefaultGridPageSize app setting, and
            // Int32.Parse throws if that setting is missing or not numeric.
            if (((this.Model.PageNumber.Value.HasValue == true) 
                        && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            else
            {
                // This runs only in the else branch, so column sorting is turned off for the
                // Favorite perspective only when no page was restored. A Favorite view with a page
                // number keeps its order-by headers.
                if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementPerspectiveEnum.Favorite))
                {
                    foreach (MVCViewGridHeaderColumn col in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                    {
                        col.DisplayOrderBy = false;
                    }
                }
            }

        }

        /// <summary>
        /// Same paging logic as SetGridState, applied to the custom query grid, but with no
        /// Favorite rule for header sorting.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (((this.Model.CurrentPagingStyle.Value == StyleBasedGridPagingStyle.Numeric)
                        && (this.Model.CurrentPagingStyle.Value != null)))
            {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Numeric);
            }
            else
            {
                if (((this.Model.CurrentPagingStyle.Value == StyleBasedGridPagingStyle.Arrows)
                            && (this.Model.CurrentPagingStyle.Value != null)))
                {
                    this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Arrows);
                }
            }
            
            if (((this.Model.PageNumber.Value.HasValue == true) 
                        && (this._grdCustomQueryResultGrid.ActivePaginator != null)))
            {
                this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                this._grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

        }

        /// <summary>
        /// Replaces the text of the four title spans with new StringValueWrapper instances, so text
        /// from an earlier search does not carry over.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        public virtual void RenderTitleFields()
        {
            // Writes straight to the HTTP response output stream rather than returning markup.
            using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The title row is written before the search-friendly text, which fixes their
                // order in the response.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(output);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(output);
            }
        }

        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it stays true even when validation fails and
            // no service call is made.
            this.Model.SearchExecuted.Value = true;
            using (TenderingServiceClientGenerated service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                CustomListDataContract<ContractIndexedSearchQueryQueryResultSetDataContract> res = null;
                ContractIndexedSearchQueryRequestMessage req = new ContractIndexedSearchQueryRequestMessage(UserContext.CurrentUserContext);
                req.QueryParameters = new ContractIndexedSearchQueryQueryParametersDataContract();
                this.FillQueryParameters(req.QueryParameters);
                // If validation fails, res stays null and MatchingResult is left as it was.
                if (this.ValidateSearchParameters(req.QueryParameters))
                {
                    ContractIndexedSearchQueryResponseMessage resp = service.ContractIndexedSearchQuery(req);
                    res = resp.QueryResult;
                    // When previous values are not kept, MatchingResult is replaced by a fresh
                    // result built from res. Otherwise res is transformed into the existing
                    // MatchingResult object.
                    if ((mantainPreviousValues == false))
                    {
                        this.Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, res);
                    }
                    else
                    {
                        TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, res);
                    }

                }

            }

        }

        protected virtual void PerformCustomSearch()
        {
            // Requires SelectedFolder and its Query to be set. The result columns are copied into
            // the model so that the request columns below and the result mapping use the same
            // list.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClientGenerated service = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage req = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                req.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                req.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                req.HasPagingLogic = true;
                // StartIndex and EndIndex are read with .Value.Value, so both must hold values
                // before this call, or reading the nullable throws.
                req.StartIndex = this.Model.StartIndex.Value.Value;
                req.EndIndex = this.Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage resp = service.ExecuteQuery(req);
                // The response is mapped into the existing CustomQueryResult object instead of
                // replacing it.
                QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.QueryResult);
            }

        }

        /// <summary>
        /// Returns true whenever the minimum-length setting is zero or less. In advanced mode the
        /// check fails only if search text is present and too short, so empty text passes. In
        /// simple mode missing text also fails. For example, with a minimum of 3, simple mode with
        /// "ab" gives length 2 &lt; 3 and returns false, while advanced mode with no text returns
        /// true.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if ((Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0))
            {
                if (((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
                            || (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))))
                {
                    return false;
                }

            }

            return true;
        }
    }
}
