/*
 * Lazily builds two view elements of the help manager management screen and stores them in
 * controller fields. The first method creates the "Change paging style" link inside the result
 * list grid and wires its click to post the current search and paging state to the
 * ChangePagingStyle action. The second creates the dynamic grid for custom query results, fills
 * columns and rows from the model and, when results exist, adds two paginators and the grid's own
 * paging style link. Each method does nothing once its field is set, so repeated calls keep the
 * first instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Pagination;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.MvcBase.Infrastructure;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using System.Xml.Serialization;





namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
	public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementModel>
	
    {

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes the method idempotent: a second call returns without rebuilding
            // the link or adding a second click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
            // One wrapper instance serves as help text, title and text, so all three show the same
            // string.
            var _textValue = new StringValueWrapper("Change paging style");
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink(@"Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<Boolean?>(() => true), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, HelpText = _textValue, Title = _textValue, Text = _textValue, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false) };
            // Runs only when the link text is a format wrapper; each format value becomes an entry
            // with an empty OriginalValue and its CurrentValue, or an empty string when the value
            // is missing. For example, a present value "a" and a missing one give [{"", "a"}, {"",
            // ""}].
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
                var _sentenceValues = new List<object>();


                var _fullText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                foreach (var _value in _fullText.Values)
                {
                    _sentenceValues.Add(new { OriginalValue = String.Empty, CurrentValue = (_value.HasValue ? _value.Value : String.Empty) });
                }
                // The entries are stored on the link as a data-sentencevalues HTML attribute.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }
            // The arguments mix two kinds of values. Perspective, init action, page number,
            // indexes, paging style, order parameter and the searchExecuted flag are turned into
            // strings here, from the model as it is now. The search text, page id, page title and
            // wiki URL are read through lambdas from their text boxes. displayAdvancedParams is a
            // literal, unencoded jQuery expression that checks whether the advanced search row is
            // visible. SearchCriteria.Value must be non-null here, because OrderParam is read
            // while the link is built.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "HelpManagerManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced  } }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "pageId", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtPageId  } }, new MVCViewArgument() { Name = "pageTitle", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtPageTitle  } }, new MVCViewArgument() { Name = "urlForWiki", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUrlForWiki  } } }) });
            
            GetServiceActionConfiguration(new List<String> { "HelpManagerManagement.ChangePagingStyle" },_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
            
        /// <summary>
        /// Builds the grid that shows custom query results, with its paginators and node
        /// identifier, at most once per controller instance.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            if (this._grdCustomQueryResultGrid == null)
            {
            var _textValue = new StringValueWrapper(@"");
            // Visibility is a delegate, so CustomSearchMode is read when visibility is evaluated
            // rather than now. RowData falls back to an empty sequence when
            // CustomQueryResult.Value is null. Column definitions have no such guard, so
            // CustomQueryColumns.Value must be non-null.
            this._grdCustomQueryResultGrid = new MVCViewDynamicGrid(@"Community.Help.HelpManagerManagement.grdCustomQueryResultGrid") { Controller = this, Id="grdCustomQueryResultGrid", ValueNode = () => this.Model.CustomQueryResult, IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = _textValue, Title = _textValue, ColumnDefinitions = new CustomList<QueryResultColumnModel>(from vn in this.Model.CustomQueryColumns.Value select vn.Value), RowData = new CustomList<QueryResultRowModel>(this.Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : from vn in this.Model.CustomQueryResult.Value select vn.Value) };
            if (this.Model.CustomQueryResult.Value != null)
            {
                // Paginators are added only when results exist. Both take the result's child node
                // count and its has-more flag, and both post to CustomQueryResultGridGoToPage with
                // every view argument.
                var _paginator1 = new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                _paginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
               _paginator1.PostBackTrigger.AreaName = AREA_NAME;
               _paginator1.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
               _paginator1.PostBackTrigger.ControllerName = "HelpManagerManagement";
               _paginator1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                _grdCustomQueryResultGrid.Paginators.Add(_paginator1);
                var _paginator2 = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                _paginator2.PostBackTrigger = new MVCViewElementPostBackTrigger();
               _paginator2.PostBackTrigger.AreaName = AREA_NAME;
               _paginator2.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
               _paginator2.PostBackTrigger.ControllerName = "HelpManagerManagement";
               _paginator2.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                _grdCustomQueryResultGrid.Paginators.Add(_paginator2);
                // Both paginators stay in the Paginators collection; the gradual bind one is made
                // active.
                _grdCustomQueryResultGrid.ActivePaginator = _paginator2;

                // The link must be initialized before the next line, otherwise
                // ChangePagingStyleButton would receive a still-null field.
                InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;

            }
            // ReferenceEquals checks for null without any overloaded == operator. A node
            // identifier named after the grid is assigned only when the result node is enabled.
            if (!ReferenceEquals(this.Model.CustomQueryResult,null) && this.Model.CustomQueryResult.IsEnabled)
            {
                var _cycleIdentifier = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                _cycleIdentifier.Name = "grdCustomQueryResultGrid"; 
                this.Model.CustomQueryResult.NodeId = _cycleIdentifier;
            }
            }
        }
            
    }

}
