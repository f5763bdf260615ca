/*
 * Builds, once per controller instance, the grid that lists the attestation document history of a
 * contract and hands it to the view. InitializeAttestationDocumentsHistoryGridElement creates the
 * grid, binds it to Model.AttestationDocumentHistory and parents it to the history cell. It adds a
 * numbered paginator only when that node holds a value, then declares six header columns. It
 * installs a row creator whose lambda builds six cells per item and fills each through a virtual
 * per-element initializer, such as InitializeModificationIdGenElement below. The grid is kept in
 * _grdAttestationDocumentsHistoryGrid, which the paginator and every row refer back to, and
 * _tdHistoryGridCell is read when the grid is built, so that cell should already exist.
 */
#pragma warning disable
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Class that represents the controller ContractDetailViewController from area Tendering.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {

        /// <summary>
        /// Builds the grid only on the first call. Any later call finds the field set and returns
        /// at once, so nothing is duplicated. It is virtual, so a subclass can replace the whole
        /// grid setup.
        /// </summary>
        public virtual void InitializeAttestationDocumentsHistoryGridElement() {
            // This null check is the only guard. A subclass that resets the field to null would
            // cause the next call to build a fresh grid with new columns and a new paginator.
            if ((this._grdAttestationDocumentsHistoryGrid == null)) {
                // A single empty wrapper object is created here and assigned to both HelpText and
                // Title. Replacing it on one property does not affect the other, but changing its
                // contents would show in both places.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper grdAttestationDocumentsHistoryGridHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The string passed to the constructor is the grid's dotted key. The header
                // columns reuse the same "Community.Tendering.ContractDetailView." prefix for
                // their own keys.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid grdAttestationDocumentsHistoryGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Tendering.ContractDetailView.grdAttestationDocumentsHistoryGrid");
                grdAttestationDocumentsHistoryGrid.Controller = this;
                grdAttestationDocumentsHistoryGrid.Id = "grdAttestationDocumentsHistoryGrid";
                // ValueNode is a delegate rather than a stored node. The grid reads
                // Model.AttestationDocumentHistory each time it asks, so it sees the model's
                // current node even if the node is replaced after this call.
                grdAttestationDocumentsHistoryGrid.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                    return this.Model.AttestationDocumentHistory;
                });
                // Takes whatever _tdHistoryGridCell holds at this moment. If the cell has not been
                // initialized yet, the grid gets no usable parent.
                grdAttestationDocumentsHistoryGrid.ParentElement = this._tdHistoryGridCell;
                grdAttestationDocumentsHistoryGrid.HelpText = grdAttestationDocumentsHistoryGridHelpText;
                grdAttestationDocumentsHistoryGrid.Title = grdAttestationDocumentsHistoryGridHelpText;
                grdAttestationDocumentsHistoryGrid.TableCssClass = "VortalGrid";
                grdAttestationDocumentsHistoryGrid.IsSelectable = false;
                // The field is set before the paginator and the row creator are built, because
                // both read this._grdAttestationDocumentsHistoryGrid instead of the local
                // variable. Moving this line lower would hand them null.
                this._grdAttestationDocumentsHistoryGrid = grdAttestationDocumentsHistoryGrid;
                // Paging is set up only when the history node carries a value. Without one, the
                // grid gets no paginator and ActivePaginator is left as it was.
                if (this.Model.AttestationDocumentHistory.Value != null) {
                    // The paginator starts from the value's child count and its HasMoreChildNodes
                    // flag, so it can work out page links before any row is built.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid grdAttestationDocumentsHistoryGridgrdAttestationDocumentsHistoryGridPg = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.AttestationDocumentHistory.Value.ChildNodesCount, this.Model.AttestationDocumentHistory.Value.HasMoreChildNodes, this._grdAttestationDocumentsHistoryGrid);
                    // A page change posts back to the AttestationDocumentsHistoryGridGoToPage
                    // action of the ContractDetailView controller, in the area given by AREA_NAME.
                    // That action name must match an action method on the controller.
                    grdAttestationDocumentsHistoryGridgrdAttestationDocumentsHistoryGridPg.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    grdAttestationDocumentsHistoryGridgrdAttestationDocumentsHistoryGridPg.PostBackTrigger.AreaName = AREA_NAME;
                    grdAttestationDocumentsHistoryGridgrdAttestationDocumentsHistoryGridPg.PostBackTrigger.ActionName = "AttestationDocumentsHistoryGridGoToPage";
                    grdAttestationDocumentsHistoryGridgrdAttestationDocumentsHistoryGridPg.PostBackTrigger.ControllerName = "ContractDetailView";
                    // int.Parse of the literal "10" gives a page size of 10 rows.
                    grdAttestationDocumentsHistoryGridgrdAttestationDocumentsHistoryGridPg.PageSize = int.Parse("10");
                    // The paginator is both added to the grid's list and made active. A grid with
                    // more paginators would still use only this one while it stays active.
                    this._grdAttestationDocumentsHistoryGrid.Paginators.Add(grdAttestationDocumentsHistoryGridgrdAttestationDocumentsHistoryGridPg);
                    this._grdAttestationDocumentsHistoryGrid.ActivePaginator = grdAttestationDocumentsHistoryGridgrdAttestationDocumentsHistoryGridPg;
                }{
                    // Each header column's Id is the value that the matching row cell repeats in
                    // its HeaderId. The widths given here are 15, 18, 25, 30, 7 and 5 percent,
                    // which add up to 100 percent.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thModificationIdCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdModificationIdCol@");
                    thModificationIdCol.Id = "grdAttestationDocumentsHistoryGrid_thModificationIdCol";
                    thModificationIdCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ID Modification");
                    // Ordering is switched off for every header in this grid, not only this one.
                    thModificationIdCol.DisplayOrderBy = false;
                    thModificationIdCol.Width = new System.Web.UI.WebControls.Unit("15%");
                    this._grdAttestationDocumentsHistoryGrid.HeaderColumns.Add(thModificationIdCol);
                }{
                    // The Id of this supplier column must stay equal to the HeaderId set on its
                    // cell in the row creator.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thPreviousSupplierNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdPreviousSupplierNameCol@");
                    thPreviousSupplierNameCol.Id = "grdAttestationDocumentsHistoryGrid_thPreviousSupplierNameCol";
                    thPreviousSupplierNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Supplier");
                    thPreviousSupplierNameCol.DisplayOrderBy = false;
                    thPreviousSupplierNameCol.Width = new System.Web.UI.WebControls.Unit("18%");
                    this._grdAttestationDocumentsHistoryGrid.HeaderColumns.Add(thPreviousSupplierNameCol);
                }{
                    // Declared third, which matches the third cell that each row adds.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thDocumentTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdDocumentTypeCol@");
                    thDocumentTypeCol.Id = "grdAttestationDocumentsHistoryGrid_thDocumentTypeCol";
                    thDocumentTypeCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Document Type");
                    thDocumentTypeCol.DisplayOrderBy = false;
                    thDocumentTypeCol.Width = new System.Web.UI.WebControls.Unit("25%");
                    this._grdAttestationDocumentsHistoryGrid.HeaderColumns.Add(thDocumentTypeCol);
                }{
                    // The widest column at 30 percent. Its cell holds the download link and the
                    // file name elements.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thDocumentNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdDocumentNameCol@");
                    thDocumentNameCol.Id = "grdAttestationDocumentsHistoryGrid_thDocumentNameCol";
                    thDocumentNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Document Name");
                    thDocumentNameCol.DisplayOrderBy = false;
                    thDocumentNameCol.Width = new System.Web.UI.WebControls.Unit("30%");
                    this._grdAttestationDocumentsHistoryGrid.HeaderColumns.Add(thDocumentNameCol);
                }{
                    // The header text comes from a literal wrapper here, separate from the dotted
                    // key given to the constructor.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thIsConfidentialityRequestedCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdIsConfidentialityRequestedCol@");
                    thIsConfidentialityRequestedCol.Id = "grdAttestationDocumentsHistoryGrid_thIsConfidentialityRequestedCol";
                    thIsConfidentialityRequestedCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confidentiality Requested?");
                    thIsConfidentialityRequestedCol.DisplayOrderBy = false;
                    thIsConfidentialityRequestedCol.Width = new System.Web.UI.WebControls.Unit("7%");
                    this._grdAttestationDocumentsHistoryGrid.HeaderColumns.Add(thIsConfidentialityRequestedCol);
                }{
                    // The last header declared, so it lines up with the last cell each row adds.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn thIsConfidentialCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdIsConfidentialCol@");
                    thIsConfidentialCol.Id = "grdAttestationDocumentsHistoryGrid_thIsConfidentialCol";
                    thIsConfidentialCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confidential");
                    thIsConfidentialCol.DisplayOrderBy = false;
                    thIsConfidentialCol.Width = new System.Web.UI.WebControls.Unit("5%");
                    this._grdAttestationDocumentsHistoryGrid.HeaderColumns.Add(thIsConfidentialCol);
                }
                // The lambda receives the row index and the current item's value node, and builds
                // a new row on every call. Nothing is cached, so each rendered item gets its own
                // row and cell objects.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNode> grdAttestationDocumentsHistoryGridRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNode>((rowIdxAttestationDocumentsHistoryGrid, AttestationDocumentsHistoryGridCurrentItem) => {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow rowAttestationDocumentsHistoryGridItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdAttestationDocumentsHistoryGrid, rowIdxAttestationDocumentsHistoryGrid);
                    rowAttestationDocumentsHistoryGridItem.Controller = this;
                    // Visibility is copied from the grid when the row is created. A later change
                    // to the grid's IsVisible does not reach rows that already exist.
                    rowAttestationDocumentsHistoryGridItem.IsVisible = this._grdAttestationDocumentsHistoryGrid.IsVisible;{
                        // Cells are added in the same order as the header columns. The cell Id is
                        // a fixed string, so only the child elements, which get the row index,
                        // differ between rows.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdAttestationDocumentsHistoryGridtd_thModificationIdCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowAttestationDocumentsHistoryGridItem);
                        grdAttestationDocumentsHistoryGridtd_thModificationIdCol.Id = "grdAttestationDocumentsHistoryGridtd_thModificationIdCol";
                        // Ties this cell to the header column declared with the Id
                        // "grdAttestationDocumentsHistoryGrid_thModificationIdCol".
                        grdAttestationDocumentsHistoryGridtd_thModificationIdCol.HeaderId = "grdAttestationDocumentsHistoryGrid_thModificationIdCol";
                        grdAttestationDocumentsHistoryGridtd_thModificationIdCol.Width = new System.Web.UI.WebControls.Unit("15%");
                        rowAttestationDocumentsHistoryGridItem.Columns.Add(grdAttestationDocumentsHistoryGridtd_thModificationIdCol);
                        // The element is built by a virtual initializer that receives the cell,
                        // the item and the row index. A subclass can change the cell's content by
                        // overriding that one method.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnModificationIdGen = this.InitializeModificationIdGenElement(grdAttestationDocumentsHistoryGridtd_thModificationIdCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thModificationIdCol.Elements.Add(spnModificationIdGen);
                    }{
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdAttestationDocumentsHistoryGridtd_thPreviousSupplierNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowAttestationDocumentsHistoryGridItem);
                        grdAttestationDocumentsHistoryGridtd_thPreviousSupplierNameCol.Id = "grdAttestationDocumentsHistoryGridtd_thPreviousSupplierNameCol";
                        grdAttestationDocumentsHistoryGridtd_thPreviousSupplierNameCol.HeaderId = "grdAttestationDocumentsHistoryGrid_thPreviousSupplierNameCol";
                        grdAttestationDocumentsHistoryGridtd_thPreviousSupplierNameCol.Width = new System.Web.UI.WebControls.Unit("18%");
                        rowAttestationDocumentsHistoryGridItem.Columns.Add(grdAttestationDocumentsHistoryGridtd_thPreviousSupplierNameCol);
                        // Fills the supplier cell from the current item through
                        // InitializeSupplierNameGenElement, passing the same cell, item and index
                        // as the other initializers.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSupplierNameGen = this.InitializeSupplierNameGenElement(grdAttestationDocumentsHistoryGridtd_thPreviousSupplierNameCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thPreviousSupplierNameCol.Elements.Add(spnSupplierNameGen);
                    }{
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowAttestationDocumentsHistoryGridItem);
                        grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol.Id = "grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol";
                        grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol.HeaderId = "grdAttestationDocumentsHistoryGrid_thDocumentTypeCol";
                        grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol.Width = new System.Web.UI.WebControls.Unit("25%");
                        rowAttestationDocumentsHistoryGridItem.Columns.Add(grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol);
                        // This cell takes four elements in sequence: a translated description, a
                        // plain description, a missing-description message and an image. Their Add
                        // order is their order in the cell's Elements list.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lblTranslatedDocumentDescriptionElement = this.InitializeTranslatedDocumentDescriptionElement(grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol.Elements.Add(lblTranslatedDocumentDescriptionElement);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lblDocumentDescriptionElement = this.InitializeDocumentDescriptionElement(grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol.Elements.Add(lblDocumentDescriptionElement);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lblMissingDocumentDescriptionMsg2GenElement = this.InitializeMissingDocumentDescriptionMsg2GenElement(grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol.Elements.Add(lblMissingDocumentDescriptionMsg2GenElement);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgDocumentTypeColImageElement = this.InitializeDocumentTypeColImageElement(grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thDocumentTypeCol.Elements.Add(imgDocumentTypeColImageElement);
                    }{
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdAttestationDocumentsHistoryGridtd_thDocumentNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowAttestationDocumentsHistoryGridItem);
                        grdAttestationDocumentsHistoryGridtd_thDocumentNameCol.Id = "grdAttestationDocumentsHistoryGridtd_thDocumentNameCol";
                        grdAttestationDocumentsHistoryGridtd_thDocumentNameCol.HeaderId = "grdAttestationDocumentsHistoryGrid_thDocumentNameCol";
                        grdAttestationDocumentsHistoryGridtd_thDocumentNameCol.Width = new System.Web.UI.WebControls.Unit("30%");
                        rowAttestationDocumentsHistoryGridItem.Columns.Add(grdAttestationDocumentsHistoryGridtd_thDocumentNameCol);
                        // This cell takes six elements in sequence: a download link, a file-name
                        // label, a line break, a view-copy link, a missing-name message and a
                        // no-download file-name label.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkDownloadDocumentElement = this.InitializeLnkDownloadDocumentElement(grdAttestationDocumentsHistoryGridtd_thDocumentNameCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thDocumentNameCol.Elements.Add(lnkDownloadDocumentElement);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lblDocumentNameColLabelFileNameElement = this.InitializeDocumentNameColLabelFileNameElement(grdAttestationDocumentsHistoryGridtd_thDocumentNameCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thDocumentNameCol.Elements.Add(lblDocumentNameColLabelFileNameElement);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline documentNameColLineBreakElement = this.InitializeDocumentNameColLineBreakElement(grdAttestationDocumentsHistoryGridtd_thDocumentNameCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thDocumentNameCol.Elements.Add(documentNameColLineBreakElement);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkViewCopyP3GenElement = this.InitializeViewCopyP3GenElement(grdAttestationDocumentsHistoryGridtd_thDocumentNameCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thDocumentNameCol.Elements.Add(lnkViewCopyP3GenElement);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lblMissingDocumentNameMsgGenElement = this.InitializeMissingDocumentNameMsgGenElement(grdAttestationDocumentsHistoryGridtd_thDocumentNameCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thDocumentNameCol.Elements.Add(lblMissingDocumentNameMsgGenElement);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lblLabelFileNameNoDownloadElement = this.InitializeLabelFileNameNoDownloadElement(grdAttestationDocumentsHistoryGridtd_thDocumentNameCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thDocumentNameCol.Elements.Add(lblLabelFileNameNoDownloadElement);
                    }{
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdAttestationDocumentsHistoryGridtd_thIsConfidentialityRequestedCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowAttestationDocumentsHistoryGridItem);
                        grdAttestationDocumentsHistoryGridtd_thIsConfidentialityRequestedCol.Id = "grdAttestationDocumentsHistoryGridtd_thIsConfidentialityRequestedCol";
                        grdAttestationDocumentsHistoryGridtd_thIsConfidentialityRequestedCol.HeaderId = "grdAttestationDocumentsHistoryGrid_thIsConfidentialityRequestedCol";
                        grdAttestationDocumentsHistoryGridtd_thIsConfidentialityRequestedCol.Width = new System.Web.UI.WebControls.Unit("7%");
                        rowAttestationDocumentsHistoryGridItem.Columns.Add(grdAttestationDocumentsHistoryGridtd_thIsConfidentialityRequestedCol);
                        // The single element in the confidentiality-requested column is a checkbox
                        // built for this item and row.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkIsConfidentialP3GenElement = this.InitializeIsConfidentialP3GenElement(grdAttestationDocumentsHistoryGridtd_thIsConfidentialityRequestedCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thIsConfidentialityRequestedCol.Elements.Add(chkIsConfidentialP3GenElement);
                    }{
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdAttestationDocumentsHistoryGridtd_thIsConfidentialCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowAttestationDocumentsHistoryGridItem);
                        grdAttestationDocumentsHistoryGridtd_thIsConfidentialCol.Id = "grdAttestationDocumentsHistoryGridtd_thIsConfidentialCol";
                        grdAttestationDocumentsHistoryGridtd_thIsConfidentialCol.HeaderId = "grdAttestationDocumentsHistoryGrid_thIsConfidentialCol";
                        grdAttestationDocumentsHistoryGridtd_thIsConfidentialCol.Width = new System.Web.UI.WebControls.Unit("5%");
                        rowAttestationDocumentsHistoryGridItem.Columns.Add(grdAttestationDocumentsHistoryGridtd_thIsConfidentialCol);
                        // Two spans share the confidential column, with the no-answer span added
                        // before the yes span.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lblIsConfidentialityAcceptedNoAnswerElement = this.InitializeIsConfidentialityAcceptedNoAnswerElement(grdAttestationDocumentsHistoryGridtd_thIsConfidentialCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thIsConfidentialCol.Elements.Add(lblIsConfidentialityAcceptedNoAnswerElement);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lblIsConfidentialityAcceptedYesElement = this.InitializeIsConfidentialityAcceptedYesElement(grdAttestationDocumentsHistoryGridtd_thIsConfidentialCol, AttestationDocumentsHistoryGridCurrentItem, rowIdxAttestationDocumentsHistoryGrid);
                        grdAttestationDocumentsHistoryGridtd_thIsConfidentialCol.Elements.Add(lblIsConfidentialityAcceptedYesElement);
                    }
                    // The lambda returns the completed row to whichever rows creator invokes it.
                    return rowAttestationDocumentsHistoryGridItem;
                });
                // Wraps the history node and the per-row lambda. The two type arguments give the
                // item value node type that the lambda receives and the item model type.
                this._grdAttestationDocumentsHistoryGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNode, AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModel>(this.Model.AttestationDocumentHistory, grdAttestationDocumentsHistoryGridRowCreator);
                // A node identifier is assigned only when the node exists and is enabled.
                // Otherwise the node's NodeId is left untouched.
                if (((this.Model.AttestationDocumentHistory != null) 
                            && this.Model.AttestationDocumentHistory.IsEnabled)) {
                    // The identifier wraps the history node and is named
                    // "grdAttestationDocumentsHistoryGrid", the same as the grid Id set earlier,
                    // so node and grid carry matching names.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeAttestationDocumentHistoryAttestationDocumentsHistoryGridNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.AttestationDocumentHistory);
                    nodeAttestationDocumentHistoryAttestationDocumentsHistoryGridNodeIdentifier.Name = "grdAttestationDocumentsHistoryGrid";
                    this.Model.AttestationDocumentHistory.NodeId = nodeAttestationDocumentHistoryAttestationDocumentsHistoryGridNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the span that shows one row's modification identifier, under the given column
        /// cell. It is called once per row by the row creator lambda with that row's item and
        /// index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeModificationIdGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement modificationIdColColumn, AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnModificationIdGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            spnModificationIdGen.Controller = this;
            // The row index makes the Id unique per row. For example, row 3 gets
            // "spnModificationIdGen_3".
            spnModificationIdGen.Id = string.Format("spnModificationIdGen_{0}", rowIdxAttestationDocumentsHistoryGrid);
            spnModificationIdGen.ParentElement = modificationIdColColumn;
            // Text is null when the item has no value or its ContractModificationUniqueIdentifier
            // has no value. Otherwise the span is given the identifier wrapper itself, not a copy
            // of its string.
            spnModificationIdGen.Text = ((item.HasValue && item.Value.ContractModificationUniqueIdentifier.HasValue) ? item.Value.ContractModificationUniqueIdentifier : null);
            // Only a text of the StringFormatValueWrapper type gets the sentence-values attribute.
            // A null or plain wrapper leaves the span without it.
            if ((spnModificationIdGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> spnModificationIdGenTooltipSentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnModificationIdGenTextType = (spnModificationIdGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // Each format value becomes an object with an empty Key, and its Value is the
                // string or an empty string when the value is absent. For example, the values "A"
                // and an absent one give two entries with Values "A" and "".
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> fvSpnModificationIdGen in spnModificationIdGenTextType.Values) {
                    spnModificationIdGenTooltipSentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = (fvSpnModificationIdGen.HasValue ? fvSpnModificationIdGen.Value : string.Empty),
                    });
                }
                // The list is serialized with JsonHelper for use as an HTML attribute and stored
                // under "data-sentencevalues". The entries keep the order of the format wrapper's
                // Values.
                spnModificationIdGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnModificationIdGenTooltipSentenceValues);
            }
            // The span is returned without being attached to anything. The row creator adds it to
            // the cell's Elements itself.
            return spnModificationIdGen;
        }
    }
}
#pragma warning restore
