/*
 * Builds, on first call only, the view grid that lists the versions held in the model's
 * terms-of-use node, and caches it in _grdVersionsGrid. The grid reads its data through a lambda
 * over base.Model, hangs under _divVersionsGridDiv, and gets paginators only when the versions
 * collection has a value. Both paginators post back to the VersionsGridGoToPage action of the
 * TermsOfUseEdit controller in AREA_NAME. Seven header columns are added, then a row creator wraps
 * a per-item delegate that fills each row's matching columns through the controller's per-cell
 * Initialize...Element methods. Last, the versions node is tagged with an identifier named after
 * the grid when it is present and enabled.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Administration.Models;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    
    
    public abstract partial class TermsOfUseEditControllerGenerated : CommunityControllerBase<TermsOfUseEditModel>
    {
        #region METHODS
        #region VersionsGrid
        /// <summary>
        /// Initialization method that is dedicated to the Grid grdVersionsGrid - VersionsGrid
        /// </summary>
        public virtual void InitializeVersionsGridElement()
        {
            // The null check makes repeated calls cheap: once the field is set, every later call
            // skips the whole build and the cached grid, with its paginators, columns and row
            // creator, is reused as is.
            if ((this._grdVersionsGrid == null))
            {
                // One empty wrapper instance is shared by HelpText and Title below, so both start
                // out blank.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sEmpty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid mvcViewGridInstance;
                // The grid is constructed with a dotted name under the same
                // Community.Administration.TermsOfUseEdit prefix that the header columns use for
                // their own names.
                mvcViewGridInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Administration.TermsOfUseEdit.grdVersionsGrid");
                mvcViewGridInstance.Controller = this;
                mvcViewGridInstance.Id = "grdVersionsGrid";
                // ValueNode is a lambda, so the Versions node is looked up on the current model
                // each time it is evaluated rather than being captured once here.
                mvcViewGridInstance.ValueNode = () => base.Model.TermsOfUse.Value.Versions;
                // The parent is read from _divVersionsGridDiv as it stands at this moment; if that
                // div has not been initialized before this call, a null parent is stored.
                mvcViewGridInstance.ParentElement = this._divVersionsGridDiv;
                mvcViewGridInstance.HelpText = sEmpty;
                mvcViewGridInstance.Title = sEmpty;
                mvcViewGridInstance.TableCssClass = "FenlalioGrid";
                mvcViewGridInstance.IsSelectable = false;
                // The field is assigned before the paginators, columns and row creator are
                // attached, so the code below works through this._grdVersionsGrid and the
                // paginators and rows are built against the cached instance.
                this._grdVersionsGrid = mvcViewGridInstance;
                // Paging is set up only when the versions node holds a collection; with a null
                // value the grid gets no paginators and ActivePaginator is left untouched.
                if ((base.Model.TermsOfUse.Value.Versions.Value != null))
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid grdVersionsGridPaginatorVersionsGridNum;
                    // The numbered paginator is sized from the collection's ChildNodesCount and
                    // HasMoreChildNodes flag and is tied to this grid instance.
                    grdVersionsGridPaginatorVersionsGridNum = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(base.Model.TermsOfUse.Value.Versions.Value.ChildNodesCount, base.Model.TermsOfUse.Value.Versions.Value.HasMoreChildNodes, this._grdVersionsGrid);
                    grdVersionsGridPaginatorVersionsGridNum.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    // The post-back trigger names area, action and controller, so page changes are
                    // routed to VersionsGridGoToPage on TermsOfUseEdit in this controller's area.
                    grdVersionsGridPaginatorVersionsGridNum.PostBackTrigger.AreaName = AREA_NAME;
                    grdVersionsGridPaginatorVersionsGridNum.PostBackTrigger.ActionName = "VersionsGridGoToPage";
                    grdVersionsGridPaginatorVersionsGridNum.PostBackTrigger.ControllerName = "TermsOfUseEdit";
                    this._grdVersionsGrid.Paginators.Add(grdVersionsGridPaginatorVersionsGridNum);
                    // This active choice is replaced a few lines below: after the block the
                    // gradual-bind paginator is active, while the numbered one stays in the
                    // Paginators list.
                    this._grdVersionsGrid.ActivePaginator = grdVersionsGridPaginatorVersionsGridNum;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid grdVersionsGridPaginatorVersionsGridGr;
                    // The gradual-bind paginator is built from the same count and more-children
                    // flag and uses an identical trigger, so both paginators hit the same action.
                    grdVersionsGridPaginatorVersionsGridGr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(base.Model.TermsOfUse.Value.Versions.Value.ChildNodesCount, base.Model.TermsOfUse.Value.Versions.Value.HasMoreChildNodes, this._grdVersionsGrid);
                    grdVersionsGridPaginatorVersionsGridGr.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    grdVersionsGridPaginatorVersionsGridGr.PostBackTrigger.AreaName = AREA_NAME;
                    grdVersionsGridPaginatorVersionsGridGr.PostBackTrigger.ActionName = "VersionsGridGoToPage";
                    grdVersionsGridPaginatorVersionsGridGr.PostBackTrigger.ControllerName = "TermsOfUseEdit";
                    this._grdVersionsGrid.Paginators.Add(grdVersionsGridPaginatorVersionsGridGr);
                    this._grdVersionsGrid.ActivePaginator = grdVersionsGridPaginatorVersionsGridGr;
                }
                // Header columns are added in display order Version, Publish Date, Status, Edit,
                // Publish, Remove, Detail; each row column created below carries a HeaderId equal
                // to one of these Ids, which is what pairs a cell with its header.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdVersionsGrid_thCName;
                _grdVersionsGrid_thCName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administration.TermsOfUseEdit.tdCNameP2Gen@");
                _grdVersionsGrid_thCName.Id = "grdVersionsGrid_thCName";
                _grdVersionsGrid_thCName.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Version");
                // Every header column here sets DisplayOrderBy to false.
                _grdVersionsGrid_thCName.DisplayOrderBy = false;
                this._grdVersionsGrid.HeaderColumns.Add(_grdVersionsGrid_thCName);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdVersionsGrid_thCDate;
                _grdVersionsGrid_thCDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administration.TermsOfUseEdit.tdCDateP2Gen@");
                _grdVersionsGrid_thCDate.Id = "grdVersionsGrid_thCDate";
                _grdVersionsGrid_thCDate.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Publish Date");
                _grdVersionsGrid_thCDate.DisplayOrderBy = false;
                this._grdVersionsGrid.HeaderColumns.Add(_grdVersionsGrid_thCDate);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdVersionsGrid_thCStatus;
                _grdVersionsGrid_thCStatus = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administration.TermsOfUseEdit.tdCStatusP2Gen@");
                _grdVersionsGrid_thCStatus.Id = "grdVersionsGrid_thCStatus";
                _grdVersionsGrid_thCStatus.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status");
                _grdVersionsGrid_thCStatus.DisplayOrderBy = false;
                this._grdVersionsGrid.HeaderColumns.Add(_grdVersionsGrid_thCStatus);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdVersionsGrid_thCEdit;
                // The four action columns (Edit, Publish, Remove, Detail) are built with a null
                // name and empty text, so their headers show no caption.
                _grdVersionsGrid_thCEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                _grdVersionsGrid_thCEdit.Id = "grdVersionsGrid_thCEdit";
                _grdVersionsGrid_thCEdit.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                _grdVersionsGrid_thCEdit.DisplayOrderBy = false;
                this._grdVersionsGrid.HeaderColumns.Add(_grdVersionsGrid_thCEdit);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdVersionsGrid_thCPublish;
                _grdVersionsGrid_thCPublish = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                _grdVersionsGrid_thCPublish.Id = "grdVersionsGrid_thCPublish";
                _grdVersionsGrid_thCPublish.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                _grdVersionsGrid_thCPublish.DisplayOrderBy = false;
                this._grdVersionsGrid.HeaderColumns.Add(_grdVersionsGrid_thCPublish);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdVersionsGrid_thCRemove;
                _grdVersionsGrid_thCRemove = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                _grdVersionsGrid_thCRemove.Id = "grdVersionsGrid_thCRemove";
                _grdVersionsGrid_thCRemove.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                _grdVersionsGrid_thCRemove.DisplayOrderBy = false;
                this._grdVersionsGrid.HeaderColumns.Add(_grdVersionsGrid_thCRemove);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdVersionsGrid_thCDetail;
                _grdVersionsGrid_thCDetail = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                _grdVersionsGrid_thCDetail.Id = "grdVersionsGrid_thCDetail";
                _grdVersionsGrid_thCDetail.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                _grdVersionsGrid_thCDetail.DisplayOrderBy = false;
                this._grdVersionsGrid.HeaderColumns.Add(_grdVersionsGrid_thCDetail);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModelValueNode> createRowForVersionsGridElement;
                // The delegate is called with a row index and one version value node and returns a
                // fully populated row; it captures this, so it reads the cached grid and the cell
                // initializers at the time it runs.
                createRowForVersionsGridElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModelValueNode>(delegate (int rowIdxVersionsGrid, AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModelValueNode item)
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow rowVersionsGrid;
                    // Each row is bound to the cached grid and its own index; the third
                    // constructor argument is passed as null.
                    rowVersionsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdVersionsGrid, rowIdxVersionsGrid, null);
                    rowVersionsGrid.Controller = this;
                    // Row visibility is copied from the grid when the row is built, so changing
                    // the grid's IsVisible later does not reach rows that already exist.
                    rowVersionsGrid.IsVisible = this._grdVersionsGrid.IsVisible;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn clName;
                    clName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowVersionsGrid, null);
                    // Column Ids are the same fixed strings for every row; only the row index and
                    // item passed to the cell initializer differ between rows.
                    clName.Id = "grdVersionsGridtd_thCName";
                    clName.HeaderId = "grdVersionsGrid_thCName";
                    rowVersionsGrid.Columns.Add(clName);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan n_VersionsGridClNameInitializeCNameP2GenSName;
                    // Each cell initializer receives the column, the current item and the row
                    // index, and returns the element that is then added to that column; text cells
                    // get a span, action cells a link.
                    n_VersionsGridClNameInitializeCNameP2GenSName = this.InitializeCNameP2GenSNameElement(clName, item, rowIdxVersionsGrid);
                    clName.Elements.Add(n_VersionsGridClNameInitializeCNameP2GenSName);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn clDate;
                    clDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowVersionsGrid, null);
                    clDate.Id = "grdVersionsGridtd_thCDate";
                    clDate.HeaderId = "grdVersionsGrid_thCDate";
                    rowVersionsGrid.Columns.Add(clDate);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan n_VersionsGridClDateInitializeCDateP2GenSDate;
                    // The publish-date cell follows the same pattern, filled by
                    // InitializeCDateP2GenSDateElement for this item and index.
                    n_VersionsGridClDateInitializeCDateP2GenSDate = this.InitializeCDateP2GenSDateElement(clDate, item, rowIdxVersionsGrid);
                    clDate.Elements.Add(n_VersionsGridClDateInitializeCDateP2GenSDate);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn clStatus;
                    clStatus = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowVersionsGrid, null);
                    clStatus.Id = "grdVersionsGridtd_thCStatus";
                    clStatus.HeaderId = "grdVersionsGrid_thCStatus";
                    rowVersionsGrid.Columns.Add(clStatus);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan n_VersionsGridClStatusInitializeCStatusP2GenSStatus;
                    // The status cell is filled the same way through
                    // InitializeCStatusP2GenSStatusElement.
                    n_VersionsGridClStatusInitializeCStatusP2GenSStatus = this.InitializeCStatusP2GenSStatusElement(clStatus, item, rowIdxVersionsGrid);
                    clStatus.Elements.Add(n_VersionsGridClStatusInitializeCStatusP2GenSStatus);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn clEdit;
                    clEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowVersionsGrid, null);
                    clEdit.Id = "grdVersionsGridtd_thCEdit";
                    clEdit.HeaderId = "grdVersionsGrid_thCEdit";
                    rowVersionsGrid.Columns.Add(clEdit);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink n_VersionsGridClEditInitializeEditLinkP3GenElement;
                    // The edit cell holds a link built by InitializeEditLinkP3GenElement for this
                    // item and index.
                    n_VersionsGridClEditInitializeEditLinkP3GenElement = this.InitializeEditLinkP3GenElement(clEdit, item, rowIdxVersionsGrid);
                    clEdit.Elements.Add(n_VersionsGridClEditInitializeEditLinkP3GenElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn clPublish;
                    clPublish = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowVersionsGrid, null);
                    clPublish.Id = "grdVersionsGridtd_thCPublish";
                    clPublish.HeaderId = "grdVersionsGrid_thCPublish";
                    rowVersionsGrid.Columns.Add(clPublish);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink n_VersionsGridClPublishInitializePublishLinkP3GenElement;
                    // The publish cell holds a link built by InitializePublishLinkP3GenElement for
                    // this item and index.
                    n_VersionsGridClPublishInitializePublishLinkP3GenElement = this.InitializePublishLinkP3GenElement(clPublish, item, rowIdxVersionsGrid);
                    clPublish.Elements.Add(n_VersionsGridClPublishInitializePublishLinkP3GenElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn clRemove;
                    clRemove = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowVersionsGrid, null);
                    clRemove.Id = "grdVersionsGridtd_thCRemove";
                    clRemove.HeaderId = "grdVersionsGrid_thCRemove";
                    rowVersionsGrid.Columns.Add(clRemove);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink n_VersionsGridClRemoveInitializeRemoveLinkP3GenElement;
                    // The remove cell holds a link built by InitializeRemoveLinkP3GenElement for
                    // this item and index.
                    n_VersionsGridClRemoveInitializeRemoveLinkP3GenElement = this.InitializeRemoveLinkP3GenElement(clRemove, item, rowIdxVersionsGrid);
                    clRemove.Elements.Add(n_VersionsGridClRemoveInitializeRemoveLinkP3GenElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn clDetail;
                    clDetail = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowVersionsGrid, null);
                    clDetail.Id = "grdVersionsGridtd_thCDetail";
                    clDetail.HeaderId = "grdVersionsGrid_thCDetail";
                    rowVersionsGrid.Columns.Add(clDetail);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink n_VersionsGridClDetailInitializeDetailLinkP3GenElement;
                    // The detail cell holds a link built by InitializeDetailLinkP3GenElement; it
                    // is the last column, matching the last header added above.
                    n_VersionsGridClDetailInitializeDetailLinkP3GenElement = this.InitializeDetailLinkP3GenElement(clDetail, item, rowIdxVersionsGrid);
                    clDetail.Elements.Add(n_VersionsGridClDetailInitializeDetailLinkP3GenElement);
                    // The row is returned with all seven columns populated, in the same order as
                    // the grid's header columns.
                    return rowVersionsGrid;
                });
                // The row creator is given the Versions node itself, not its current value, along
                // with the delegate, and is typed on both the value-node and model types of a
                // version.
                this._grdVersionsGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModelValueNode, AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModel>(base.Model.TermsOfUse.Value.Versions, createRowForVersionsGridElement);
                // The identifier is attached only when TermsOfUse has a value, its Versions node
                // is not null and that node is enabled; otherwise the node's NodeId is left as it
                // was.
                if ((base.Model.TermsOfUse.HasValue 
                            && (!object.ReferenceEquals(base.Model.TermsOfUse.Value.Versions, null) && base.Model.TermsOfUse.Value.Versions.IsEnabled)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier_0;
                    // The identifier is built from the Versions node and named after the grid's
                    // Id, grdVersionsGrid, then stored back on that node as its NodeId.
                    identifier_0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.TermsOfUse.Value.Versions);
                    identifier_0.Name = "grdVersionsGrid";
                    base.Model.TermsOfUse.Value.Versions.NodeId = identifier_0;
                }
            }
        }
        #endregion
        #endregion
    }
}
