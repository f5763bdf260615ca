// Stand-in for the product's own code: the piece of the generated sales contract integration
// controller that holds the result grid's "change paging style" link, its state cell and the
// ordering of the custom query grid, which the first commit's pieces call but do not hold;
// written as the screen's other pieces have them (the custom query grid's link, the bulk action
// screen's link and state cell, the other result cells).
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class SalesContractIntegrationControllerGenerated
    {
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                var text = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, HelpText = text, Title = text, Text = text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                // The current filters travel with the request, so ChangePagingStyle rebuilds the same search.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SalesContractIntegration", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtReference } }, new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtState } }, new MVCViewArgument() { Name = "createdFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreatedFrom } }, new MVCViewArgument() { Name = "createdTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreatedTo } } }) });
                GetServiceActionConfiguration(new string[] { "SalesContractIntegration.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        // The state of a result row (its State node), in a span whose id carries the row index.
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractStateColMatchingResultStateElement(MVCViewElement contractStateColColumn, SalesContractIntegrationSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var state = item.HasValue ? ((SalesContractIntegrationSearchQueryResultSetModelGenerated)item.Value).State : null;
            var retElement = new MVCViewSpan(null) { Controller = this, Id = String.Format("{0}_{1}", "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractStateCol_spnMatchingResultState", rowIdxResultList), ParentElement = contractStateColColumn, Text = state != null && state.HasValue ? state : (IValueWrapper<String>)null };
            if (state != null && state.IsEnabled)
                state.NodeId = new MVCViewElementNodeIdentifier(state) { Name = retElement.Id };
            return retElement;
        }

        // Orders the rows of the custom query grid by the values of the column (its name), "desc"
        // for the descending order, and redraws the grid from its first page.
        protected virtual ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
        {
            var columns = Model.CustomQueryColumns.Value.Select(c => c.Value.Name.Value).ToList();
            int index = columns.IndexOf(columnId);
            if (index >= 0 && Model.CustomQueryResult.HasValue)
            {
                Func<QueryResultRowModelValueNode, string> valueOf = row => row.Value.Values.Value.ChildNodesCount > index ? row.Value.Values.Value[index].Value : null;
                var rows = string.Equals(sort, "desc", StringComparison.OrdinalIgnoreCase)
                    ? Model.CustomQueryResult.Value.OrderByDescending(valueOf, StringComparer.CurrentCulture).ToList()
                    : Model.CustomQueryResult.Value.OrderBy(valueOf, StringComparer.CurrentCulture).ToList();
                var ordered = new NodeBase<QueryResultRowModelValueNode>();
                ordered.HasMoreChildNodes = Model.CustomQueryResult.Value.HasMoreChildNodes;
                ordered.AddChildNodes(rows);
                Model.CustomQueryResult.Value = ordered;
            }
            RefreshCustomSearchGrid(0);
            return new EmptyResult();
        }
    }
}
