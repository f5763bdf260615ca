/*
 * Runs the certificate search screen: it maps the model's paging style, page number and
 * perspective onto two grids, clears and renders the title elements straight to the response, and
 * runs either a service search or a saved custom query. PerformSearch builds a request from the
 * current user context. The overridable FillQueryParameters fills it and ValidateSearchParameters
 * decides whether it is sent, and the reply either replaces or is merged into the model's matching
 * result. PerformCustomSearch reads the selected folder's query and the model's start and end
 * indexes, so both must be set before it runs. All methods share state through base.Model and the
 * view element fields.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;

using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementModel>
    {
        
        #region Constructors
        
        #endregion
        
        #region View Elements and Controls
        
        #region tblMain
        
        #region tbl_Main_tr_row_middle_td_cell1_tblForm_tr_titleRow_td_cell1
        #endregion

        #region tbl_Main_tr_row_middle_td_cell1_tblForm_tr_titleRow_td_cell1_spn_advancedSearchTitle
        #endregion

        #region tbl_Main_tr_row_middle_td_cell1_tblForm_tr_titleRow_td_cell1_spn_quickSearchTitle
        #endregion

        #region tbl_Main_tr_row_middle_td_cell1_tblForm_tr_titleRow_td_cell1_spn_filteringOver
        #endregion

        #region tbl_Main_tr_row_middle_td_cell1_tblForm_tr_titleRow_td_cell1_spn_gridTitleEnd
        #endregion

        #region tbl_Main_tr_row_middle_td_cell1_tblForm_tr_searchFriendlyText
        #endregion

        #region tbl_Main_tr_row_middle_td_cell1_tblForm_tr_gridRow_td_cell1_grd_resultList
        #endregion
        
        #endregion

	    #endregion
        
        #region Actions
        #region Other Actions

        /// <summary>
        /// Copies the model's paging state onto the main result grid. Only paging style values 0
        /// and 1 choose a style; any other value leaves the grid's paging style as it was.
        /// </summary>
        public virtual void SetGridState()
        {
            if (base.Model.CurrentPagingStyle.Value == 0 && base.Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Standard);
            }
            else if (base.Model.CurrentPagingStyle.Value == 1 && base.Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.SuperSpreader);
            }

            // The page is applied only when a page number exists and the grid has an active
            // paginator; otherwise paging is left untouched.
            if (base.Model.PageNumber.Value != null)
            {
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                    // Page size is read and parsed from the DefaultGridPageSize app setting on
                    // every call, so a setting of "20" gives 20 rows, and a missing or non-numeric
                    // setting makes int.Parse throw.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }

            // In the LastModified perspective every header column has ordering turned off, so
            // sorting by column is not offered there.
            if (base.Model.CurrentPerspective == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.LastModified)
            {
                foreach (var currHeiader in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    currHeiader.DisplayOrderBy = false;
                }
            }
        }

        /// <summary>
        /// Same paging logic as SetGridState, applied to the custom query grid, without the
        /// perspective step.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (base.Model.CurrentPagingStyle.Value == 0 && base.Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Standard);
            }
            else if (base.Model.CurrentPagingStyle.Value == 1 && base.Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.SuperSpreader);
            }

            if (base.Model.PageNumber.Value != null)
            {
                if (_grdCustomQueryResultGrid.ActivePaginator != null)
                {
                    _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                    _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
        }
    
        /// <summary>
        /// Gives the four title spans new empty wrappers so the next render starts without text set
        /// by an earlier search.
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
            // Writes the title row and the friendly search text row directly into the response
            // output, outside any view template.
            using (var tw = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(tw);
            }
        }

        /// <summary>
        /// Runs the standard search and stores the outcome in MatchingResult; mantainPreviousValues
        /// chooses between replacing and combining.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // Set before validation, so it stays true even when validation fails and no service
            // call is made.
            base.Model.SearchExecuted.Value = true;

            using (var serviceProxy = new CertificatekbServiceClient())
            {
                var result = default(Fenlalio.CommonLibrary.SOA.CustomListDataContract<RecognizedCertificateSearchQueryQueryResultSetDataContract>);
                

                var requestMessage = new RecognizedCertificateSearchQueryRequestMessage(UserContext.CurrentUserContext);
                requestMessage.QueryParameters = new RecognizedCertificateSearchQueryQueryParametersDataContract();

                this.FillQueryParameters(requestMessage.QueryParameters);

                // When validation fails the service is not called and MatchingResult keeps its
                // previous value.
                if (this.ValidateSearchParameters(requestMessage.QueryParameters))
                {
                    var response = serviceProxy.RecognizedCertificateSearchQuery(requestMessage);
                    
                    result = response.QueryResult;

                    // With false, the adapter gets null as its starting point; with true, it gets
                    // the current MatchingResult along with the new rows.
                    if (!mantainPreviousValues)
                    {
                        base.Model.MatchingResult.Value = Models.CertificatekbModelsAdapter.Transform(null, result);
                    }
                    else
                    {
                        base.Model.MatchingResult.Value = Models.CertificatekbModelsAdapter.Transform(base.Model.MatchingResult.Value, result);
                    }
                }
            }
        }

        protected virtual void PerformCustomSearch()
        {
            // Copied first because the request's column list below is built from
            // CustomQueryColumns.
            base.Model.CustomQueryColumns.Value = base.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            using (var serviceProxy = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                var requestMessage = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);

                requestMessage.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value);
                requestMessage.QueryText = base.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is always requested, and the range comes from StartIndex and EndIndex, so
                // both must hold values.
                requestMessage.HasPagingLogic = true;
                requestMessage.StartIndex = base.Model.StartIndex.Value.Value;
                requestMessage.EndIndex = base.Model.EndIndex.Value.Value;

                var response = serviceProxy.ExecuteQuery(requestMessage);

                // Passes the model's current CustomQueryResult and discards the return value, so
                // the results reach the model only through that passed object.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, response.QueryResult);

            }
        }

        /// <summary>
        /// Returns false when the search text breaks the shared minimum length; no check is made
        /// when that minimum is 0 or less. With advanced parameters shown, missing text passes and
        /// only text that is too short fails. In simple mode, missing text also fails. With a
        /// minimum of 3, advanced "ab" fails, advanced with no text passes, simple with no text
        /// fails and simple "abc" passes.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if ((base.Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
                base.Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                base.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters) ||
                (!base.Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
                (!base.Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                base.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
		#endregion
    }
}
