/*
 * Backs a contract notice management screen, with every method reading or writing the shared
 * Model. It builds the init request, copies paging state onto two result grids, resets and writes
 * the title elements, and runs searches. The public search goes to the tendering service, and a
 * stored folder query goes to the query builder service. It also checks the length of the simple
 * search text. Both search paths call service clients directly, and any service exception passes
 * to the caller.
 */
using System.Linq;
using System.Web.Mvc;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.General;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Backend = AlneDex.Services.Community.Contracts.Tendering.Generated;
using Messages = AlneDex.Services.Community.Contracts.Tendering;
using InputModels = AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Linq;
using System.Web;
using System.ServiceModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto-Generated ContractNoticeManagementControllerGenerated
    /// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
	{
        #region Methods

        /// <summary>
        /// Starts the initial search parameters as a new object and fills them through
        /// FillQueryParameters, so the init request carries the model's current criteria along with
        /// the perspective, user code and screen code. ControllerInitActionName is set only when
        /// InitAction is Index. For any other value it keeps whatever the request already held.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitContractNoticeManagementModelRequestMessage req)
        {
            req.InitialSearchParameters = new ContractNoticePublicSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            #region ControllerInitActionNameRegion
            #region If

            if (Model.InitAction == ContractNoticeManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = ContractNoticeManagementInitActionEnum.Index.ToString();
            }

            #endregion

            #endregion
        }

        public virtual void SetGridState()
        {
            // Only the Search and Browse values are mapped. Any other integer in
            // CurrentPagingStyle leaves the grid's paging style as it was.
            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Search)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Search);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Browse)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Browse);
            }
            #region If

            // The page is applied only when the model holds a page number and the grid has an
            // active paginator. Otherwise the grid keeps its own page and size.
            if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size always comes from the DefaultGridPageSize app setting, not from
                // the model. int.Parse throws if the setting is missing or not a whole number.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            #endregion
        }

        /// <summary>
        /// Same steps as SetGridState, applied to the custom query result grid, so a change to the
        /// paging rules has to be made in both methods.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Search)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Search);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.Browse)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Browse);
            }
            #region If

            if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            #endregion
        }

        /// <summary>
        /// Gives each of the four title spans a new StringValueWrapper, dropping whatever text an
        /// earlier request or step had put there.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }

        public virtual void RenderTitleFields()
        {
            // Writes the title row and the search friendly text straight into the response output,
            // in that order. That output is added to whatever the action produces.
            using (HtmlTextWriter tw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(tw);
            }
        }

        #endregion


        #region ContractNoticeManagement_PerformSearch
        /// <summary>
        /// SearchExecuted is set to true before validation, so it stays true even when the
        /// parameters fail ValidateSearchParameters and no service call is made. When
        /// mantainPreviousValues is true, the current MatchingResult is passed to the adapter in
        /// place of null.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            Model.SearchExecuted.Value = true;

            // The client lives only for this call and is disposed when the using block ends.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract> searchResults = null;
                ContractNoticePublicSearchRequestMessage req = new ContractNoticePublicSearchRequestMessage(UserContext.CurrentUserContext);
                req.QueryParameters = new ContractNoticePublicSearchQueryParametersDataContract();
                FillQueryParameters(req.QueryParameters);

                // On failed validation, MatchingResult keeps its previous value, because neither
                // assignment runs.
                if (ValidateSearchParameters(req.QueryParameters))
                {
                    ContractNoticePublicSearchResponseMessage res = client.ContractNoticePublicSearch(req);
                    searchResults = res.QueryResult;

                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, searchResults);
                    }
                    else
                    {
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(Model.MatchingResult.Value, searchResults);
                    }
                }
            }
        }
        #endregion

        #region ContractNoticeManagement_PerformCustomSearch
        protected virtual void PerformCustomSearch()
        {
            // Needs SelectedFolder and its Query to be set. The folder's result columns are copied
            // into CustomQueryColumns first, because the request's column list is built from that
            // model field.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient client = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage req = new ExecuteQueryRequestMessage(CurrentUserContext);
                req.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                req.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;

                // Paging runs on the service side over the range from StartIndex to EndIndex. Both
                // values must be present, because .Value is read without a check.
                req.HasPagingLogic = true;
                req.StartIndex = Model.StartIndex.Value.Value;
                req.EndIndex = Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage res = client.ExecuteQuery(req);
                // The adapter's return value is not used. It is handed the model's existing
                // CustomQueryResult object together with the service result.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, res.QueryResult);
            }
        }
        #endregion

        #region ContractNoticeManagement_ValidateSearchModel
        protected virtual bool ValidateSearchModel()
        {
            #region If

            // A minimum of zero or less turns the length check off, and any search text is
            // accepted.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                #region If

                // && binds tighter than ||, which gives two cases. In advanced mode, the check
                // fails only when text is present and too short. In simple mode, it fails when the
                // text is missing or too short. Example with a minimum of 3: "ab" fails in both
                // modes, while no text fails only in simple mode.
                if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters || Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
                #endregion
            }
            #endregion
            // Also reached when the minimum is disabled, or when the text is at least the minimum
            // length.
            return true;
        }
        #endregion
	}
}
