/*
 * Builds the events grid view element once per controller instance and stores it in
 * _grdEventsGrid, bound to the model's EventsGrid collection node. When that node has a value, a
 * paginator is added that posts back to EventsGridGoToPage for page changes. Five header columns
 * are defined: four with order-by buttons that call EventsGridOrderBy over AJAX, each passing a
 * literal columnId, and a plain Event column. A row-creator callback then builds one row of five
 * cells per BusinessEventModelValueNode item, filling the cells through the Initialize…Element
 * helpers. Finally, an enabled EventsGrid node gets a node identifier named after the grid.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;
    
    public abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<WallFlowModel>
    {
        
        /// <summary>
        /// Virtual, so a derived controller can replace or extend how the grid is built; the parent
        /// comes from the _tblEventsTrRow2TdCell1 field as it stands when this runs.
        /// </summary>
        public virtual void InitializeEventsGridElement()
        {
            // Lazy guard: once the grid exists, later calls return at once, so changes to the
            // model afterwards do not rebuild paging, sort classes or row wiring.
            if ((this._grdEventsGrid == null))
            {
                // One wrapper object is shared by HelpText and Title, both empty here.
                StringValueWrapper emptyText = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads base.Model.EventsGrid each time it
                // evaluates it rather than holding the node seen at this moment.
                this._grdEventsGrid = new MVCViewGrid("BusinessLine.Tendering.WallFlow.grdEventsGrid")
                {
                    Controller = this,
                    Id = "grdEventsGrid",
                    ValueNode = () => base.Model.EventsGrid,
                    CssClass = "GridContainer_2",
                    ParentElement = this._tblEventsTrRow2TdCell1,
                    HelpText = emptyText,
                    Title = emptyText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // Paging is set up only when the node already holds a value; otherwise the grid is
                // left with no paginator and no ActivePaginator.
                if ((base.Model.EventsGrid.Value != null))
                {
                    // The gradual-bind paginator is seeded with the number of child nodes loaded
                    // so far and whether more exist, instead of a fixed total.
                    MVCViewGradualBindPaginatorGrid paginator = new MVCViewGradualBindPaginatorGrid(base.Model.EventsGrid.Value.ChildNodesCount, base.Model.EventsGrid.Value.HasMoreChildNodes, this._grdEventsGrid);
                    // Page changes go through a full postback trigger to the WallFlow controller's
                    // EventsGridGoToPage action in AREA_NAME, unlike the sort buttons, which use
                    // AJAX.
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "EventsGridGoToPage";
                    paginator.PostBackTrigger.ControllerName = "WallFlow";
                    // int.Parse("10") yields a page size of 10 rows.
                    paginator.PageSize = int.Parse("10");
                    this._grdEventsGrid.Paginators.Add(paginator);
                    // The same paginator instance is both registered in Paginators and made the
                    // active one.
                    this._grdEventsGrid.ActivePaginator = paginator;
                }
                // Header Id "grdEventsGrid_thdateCol" must match the HeaderId given to the date
                // cell in each row, which ties body cells to this header.
                MVCViewGridHeaderColumn _tdDateColP2Gen_2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WallFlow.tdDateColP2Gen@")
                {
                    Id = "grdEventsGrid_thdateCol",
                    Text = new StringValueWrapper("Date"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        CssClass = "OrderByButton",
                    }
                };
                // Button class rule: a null or empty sort order keeps "OrderByButton", an exact
                // "ASC" or "DESC" (case-sensitive Equals) selects the matching class, and any
                // other value keeps the default.
                if (((base.Model.EventsGridSortOrder != null) 
                            && base.Model.EventsGridSortOrder.HasValue))
                {
                    // The same EventsGridSortOrder value drives this check for every sortable
                    // column, so all four buttons get the same class whichever column was sorted.
                    if (base.Model.EventsGridSortOrder.Value.Equals("ASC"))
                    {
                        _tdDateColP2Gen_2.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.EventsGridSortOrder.Value.Equals("DESC"))
                    {
                        _tdDateColP2Gen_2.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                _tdDateColP2Gen_2.OrderByButton.Controller = this;
                // The button text is a non-breaking space, so it renders with content but no
                // visible label and its CSS class carries the look.
                _tdDateColP2Gen_2.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // All four sort triggers call the same EventsGridOrderBy action; only the columnId
                // argument tells them apart.
                MVCViewElementCallActionTrigger dateCol = new MVCViewElementCallActionTrigger();
                dateCol.AreaName = AREA_NAME;
                dateCol.ControllerName = "WallFlow";
                dateCol.ActionName = "EventsGridOrderBy";
                dateCol.UseAjax = true;
                // The literal columnId for this button is "dateCol", with a lower-case d, while
                // the other columns use "CreatedByCol", "DocCol" and "TypeCol".
                dateCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "columnId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = "dateCol",
                                },
                            }});
                _tdDateColP2Gen_2.OrderByButton.OnClick.Add(dateCol);
                // Header widths are 10%, 30%, 15%, 15% and 30%, summing to 100%; each row cell
                // repeats its header's width.
                _tdDateColP2Gen_2.Width = Unit.Parse("10%");
                this._grdEventsGrid.HeaderColumns.Add(_tdDateColP2Gen_2);
                // The Created By header text keeps its trailing space and uses Id
                // "grdEventsGrid_thCreatedByCol".
                MVCViewGridHeaderColumn _tdCreatedByColP2Gen_2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WallFlow.tdCreatedByColP2Gen@")
                {
                    Id = "grdEventsGrid_thCreatedByCol",
                    Text = new StringValueWrapper("Created By "),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        CssClass = "OrderByButton",
                    }
                };
                // Same sort-order-to-class mapping as for the date column.
                if (((base.Model.EventsGridSortOrder != null) 
                            && base.Model.EventsGridSortOrder.HasValue))
                {
                    if (base.Model.EventsGridSortOrder.Value.Equals("ASC"))
                    {
                        _tdCreatedByColP2Gen_2.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.EventsGridSortOrder.Value.Equals("DESC"))
                    {
                        _tdCreatedByColP2Gen_2.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                _tdCreatedByColP2Gen_2.OrderByButton.Controller = this;
                _tdCreatedByColP2Gen_2.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Sends columnId "CreatedByCol" to EventsGridOrderBy over AJAX.
                MVCViewElementCallActionTrigger createdByCol = new MVCViewElementCallActionTrigger();
                createdByCol.AreaName = AREA_NAME;
                createdByCol.ControllerName = "WallFlow";
                createdByCol.ActionName = "EventsGridOrderBy";
                createdByCol.UseAjax = true;
                createdByCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "columnId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = "CreatedByCol",
                                },
                            }});
                _tdCreatedByColP2Gen_2.OrderByButton.OnClick.Add(createdByCol);
                _tdCreatedByColP2Gen_2.Width = Unit.Parse("30%");
                this._grdEventsGrid.HeaderColumns.Add(_tdCreatedByColP2Gen_2);
                // The Document header, 15% wide, sortable with columnId "DocCol".
                MVCViewGridHeaderColumn _tdDocColP2Gen_2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WallFlow.tdDocColP2Gen@")
                {
                    Id = "grdEventsGrid_thDocCol",
                    Text = new StringValueWrapper("Document"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        CssClass = "OrderByButton",
                    }
                };
                // Same sort-order-to-class mapping as above.
                if (((base.Model.EventsGridSortOrder != null) 
                            && base.Model.EventsGridSortOrder.HasValue))
                {
                    if (base.Model.EventsGridSortOrder.Value.Equals("ASC"))
                    {
                        _tdDocColP2Gen_2.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.EventsGridSortOrder.Value.Equals("DESC"))
                    {
                        _tdDocColP2Gen_2.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                _tdDocColP2Gen_2.OrderByButton.Controller = this;
                _tdDocColP2Gen_2.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Sends columnId "DocCol" to EventsGridOrderBy over AJAX.
                MVCViewElementCallActionTrigger docCol = new MVCViewElementCallActionTrigger();
                docCol.AreaName = AREA_NAME;
                docCol.ControllerName = "WallFlow";
                docCol.ActionName = "EventsGridOrderBy";
                docCol.UseAjax = true;
                docCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "columnId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = "DocCol",
                                },
                            }});
                _tdDocColP2Gen_2.OrderByButton.OnClick.Add(docCol);
                _tdDocColP2Gen_2.Width = Unit.Parse("15%");
                this._grdEventsGrid.HeaderColumns.Add(_tdDocColP2Gen_2);
                // The Type header, 15% wide, sortable with columnId "TypeCol".
                MVCViewGridHeaderColumn _tdTypeColP2Gen_2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WallFlow.tdTypeColP2Gen@")
                {
                    Id = "grdEventsGrid_thTypeCol",
                    Text = new StringValueWrapper("Type"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null)
                    {
                        CssClass = "OrderByButton",
                    }
                };
                // Same sort-order-to-class mapping as above.
                if (((base.Model.EventsGridSortOrder != null) 
                            && base.Model.EventsGridSortOrder.HasValue))
                {
                    if (base.Model.EventsGridSortOrder.Value.Equals("ASC"))
                    {
                        _tdTypeColP2Gen_2.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.EventsGridSortOrder.Value.Equals("DESC"))
                    {
                        _tdTypeColP2Gen_2.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                _tdTypeColP2Gen_2.OrderByButton.Controller = this;
                _tdTypeColP2Gen_2.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Sends columnId "TypeCol" to EventsGridOrderBy over AJAX.
                MVCViewElementCallActionTrigger typeCol = new MVCViewElementCallActionTrigger();
                typeCol.AreaName = AREA_NAME;
                typeCol.ControllerName = "WallFlow";
                typeCol.ActionName = "EventsGridOrderBy";
                typeCol.UseAjax = true;
                typeCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "columnId", 
                                Value = new MVCViewLiteralArgumentValue() {
                                    Value = "TypeCol",
                                },
                            }});
                _tdTypeColP2Gen_2.OrderByButton.OnClick.Add(typeCol);
                _tdTypeColP2Gen_2.Width = Unit.Parse("15%");
                this._grdEventsGrid.HeaderColumns.Add(_tdTypeColP2Gen_2);
                // The Event column has DisplayOrderBy false and no OrderByButton, so no sort
                // trigger is attached; its width is set in the initializer.
                MVCViewGridHeaderColumn _tdDescColP2Gen_2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WallFlow.tdDescColP2Gen@")
                {
                    Id = "grdEventsGrid_thdescCol",
                    Text = new StringValueWrapper("Event"),
                    DisplayOrderBy = false,
                    Width = Unit.Parse("30%"),
                };
                this._grdEventsGrid.HeaderColumns.Add(_tdDescColP2Gen_2);
                // The grid calls this callback with a row index and an item; it returns a row
                // whose five cells follow the header order, so adding or reordering a column means
                // changing both places.
                MVCViewGridRowCreator<BusinessEventModelValueNode> rowCreator = new MVCViewGridRowCreator<BusinessEventModelValueNode>((int rowIdxEventsGrid, BusinessEventModelValueNode item) =>
                    {
                        MVCViewGridRow _trRow2_2;
                        // The row is bound to the grid and carries rowIdxEventsGrid.
                        _trRow2_2 = new MVCViewGridRow(this._grdEventsGrid, rowIdxEventsGrid, null);
                        _trRow2_2.Controller = this;
                        // Visibility is copied from the grid at the moment the row is created; a
                        // later change to the grid's IsVisible does not reach rows already built.
                        _trRow2_2.IsVisible = this._grdEventsGrid.IsVisible;
                        MVCViewGridColumn _tdDateColP2Gen_4;
                        _tdDateColP2Gen_4 = new MVCViewGridColumn(_trRow2_2, null);
                        // The cell Id is the same string in every row; only the row index passed
                        // to the element initializers separates the rows' contents.
                        _tdDateColP2Gen_4.Id = "grdEventsGridtd_thdateCol";
                        _tdDateColP2Gen_4.HeaderId = "grdEventsGrid_thdateCol";
                        _tdDateColP2Gen_4.Width = Unit.Parse("10%");
                        _trRow2_2.Columns.Add(_tdDateColP2Gen_4);
                        // Each Initialize…Element helper gets the cell, the item and the row
                        // index, and its returned element is added to that cell.
                        MVCViewDateTimeBox txEffectiveDateP2Gen_3 = InitializeEffectiveDateElement(_tdDateColP2Gen_4, item, rowIdxEventsGrid);
                        _tdDateColP2Gen_4.Elements.Add(txEffectiveDateP2Gen_3);
                        MVCViewGridColumn _tdCreatedByColP2Gen_4;
                        _tdCreatedByColP2Gen_4 = new MVCViewGridColumn(_trRow2_2, null);
                        _tdCreatedByColP2Gen_4.Id = "grdEventsGridtd_thCreatedByCol";
                        _tdCreatedByColP2Gen_4.HeaderId = "grdEventsGrid_thCreatedByCol";
                        _tdCreatedByColP2Gen_4.Width = Unit.Parse("30%");
                        _trRow2_2.Columns.Add(_tdCreatedByColP2Gen_4);
                        // The Created By cell holds three elements, added in this order: a content
                        // zone, a span, and a display-name span; the Add order sets the order in
                        // which they are held.
                        MVCViewContentZone zCreatedByColP2Gen_2 = InitializeCreatedByColP2GenCompanyNameContentZoneElement(_tdCreatedByColP2Gen_4, item, rowIdxEventsGrid);
                        _tdCreatedByColP2Gen_4.Elements.Add(zCreatedByColP2Gen_2);
                        MVCViewSpan spanCreatedByColP2Gen_2 = InitializeSpanByElement(_tdCreatedByColP2Gen_4, item, rowIdxEventsGrid);
                        _tdCreatedByColP2Gen_4.Elements.Add(spanCreatedByColP2Gen_2);
                        MVCViewSpan spanCreatedByColP2Gen_4 = InitializeCreatedByColP2GenDisplayNameElement(_tdCreatedByColP2Gen_4, item, rowIdxEventsGrid);
                        _tdCreatedByColP2Gen_4.Elements.Add(spanCreatedByColP2Gen_4);
                        // The Document cell holds one span, built by
                        // InitializeDocumentNameElement.
                        MVCViewGridColumn _tdDocColP2Gen_4;
                        _tdDocColP2Gen_4 = new MVCViewGridColumn(_trRow2_2, null);
                        _tdDocColP2Gen_4.Id = "grdEventsGridtd_thDocCol";
                        _tdDocColP2Gen_4.HeaderId = "grdEventsGrid_thDocCol";
                        _tdDocColP2Gen_4.Width = Unit.Parse("15%");
                        _trRow2_2.Columns.Add(_tdDocColP2Gen_4);
                        MVCViewSpan spanDocNameP2Gen_2 = InitializeDocumentNameElement(_tdDocColP2Gen_4, item, rowIdxEventsGrid);
                        _tdDocColP2Gen_4.Elements.Add(spanDocNameP2Gen_2);
                        // The Type cell holds one span, built by InitializeEventTypeNameElement.
                        MVCViewGridColumn _tdTypeColP2Gen_4;
                        _tdTypeColP2Gen_4 = new MVCViewGridColumn(_trRow2_2, null);
                        _tdTypeColP2Gen_4.Id = "grdEventsGridtd_thTypeCol";
                        _tdTypeColP2Gen_4.HeaderId = "grdEventsGrid_thTypeCol";
                        _tdTypeColP2Gen_4.Width = Unit.Parse("15%");
                        _trRow2_2.Columns.Add(_tdTypeColP2Gen_4);
                        MVCViewSpan spanEventTypeNameP2Gen_2 = InitializeEventTypeNameElement(_tdTypeColP2Gen_4, item, rowIdxEventsGrid);
                        _tdTypeColP2Gen_4.Elements.Add(spanEventTypeNameP2Gen_2);
                        // The Event cell holds one span, built by InitializeEventLabelElement, and
                        // has no sorting header.
                        MVCViewGridColumn _tdDescColP2Gen_4;
                        _tdDescColP2Gen_4 = new MVCViewGridColumn(_trRow2_2, null);
                        _tdDescColP2Gen_4.Id = "grdEventsGridtd_thdescCol";
                        _tdDescColP2Gen_4.HeaderId = "grdEventsGrid_thdescCol";
                        _tdDescColP2Gen_4.Width = Unit.Parse("30%");
                        _trRow2_2.Columns.Add(_tdDescColP2Gen_4);
                        MVCViewSpan spanEventLabelP2Gen_2 = InitializeEventLabelElement(_tdDescColP2Gen_4, item, rowIdxEventsGrid);
                        _tdDescColP2Gen_4.Elements.Add(spanEventLabelP2Gen_2);
                        return _trRow2_2;
                    });
                // Unlike ValueNode, this hands over the EventsGrid node as it is now, so replacing
                // Model.EventsGrid later does not change the node this row source iterates.
                this._grdEventsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BusinessEventModelValueNode, BusinessEventModel>(this.Model.EventsGrid, rowCreator);
                // The node identifier is assigned only when the node exists and is enabled; a
                // disabled node keeps whatever NodeId it already had.
                if ((!object.ReferenceEquals(this.Model.EventsGrid, null) 
                            && this.Model.EventsGrid.IsEnabled))
                {
                    // The identifier wraps the EventsGrid node and is named "grdEventsGrid", the
                    // grid's Id, and is then stored back on the node.
                    MVCViewElementNodeIdentifier grdEventsGridNodeId = new MVCViewElementNodeIdentifier(this.Model.EventsGrid);
                    grdEventsGridNodeId.Name = "grdEventsGrid";
                    this.Model.EventsGrid.NodeId = grdEventsGridNodeId;
                }
            }
        }
    }
}
