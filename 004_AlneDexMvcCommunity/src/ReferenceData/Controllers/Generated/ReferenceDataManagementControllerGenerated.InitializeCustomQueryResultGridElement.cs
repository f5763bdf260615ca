/*
 * Lazily builds part of a controller's view-element tree: a dynamic grid for custom query results
 * with its two paginators and a link that switches paging style, then a separator row of a form
 * table and the bottom row of the main table. Each Initialize method creates its element only
 * while the backing field is null, sets Controller, Id and ParentElement from fields that must
 * already hold the parent, and runs a child's initializer before adding that child. ValueNode and
 * visibility delegates read the model when evaluated. Column definitions, row data, paginator
 * counts and link arguments are read once, when the method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.AdminManager.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.AdminManager.Models.MainMenu;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.Language.Translator;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.Mvc.Community.ReferenceData.Utils;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Elements.ChildElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.Filearchive.ClientService.Proxies;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.Receiver.ClientService.DTO;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using AlneDex.ReferenceData.Mvc.Client.Contracts;
using Fenlalio.ReferenceData.Mvc.Client.Implementations;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated {
    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<ReferenceDataManagementModel> {
        
        /// <summary>
        /// Builds the custom query result grid from the model's CustomQueryResult and
        /// CustomQueryColumns values, adding paging only when there are results.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement() {
            // The null guard makes repeated calls no-ops. Model changes after the first call reach
            // only the delegate-based properties, unless the field is reset to null first.
            if ((_grdCustomQueryResultGrid == null)) {
                // A single wrapper holding the empty string is shared by HelpText and Title.
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.ReferenceData.ReferenceDataManagement.grdCustomQueryResultGrid");
                _grdCustomQueryResultGrid.Controller = this;
                _grdCustomQueryResultGrid.Id = "grdCustomQueryResultGrid";
                // Returns the model node itself rather than a snapshot, so the grid sees whatever
                // CustomQueryResult holds when the delegate runs.
                _grdCustomQueryResultGrid.ValueNode = () => {
                    return this.Model.CustomQueryResult;
                };
                // Visibility is recomputed on each evaluation: the grid shows only while the
                // model's CustomSearchMode value is true.
                _grdCustomQueryResultGrid.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {
                    return new Nullable<bool>(this.Model.CustomSearchMode.Value.Value);
                });
                // The parent cell field is read now, so that cell should be initialized before
                // this method. Otherwise ParentElement stays null.
                _grdCustomQueryResultGrid.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _grdCustomQueryResultGrid.HelpText = emptyValueWrapper;
                _grdCustomQueryResultGrid.Title = emptyValueWrapper;
                // Column definitions are copied into a new list from the unwrapped nodes of
                // CustomQueryColumns.Value. LINQ Select throws ArgumentNullException if that value
                // is null, so the columns must be present even when there are no results.
                _grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>(this.Model.CustomQueryColumns.Value.Select(((vn) => 
                            {
                                return vn.Value;
                            })));
                // When the result value is null, RowData is left untouched and the grid has no
                // rows.
                if ((this.Model.CustomQueryResult.Value != null)) {
                    _grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>(this.Model.CustomQueryResult.Value.Select(((vn) => 
                                {
                                    return vn.Value;
                                })));
                }
                // Both paginators get the same total count (ChildNodesCount) and the same
                // HasMoreChildNodes flag. Both post back to CustomQueryResultGridGoToPage on this
                // controller.
                if ((this.Model.CustomQueryResult.Value != null)) {
                    MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedPaginator.PostBackTrigger.ControllerName = "ReferenceDataManagement";
                    // GetAllMvcViewArguments is called when the grid is built, so the page-change
                    // request carries the view arguments as they were at that moment.
                    numberedPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(numberedPaginator);
                    MVCViewGradualBindPaginatorGrid gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.CustomQueryResult.Value.ChildNodesCount, this.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindPaginator.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindPaginator.PostBackTrigger.ControllerName = "ReferenceDataManagement";
                    gradualBindPaginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _grdCustomQueryResultGrid.Paginators.Add(gradualBindPaginator);
                    // The gradual-bind paginator is added last and made active. The numbered one
                    // stays in Paginators for when the style is switched.
                    _grdCustomQueryResultGrid.ActivePaginator = gradualBindPaginator;
                    // The link must be initialized before the next line reads its field. This is
                    // the only call to it here, so the link exists only when there are results.
                    this.InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                }
                // This step runs whether or not the result value is null. A non-null, enabled
                // CustomQueryResult node is tagged with an identifier named like the grid's Id,
                // which ties the node to this grid.
                if (((this.Model.CustomQueryResult != null) 
                            && this.Model.CustomQueryResult.IsEnabled)) {
                    MVCViewElementNodeIdentifier _gradidcustomqueryresult = new MVCViewElementNodeIdentifier(this.Model.CustomQueryResult);
                    _gradidcustomqueryresult.Name = "grdCustomQueryResultGrid";
                    this.Model.CustomQueryResult.NodeId = _gradidcustomqueryresult;
                }
            }
        }

        /// <summary>
        /// Builds the always-visible link placed under the grid. Clicking it posts the current
        /// search state to ChangePagingStyle by Ajax.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement() {
            if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)) {
                // Despite its name, this wrapper holds "Change paging style". It is used as
                // HelpText, Title and the link text.
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("Change paging style");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.ReferenceData.ReferenceDataManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Controller = this;
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {
                    return new Nullable<bool>(true);
                });
                // The parent is the grid field, which the grid initializer assigns before calling
                // this method.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.ParentElement = _grdCustomQueryResultGrid;
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.HelpText = emptyValueWrapper;
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Title = emptyValueWrapper;
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text = emptyValueWrapper;
                // The link always opens in the same window.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    return false;
                });
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // entry with an empty name and its value, or an empty string when it has none. The
                // list is serialized into the data-sentencevalues attribute.
                if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)) {
                    List<object> sentencesValues = new List<object>();
                    StringFormatValueWrapper sentence = ((StringFormatValueWrapper)(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text));
                    foreach (IValueWrapper<string> sentenceValue in sentence.Values) {
                        sentencesValues.Add(new {
                            name = string.Empty,
                            value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
                // Adds a POST trigger to the link's existing OnClick collection. It runs over Ajax
                // and blocks the form while the request is pending.
                var __triggereventvar = _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick;
                __triggereventvar.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME, 
                        ControllerName = "ReferenceDataManagement", 
                        ActionName = "ChangePagingStyle", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Post, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                        // Most arguments are model values turned into strings now,
                                        // so they reflect the state at build time. allWords2Search
                                        // and type are read from form elements through delegates.
                                        // displayAdvancedParams is a literal jQuery expression,
                                        // checking whether #trAdvancedSearchParams is visible,
                                        // sent with AvoidCommas and AvoidEncode set.
                                        Name = "perspective", 
                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                    new MVCViewArgument() {
                                        Name = "initAction", 
                                        Value = new StringValueWrapper(this.Model.InitAction.ToString())}, 
                                    new MVCViewArgument() {
                                        Name = "allWords2Search", 
                                        Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _txtAllWords2SearchAdvanced}}, 
                                    new MVCViewArgument() {
                                        Name = "pageNumber", 
                                        Value = new StringValueWrapper(this.Model.PageNumber.ToString())}, 
                                    new MVCViewArgument() {
                                        Name = "startIndex", 
                                        Value = new StringValueWrapper(this.Model.StartIndex.ToString())}, 
                                    new MVCViewArgument() {
                                        Name = "endIndex", 
                                        Value = new StringValueWrapper(this.Model.EndIndex.ToString())}, 
                                    new MVCViewArgument() {
                                        Name = "currentPagingStyle", 
                                        Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, 
                                    new MVCViewArgument() {
                                        Name = "displayAdvancedParams", 
                                        Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                            AvoidCommas = true}, 
                                        AvoidEncode = true}, 
                                    new MVCViewArgument() {
                                        Name = "orderParam", 
                                        Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, 
                                    new MVCViewArgument() {
                                        Name = "searchExecuted", 
                                        Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}, 
                                    new MVCViewArgument() {
                                        Name = "type", 
                                        Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _selType}}})});
                // Hands the link and the ReferenceDataManagement.ChangePagingStyle action name to
                // the base controller's service action configuration.
                base.GetServiceActionConfiguration(new List<string>() {
                            "ReferenceDataManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Creates the second separator row of the form table with exactly one cell. The cell
        /// initializer runs before Cells.Add so that the cell field is no longer null when it is
        /// added.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// A childless cell whose only styling is the FormSeparator CSS class. It is parented to
        /// the separator row field, which the row initializer sets before calling this.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.CssClass = "FormSeparator";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
            }
        }

        /// <summary>
        /// Creates the bottom row of the main table. It holds one cell, built by the next
        /// initializer before being added to Cells.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement() {
            if ((_tblMainTableTrRowBottom == null)) {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null);
                _tblMainTableTrRowBottom.Controller = this;
                _tblMainTableTrRowBottom.Id = "tblMainTable_trRowBottom";
                _tblMainTableTrRowBottom.ParentElement = _tblMainTable;
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// The bottom cell gets a fresh child collection. The form table is initialized first so
        /// that its field is set before it is added as the single child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element() {
            if ((_tblMainTableTrRowBottomTdCell1 == null)) {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowBottomTdCell1.Controller = this;
                _tblMainTableTrRowBottomTdCell1.Id = "tblMainTable_trRowBottom_tdCell1";
                _tblMainTableTrRowBottomTdCell1.ParentElement = _tblMainTableTrRowBottom;
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
    }
}
