/*
 * Drives the search grid and search widget of a bulk-action page over operation types. It turns
 * model values into query parameters, calls the operations service, stores the transformed result
 * in the model, and writes grid, widget or form fragments straight to the HTTP response.
 * PerformSearch fills and checks the parameters, runs the search, and replaces or merges
 * MatchingResult. RefreshMatchingResultsGrid then sets the page number, makes sure the form
 * exists, applies paging state through SetGridState, and renders the grid title and grid.
 * InvokeMultipleOperationTypeService runs a caller-supplied service call on the selected ids, then
 * clears the selection and index range and searches again from page zero.
 */
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Mvc.Community.Operations.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Misc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : 
        CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {

        /// <summary>
        /// Maps CurrentPagingStyle 0 to Suspensive and 1 to Full, and leaves the grid's paging
        /// style unchanged for null or any other value. The page number and page size are applied
        /// only when PageNumber is set and the grid has an active paginator. The page size is
        /// re-read from the DefaultGridPageSize app setting on every call, so int.Parse throws if
        /// that setting is missing or not numeric.
        /// </summary>
        public virtual void SetGridState()
        {
            ValueNodeBase<int?, INode> valueNodeBase = base.Model.CurrentPagingStyle;
            int? value = valueNodeBase.Value;
            int? num = value;

            // This is the lifted comparison num == 0: a null value fails the HasValue test and
            // falls through to the next branch.
            if (num.GetValueOrDefault() == 0 && num.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Suspensive);
            }
            else
            {
                ValueNodeBase<int?, INode> valueNodeBase1 = base.Model.CurrentPagingStyle;
                value = valueNodeBase1.Value;
                num = value;

                if (num.GetValueOrDefault() == 1 && num.HasValue)
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Full);
                }
            }

            ValueNodeBase<int?, INode> valueNodeBase2 = base.Model.PageNumber;
            value = valueNodeBase2.Value;
            num = value;

            // This HasValue test guards the PageNumber.Value.Value read below, which would throw
            // on a null page number.
            if ((num.HasValue ? true : false) && 
                (object)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.
                        ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.
                        ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// The update must run before the write so that the rendered widget reflects the current
        /// DisplayAdvancedParams flag.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {
            // Reading Value.Value needs DisplayAdvancedParams to hold a value;
            // SetCommonDefaultModelValues sets it to false when it has none.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = 
                    base.Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter wrtr = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(wrtr);
            }
        }

        /// <summary>
        /// Renders the title spans and then the friendly search-result text into the response, and
        /// this call order is the order of the emitted markup.
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            using (HtmlTextWriter wrtr = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(wrtr);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(wrtr);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(wrtr);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(wrtr);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(wrtr);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(wrtr);
            }
        }

        /// <summary>
        /// Fills only the values that are missing, so values already in the model are kept. For
        /// example, a DefaultGridPageSize of "20" gives an initial range of StartIndex 1 to
        /// EndIndex 20 on page 0.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            if (!(base.Model.DisplayAdvancedParams.HasValue))
            {
                base.Model.DisplayAdvancedParams.Value = false;
            }

            if (!(base.Model.StartIndex.HasValue))
            {
                base.Model.StartIndex.Value = 1;
            }

            if (!(base.Model.EndIndex.HasValue))
            {
                base.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // Unlike the checks above, this one tests the inner nullable value of PageNumber
            // rather than the node itself.
            if (!(base.Model.PageNumber.Value.HasValue))
            {
                base.Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// With no selection, only a warning message is queued and the service is not called.
        /// EmptyResult is returned because any output is written directly to the response.
        /// </summary>
        protected virtual ActionResult InvokeMultipleOperationTypeService( 
            ServiceInvoker del, string successMsg, string warningMsg)
        {
            if (base.Model.OperationTypesSelected.HasValue)
            {
                NodeBase<OperationTypeSearchQueryResultSetModelValueNode> _queryResult;
                CustomList<long> selOperationTypesIds;

                this.GetSelectedOperationTypes(
                    out selOperationTypesIds,
                    out _queryResult);

                // The proxy is disposed after the delegate runs. An exception from the delegate
                // propagates and skips the clearing, search and refresh below.
                using (OperationsServiceClient proxy = new OperationsServiceClient())
                {
                    del(proxy, selOperationTypesIds);
                }

                base.Model.OperationTypesSelected.Value.ClearChildNodes();
                // Nulling both indices makes FillQueryParameters fall back to 1 and the configured
                // page size, so the refreshed list starts from its first rows.
                base.Model.StartIndex.Value = null;
                base.Model.EndIndex.Value = null;

                // Passing false replaces MatchingResult with the new results instead of combining
                // them with the previous ones.
                this.PerformSearch(false);
                this.RefreshMatchingResultsGrid(0);
                this.RefreshMessagePanel(MessageType.Info, successMsg);
            }
            else
            {
                this.RefreshMessagePanel(MessageType.Warning, warningMsg);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// A minimum of zero or less turns the check off. Because &amp;&amp; binds tighter than ||,
        /// the test reads as two cases. In advanced mode, entered text fails only if it is shorter
        /// than the minimum, and no text passes. In simple mode, missing text or text that is too
        /// short fails. With a minimum of 3, "ab" fails in both modes. A null DisplayAdvancedParams
        /// counts as simple mode.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if (base.Model.DisplayAdvancedParams.Value.GetValueOrDefault()
                    && base.Model.SearchCriteria.Value.AllWords2Search.HasValue
                    && base.Model.SearchCriteria.Value.AllWords2Search.Value.Length <
                        CommonSettings.SimpleSearchMinCharacters
                    || !base.Model.DisplayAdvancedParams.Value.GetValueOrDefault()
                        && (!base.Model.SearchCriteria.Value.AllWords2Search.HasValue
                        || base.Model.SearchCriteria.Value.AllWords2Search.Value.Length <
                        CommonSettings.SimpleSearchMinCharacters))
                {

                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// AllWords2Search is sent trimmed. Reference and Name are trimmed and wrapped in percent
        /// signs, so " abc " becomes "%abc%". The Reference, Name and State criteria are sent only
        /// when a folder is selected or the advanced parameters are shown.
        /// </summary>
        protected virtual void FillQueryParameters(OperationTypeSearchQueryParametersDataContract queryPrms)
        {
            if (base.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = base.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            if (base.Model.SelectedFolder.HasValue || 
                (base.Model.DisplayAdvancedParams.HasValue && base.Model.DisplayAdvancedParams.Value.Value))
            {
                if (base.Model.SearchCriteria.Value.Reference.HasValue)
                {
                    queryPrms.Reference = String.Format("%{0}%", base.Model.SearchCriteria.Value.Reference.Value.Trim());
                }

                if (base.Model.SearchCriteria.Value.Name.HasValue)
                {
                    queryPrms.Name = String.Format("%{0}%", base.Model.SearchCriteria.Value.Name.Value.Trim());
                }

                queryPrms.State = base.Model.SearchCriteria.Value.State.Value;
            }
            
            // The perspective replaces any state chosen in the criteria: Activate and Delete
            // search inactive operation types, and Deactivate searches active ones.
            if (base.Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            else if (base.Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            }
            else if (base.Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }

            queryPrms.OrderParam = base.Model.SearchCriteria.Value.OrderParam.Value;

            // A missing index falls back to 1 for the start and to the configured page size for
            // the end, for example 1 to 20.
            if (base.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = base.Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }

            if (base.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = base.Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = (long)int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// The form is initialized before SetGridState because the grid control belongs to it. The
        /// page number is stored first because SetGridState reads it to set the paginator's current
        /// page.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            base.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();

            using (HtmlTextWriter wrtr = 
                new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(wrtr);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(wrtr);
            }
        }

        protected virtual void InitializeFieldsPartial()
        {
            // Builds the form element only once per controller instance, and later calls reuse it.
            if ((object)_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        protected virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter wrtr =
                new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(wrtr);
            }
        }
        
        /// <summary>
        /// Only adds the message to the Messages collection; nothing is rendered here.
        /// </summary>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            this.Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
        }

        /// <summary>
        /// SearchExecuted is set before validation, so it stays true even when
        /// ValidateSearchParameters rejects the parameters. In that case no service call is made
        /// and MatchingResult keeps its previous value.
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            base.Model.SearchExecuted.Value = true;

            using (OperationsServiceClient proxy = new OperationsServiceClient())
            {
                CustomListDataContract<OperationTypeSearchQueryResultSetDataContract> _queryResult = null;

                OperationTypeSearchRequestMessage msg = 
                        new OperationTypeSearchRequestMessage(UserContext.CurrentUserContext);
                msg.QueryParameters = new OperationTypeSearchQueryParametersDataContract();

                FillQueryParameters(msg.QueryParameters);
                if (ValidateSearchParameters(msg.QueryParameters))
                {
                    OperationTypeSearchResponseMessage resp = proxy.OperationTypeSearch(msg);
                    _queryResult = resp.QueryResult;

                    // When previous values are kept, the current MatchingResult is passed to
                    // Transform as its first argument instead of null.
                    if (!mantainPreviousValues)
                    {
                        base.Model.MatchingResult.Value = 
                                AlneDex.Mvc.Community.Operations.Models.OperationsModelsAdapter
                                    .Transform(null, _queryResult);
                    }
                    else
                    {
                        base.Model.MatchingResult.Value =
                                AlneDex.Mvc.Community.Operations.Models.OperationsModelsAdapter
                                    .Transform(base.Model.MatchingResult.Value, _queryResult);
                    }
                }
            }
        }
    }

}
