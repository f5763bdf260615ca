/*
 * Part of an abstract controller base for a bulk-action screen over opportunity dossiers. It holds
 * view-element wrappers for a search widget, title spans, a search-result text span and a result
 * grid, fills them from the model, and renders them straight into the HTTP response output.
 * SetCommonDefaultModelValues fills missing paging and search flags, which SetGridState and
 * UpdateSearchWidget then read. Bulk operations go through
 * InvokeMultipleOpportunityDossierService, which passes the selected ids to a delegate with a
 * service client, then clears the selection, searches again and refreshes the grid and message
 * panel.
 */
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
    {
        #region View Elements Wrappers
        /// <summary>
        /// Search widget wrapper. UpdateSearchWidget sets its advanced-search flag and
        /// WriteSearchWidget renders it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;



        /// <summary>
        /// Title spans. SetUpGridTitle replaces the text of four of them, but not SpnGridTitle.
        /// WriteGridTitleFields renders all five.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        /// <summary>
        /// Result-text span with ellipsis, rendered last by WriteGridTitleFields after the title
        /// spans.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        /// <summary>
        /// Result grid. SetGridState sets its paging style and its active paginator's page and size
        /// from the model.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;








        #endregion View Elements Wrappers

        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierManagementBulkActionModelRequestMessage req)
        {
            // A new parameters object is assigned first, so FillQueryParameters writes into a
            // non-null instance on the request.
            req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryParametersDataContract();

            var currentPerspective = this.Model.CurrentPerspective;
            this.FillQueryParameters(req.InitialSearchParameters);
        }

        protected void SetUpGridTitle()
        {
            // Each span listed here gets a new StringValueWrapper as its text, replacing any
            // earlier text. SpnGridTitle keeps whatever it had.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text =
                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();





            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text =
                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text =
                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();






            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text =
                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();







        }


        /// <summary>
        /// This method should work OK for most cases. If there is a need for more specific 
        /// action for setting the initial state, you should override it
        /// </summary>
        public virtual void SetGridState()
        {
            // Paging style 0 maps to All and 1 maps to Multiple. A missing value or any other
            // number leaves the grid's current style unchanged.
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.All);
            }
            else if (this.Model.CurrentPagingStyle.Value == 1 && this.Model.CurrentPagingStyle.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Multiple);
            }


            // The page is applied only when the model has a page number and the grid has an active
            // paginator. For example, PageNumber 2 gives CurrentPage 2 with a fixed PageSize of
            // 10.
            if (this.Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = 10;
            }
        }

        /// <summary>
        /// Updating before writing makes the rendered widget reflect the model's current
        /// advanced-search flag.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {
            // Reading .Value.Value throws when DisplayAdvancedParams holds no value, so
            // SetCommonDefaultModelValues, which sets false when it is missing, should run first.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void WriteSearchWidget()
        {
            // The widget's markup goes directly into the response output stream rather than into a
            // view result.
            using (System.Web.UI.HtmlTextWriter res = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(res);
            }
        }

        protected virtual void WriteGridTitleFields()
        {
            // Spans render in a fixed order: filtering-over, grid title, quick-search title,
            // advanced-search title, grid-title end, then the result text. The output is
            // concatenated in that sequence.
            using (System.Web.UI.HtmlTextWriter res = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(res);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(res);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(res);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(res);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(res);








                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(res);






            }
        }

        protected virtual void SetCommonDefaultModelValues()
        {

            // Each default is applied only when the value is missing, so values already on the
            // model are kept.
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }


            // StartIndex 1 and EndIndex 10 describe a first page of ten rows, matching the page
            // size of 10 used in SetGridState.
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                this.Model.EndIndex.Value = 10;
            }
            // Unlike the checks above, this one tests the inner value of PageNumber, so it fills 0
            // when that inner value is null.
            if (!this.Model.PageNumber.Value.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }




        }

        /// <summary>
        /// Runs a bulk service operation on the selected dossiers and refreshes the screen. It
        /// returns EmptyResult in both branches.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult InvokeMultipleOpportunityDossierService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            // With no selection, the service is not called and only the warning message is shown.
            if (this.Model.OpportunityDossiersSelected.HasValue)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode> selectedOpportunityDossierModel;
                Fenlalio.CommonLibrary.Collections.CustomList<System.Int64> selectedOpportunityDossierId;

                // Fills both out values, and the delegate receives only the id list.
                GetSelectedOpportunityDossiers(out selectedOpportunityDossierId, out selectedOpportunityDossierModel);

                // A new service client is created for this call and disposed as soon as the
                // delegate returns.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    del(proxy, selectedOpportunityDossierId);
                }
                // The selection is cleared after the service call and before the refresh search
                // runs.
                this.Model.OpportunityDossiersSelected.Value.ClearChildNodes();

                // Both indices are set to null before PerformSearch runs again.
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;

                PerformSearch(false);
                int currentStyle = 0;
                // The grid is refreshed with style 0, whatever paging style was in use before.
                RefreshMatchingResultsGrid(currentStyle);
                RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, successMsg);
            }
            else
            {
                RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, warningMsg);
            }
            return new System.Web.Mvc.EmptyResult();
        }

        protected virtual bool ValidateSearchModel()
        {
            // The check applies only when the minimum-character setting is above zero, and &&
            // binds tighter than ||. In advanced mode it fails only if search words exist and are
            // too short. In simple mode it fails if the words are missing or too short. With a
            // minimum of 3, simple mode with "ab" returns false, while advanced mode with no words
            // returns true.
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0
                && (
                    (
                        this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == true
                        && this.Model.SearchCriteria.Value.AllWords2Search.HasValue
                        && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters
                    )
                    || !this.Model.DisplayAdvancedParams.Value.GetValueOrDefault()
                    && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue == false || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)
                )
    )
            {
                return false;
            }
            return true;
        }
    }

}
