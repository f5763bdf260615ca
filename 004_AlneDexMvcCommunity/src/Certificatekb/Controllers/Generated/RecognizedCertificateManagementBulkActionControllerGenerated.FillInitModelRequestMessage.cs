/*
 * Holds a partial slice of an abstract certificate bulk-action controller. It prepares the initial
 * search request for the current perspective, applies paging and search-widget state, and writes
 * widget and title markup straight to the HTTP response. It also runs a service call across the
 * selected certificates and then refreshes the results in place. Most methods read the shared
 * Model, so model defaults such as the advanced-search flag and the page indices must be set
 * before the grid or the widget reads them.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using AlneDex.Services.Community.Contracts.Certificatekb.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        protected virtual void FillInitModelRequestMessage(InitRecognizedCertificateManagementBulkActionModelRequestMessage req)
        {
            // GenerationMarker: FillInitModelRequestMessage
            // DON'T WRITE ANYTHING INSIDE THIS COMMENT BECAUSE YOUR CODE WILL BE DELETED

            req.InitialSearchParameters = new RecognizedCertificateSearchQueryQueryParametersDataContract();

            // The perspective picks which certificate state the first search lists. Activate and
            // Delete both look for New items, Deactivate looks for Active ones, and any other
            // perspective leaves State unset.
            if (Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.New;
            }
            else if (Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.Active;
            }
            else if (Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete)
            {
                req.InitialSearchParameters.State = BaseStateDataContract.New;
            }

            // Runs after State is chosen, so any further parameters are added on top of the
            // perspective filter.
            FillQueryParameters(req.InitialSearchParameters);
        }

        protected void SetUpGridTitle()
        {
            // GenerationMarker: SetUpGridTitle
            // DON'T WRITE ANYTHING INSIDE THIS COMMENT BECAUSE YOUR CODE WILL BE DELETED
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            // Only the filtering, search-title and end spans are reset to empty wrappers here. The
            // main grid title span keeps its text, and WriteGridTitleFields still renders it.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        public virtual void SetGridState()
        {
            // GenerationMarker: SetGridState
            // DON'T WRITE ANYTHING INSIDE THIS COMMENT BECAUSE YOUR CODE WILL BE DELETED

            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.CLASSIC)
            {
                // Only the CLASSIC and RETRO codes change the grid's style. Any other stored value
                // leaves the grid's current paging style as it is.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.CLASSIC);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.RETRO)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.RETRO);
            }

            // The page is restored only when the model holds a page number and the grid has an
            // active paginator, because otherwise there is nothing to set.
            if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // Page size is read again from the DefaultGridPageSize app setting on each call.
                // int.Parse throws if that setting is missing or not numeric.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        protected virtual void ResetSearchWidget()
        {
            // GenerationMarker: ResetSearchWidget
            // DON'T WRITE ANYTHING INSIDE THIS COMMENT BECAUSE YOUR CODE WILL BE DELETED

            UpdateSearchWidget();
            // Updating comes first so the rendered widget shows the current advanced-search flag.
            WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {
            // GenerationMarker: UpdateSearchWidget
            // DON'T WRITE ANYTHING INSIDE THIS COMMENT BECAUSE YOUR CODE WILL BE DELETED

            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void WriteSearchWidget()
        {
            // GenerationMarker: WriteSearchWidget
            // DON'T WRITE ANYTHING INSIDE THIS COMMENT BECAUSE YOUR CODE WILL BE DELETED
            using (HtmlTextWriter tw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Renders straight into the response writer rather than through a view, so this
                // markup goes out exactly when this method runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(tw);
            }
        }

        protected virtual void WriteGridTitleFields()
        {
            // GenerationMarker: WriteGridTitleFields
            // DON'T WRITE ANYTHING INSIDE THIS COMMENT BECAUSE YOUR CODE WILL BE DELETED

            using (HtmlTextWriter tw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The render order here fixes the order of the title fragments in the output, with
                // the friendly search-result text written last.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(tw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(tw);
            }
        }

        protected virtual void SetCommonDefaultModelValues()
        {
            // GenerationMarker: SetCommonDefaultModelValues
            // DON'T WRITE ANYTHING INSIDE THIS COMMENT BECAUSE YOUR CODE WILL BE DELETED

            if (!Model.DisplayAdvancedParams.HasValue)
            {
                // Each default is applied only when the value is absent, so values the client
                // already sent survive.
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // With a DefaultGridPageSize of 20, a fresh model shows rows 1 to 20 on page 0.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // PageNumber is tested through its inner nullable Value, unlike the other fields,
            // which are tested with their own HasValue.
            if (!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// The delegate receives a service client and the ids of the selected certificates. The
        /// success or warning text is shown depending on whether anything was selected.
        /// </summary>
        protected virtual ActionResult InvokeMultipleRecognizedCertificateService(ServiceInvoker del, String successMsg, String warningMsg)
        {
            // GenerationMarker: InvokeMultipleRecognizedCertificateService
            // DON'T WRITE ANYTHING INSIDE THIS COMMENT BECAUSE YOUR CODE WILL BE DELETED

            if (Model.RecognizedCertificatesSelected.HasValue)
            {
                CustomList<long> RecognizedCertificatePersistenceId;
                NodeBase<RecognizedCertificateSearchQueryQueryResultSetModelValueNode> RecognizedCertificateResultsList;

                // Fills both out variables from the current selection. Only the persistence id
                // list is passed on to the service.
                GetSelectedRecognizedCertificates(out RecognizedCertificatePersistenceId, out RecognizedCertificateResultsList);

                // The client is disposed right after the delegate returns, before the page is
                // refreshed.
                using (CertificatekbServiceClient certificatekbServiceClient = new CertificatekbServiceClient())
                {
                    del(certificatekbServiceClient, RecognizedCertificatePersistenceId);
                }

                // Clearing the selection and nulling the indices makes the following search start
                // fresh instead of reusing the old range.
                Model.RecognizedCertificatesSelected.Value.ClearChildNodes();
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;

                PerformSearch(false);
                int index1 = 0;

                // Refreshes the grid starting at index 0 after the new search has run.
                RefreshMatchingResultsGrid(index1);
                RefreshMessagePanel(MessageType.SUCCESS, successMsg);
            }
            else
            {
                RefreshMessagePanel(MessageType.WARNING, warningMsg);
            }
            // Returns EmptyResult in both branches, so MVC renders no view and the response
            // carries only what the refresh methods wrote.
            return new EmptyResult();
        }

        protected virtual Boolean ValidateSearchModel()
        {
            // The check applies only when the configured minimum is positive. In advanced mode, a
            // missing word string passes and a short one fails. In simple mode, the word string is
            // required and must reach the minimum. With a minimum of 3, simple-mode "ab" or no
            // text returns false, while advanced mode with no text returns true.
            if (CommonSettings.SimpleSearchMinCharacters > 0 &&
                ((Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
                    Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                        Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||
                ((!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                    Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))))
            {
                return false;
            }

            return true;
        }
    }
}
