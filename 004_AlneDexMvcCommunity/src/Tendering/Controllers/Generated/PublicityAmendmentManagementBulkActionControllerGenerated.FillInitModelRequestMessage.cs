/*
 * Drives a bulk-action screen for publicity amendments, where the current perspective (Activate,
 * Deactivate or Delete) fixes which State the search is restricted to. FillQueryParameters turns
 * the model's search criteria, paging indices and perspective into a query contract, which
 * FillInitModelRequestMessage also uses to seed the initial search. The Write and Refresh methods
 * render view elements straight into the response output, so the order of the calls is the order
 * of the HTML. InvokeMultiplePublicityAmendmentService runs a caller-supplied service operation on
 * the selected ids, then clears the selection, searches again and re-renders the grid at page 0.
 * All methods share the Model and the underscore-prefixed view element fields.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base API for driving PublicityAmendmentManagementBulkAction.
    /// </summary>
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionModel>
    {
        #region Components

        #endregion Components

        #region Core

        /// <summary>
        /// Invoked on InitModel
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitPublicityAmendmentManagementBulkActionModelRequestMessage req)
        {
            // Parameters
            req.InitialSearchParameters = new PublicityAmendmentSearchQueryParametersDataContract();
            // ---->
            if(Model.CurrentPerspective == PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate)
            {
                // The Activate perspective seeds the initial search with Inactive items only.
                // FillQueryParameters, called below, applies the same perspective rule again, so
                // both places must stay in step.
                req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            else if(Model.CurrentPerspective == PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate)
            {
                // The Deactivate perspective restricts the search to Active items.
                req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            }
            else if(Model.CurrentPerspective == PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete)
            {
                // The Delete perspective uses Inactive, the same as Activate.
                req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            // ---->
            FillQueryParameters(req.InitialSearchParameters);
        }
        /// <summary>
        /// Resets the texts shown in the grid title bar.
        /// </summary>
        protected void SetUpGridTitle()
        {
            // Each title span gets a fresh, empty wrapper. SpnGridTitle and the search-result text
            // span are not reset here, so they keep their text when WriteGridTitleFields renders
            // them.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }
        #endregion Core

        #region Widget declaration

        #region SearchWidget

        /// <summary>
        /// Invoked in case there is already set grid state...
        /// </summary>
        public virtual void SetGridState()
        {
            // Grid state
            if(Model.CurrentPagingStyle.Value != null && Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.clientBased)
            {
                // The paging style is held as a nullable int. When it is null, the else-if
                // comparison is false under lifted comparison, so neither style is set and the
                // grid keeps its current one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.clientBased);
            }
            else if(Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.serverBased)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.serverBased);
            }
            // The page is restored only when the model holds a page number and the grid has an
            // active paginator. Otherwise the paginator is left unchanged.
            if(Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on each call.
                // int.Parse throws if the setting is missing or not numeric.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Resets 
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            // The widget is updated before it is written, so the rendered HTML reflects the
            // current advanced-search flag.
            UpdateSearchWidget();

            WriteSearchWidget();
        }

        /// <summary>
        /// Updates bool class search widget props
        /// </summary>
        protected virtual void UpdateSearchWidget()
        {
            // Unwrapping the inner nullable throws if it has no value. SetCommonDefaultModelValues
            // defaults it to false, so it must run before this method.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Writes out search widget HTML.
        /// </summary>
        protected virtual void WriteSearchWidget()
        {
            // The output goes to the response stream rather than to a view, so this HTML appears
            // at the point in the response where the method is called.
            using (System.Web.UI.HtmlTextWriter tempWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(tempWriter);
            }
        }
        /// <summary>
        /// Writes out grid title fields
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            using (System.Web.UI.HtmlTextWriter tempWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The render order fixes the output order: filtering-over, grid title,
                // quick-search title, advanced-search title, title end, then the search-result
                // text.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(tempWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(tempWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(tempWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(tempWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(tempWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(tempWriter);
            }
        }
        #endregion SearchWidget

        /// <summary>
        /// Fills in missing paging and search defaults so that later code can unwrap them. For
        /// example, with an empty model and DefaultGridPageSize 20, the result is advanced off,
        /// rows 1 to 20 and page 0. PageNumber is tested on its inner nullable, unlike the other
        /// three values.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// Common operations to drive Multiple PublicityAmendment component of AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionModel.
        /// </summary>
        /// <returns>The ActionResult to return to controller method.</returns>
        protected virtual System.Web.Mvc.ActionResult InvokeMultiplePublicityAmendmentService(ServiceInvoker del, string successMsg, string warningMsg)  // Service Message Verb: 'Invoke', Type Of PublicityAmendment;
        {
            // Check if the selected ones on grid exists in Models.
            if(Model.PublicityAmendmentsSelected.HasValue)
            {
                NodeBase<PublicityAmendmentSearchQueryResultSetModelValueNode> mainNode;
                CustomList<long> selectedPublicityAmendments;
                // Outputs the ids of the selected grid rows. mainNode is not used again in this
                // method.
                GetSelectedPublicityAmendments(out selectedPublicityAmendments, out mainNode);
                //
                // The Service
                //
                using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {
                    // The delegate performs the actual service operation. The client is disposed
                    // when the using block ends, so every call the delegate makes on it must
                    // finish inside the block.
                    del(client, selectedPublicityAmendments);
                }
                //
                // Clear up...
                //
                Model.PublicityAmendmentsSelected.Value.ClearChildNodes();
                // Nulling both indices makes FillQueryParameters fall back to StartIdx 1 and
                // EndIdx equal to the page size, so the refreshed search starts from the first
                // rows.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                PerformSearch(false);
                // Re-renders the grid at page 0, which matches the default page that
                // SetCommonDefaultModelValues sets.
                RefreshMatchingResultsGrid(0);

                // Only queues the message; the grid HTML has already been written by this point.
                RefreshMessagePanel(MessageType.INFO, successMsg);
            }
            else
            {
                // With nothing selected, no service call or refresh happens and only a warning is
                // queued.
                RefreshMessagePanel(MessageType.WARN, warningMsg);
            }
            // EmptyResult is returned because any HTML has already been written directly to the
            // response.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Validates search criteria.
        /// </summary>
        /// <returns></returns>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of 0 or less turns the check off. In advanced mode, empty text passes and
            // only text shorter than the minimum fails. In simple mode, missing text also fails.
            // With a minimum of 3, simple "ab" gives false, advanced with no text gives true, and
            // advanced "ab" gives false. The length is measured before the trim in
            // FillQueryParameters.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if (
                    (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    ||
                    ((!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
                    )
                {
                    return false;
                }
            }
            return true;
        }

        protected virtual void FillQueryParameters(PublicityAmendmentSearchQueryParametersDataContract queryPrms)
        {
            // The text is trimmed here, so a value that passed validation only because of its
            // padding can reach the query shorter than the minimum.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // Apply folder search...
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                // The advanced criteria are copied only when a folder is selected or advanced mode
                // is on; otherwise the contract keeps its own defaults for these fields.
                queryPrms.CompanyId = Model.SearchCriteria.Value.CompanyId.Value; // It is non nullable and has initial value, no need to check...
                queryPrms.ActivationDate = Model.SearchCriteria.Value.ActivationDate.Value; // It is non nullable and has initial value, no need to check...
                queryPrms.ExpirationDate = Model.SearchCriteria.Value.ExpirationDate.Value; // It is non nullable and has initial value, no need to check...
                queryPrms.State = Model.SearchCriteria.Value.State.Value; // It is non nullable and has initial value, no need to check...
            }
            // The perspective overrides any State copied from the criteria above, so a State the
            // user chose has no effect under these three perspectives.
            if(Model.CurrentPerspective == PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            else if(Model.CurrentPerspective == PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            }
            else if(Model.CurrentPerspective == PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            // The sort order is always copied, whatever the mode or perspective.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            if (Model.StartIndex.HasValue)
            {
                // Uses the stored index when present, otherwise row 1.
                queryPrms.StartIdx = Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }
            else
            {
                // A missing EndIndex falls back to one page of rows, for example 1 to 20 when
                // DefaultGridPageSize is 20.
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        #endregion Widget declaration

        #region SearchResultList declaration
        /// <summary>
        /// Refreshes PublicityAmendments grid on page number change
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The order matters: the page number is stored before SetGridState copies it to the
            // paginator, and the form elements are built before they are rendered.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (System.Web.UI.HtmlTextWriter tempWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Update local title
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(tempWriter);
                // Refresh wiev grid to display appropriate page according to changed parameters...
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(tempWriter);
            }
        }
        #endregion SearchResultList declaration

        #region local

        /// <summary>
        /// For ajax-based scenarios
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The form element tree is built only if it does not exist yet, as on an ajax request
            // that skipped full view setup. Repeated calls do nothing.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Writes out VIEW elements (as part of the general view).
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (System.Web.UI.HtmlTextWriter tempWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Rendering the form table writes its whole element tree to the response.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(tempWriter);
            }
        }

        /// <summary>
        /// Refreshes message panel.
        /// </summary>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            // Appends to the message list without rendering anything and without removing
            // duplicates.
            Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
        }

        #endregion local
    }
}
