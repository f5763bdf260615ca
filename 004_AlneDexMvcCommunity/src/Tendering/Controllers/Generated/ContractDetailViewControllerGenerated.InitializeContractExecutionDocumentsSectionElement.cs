/*
 * Builds, once and on demand, the view-element tree for the contract execution documents part of
 * the contract detail view: a field set holding a "Form" table with a line-break row and a row
 * whose cell holds a grid bound to the model's execution documents. Each Initialize method creates
 * its element only while its backing field is null, sets its parent from the parent's field, then
 * calls its child's initializer and adds that child to its own collection. Calls run top-down from
 * the section to the grid, so each parent field is already assigned when the child reads it as
 * ParentElement. The grid builds its rows through a row creator that gives every item five
 * columns, each filled by a per-item initializer.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region Fields
        #endregion
        #region Methods
    
        /// <summary>
        /// Entry point for this subtree; calling it again after the first build does nothing, so
        /// the field set's children are never added twice.
        /// </summary>
        public virtual void InitializeContractExecutionDocumentsSectionElement() 
        {
            if (_fdsContractExecutionDocumentsSection == null)
            {
                StringValueWrapper mvcViewFieldSetLegendValue = new StringValueWrapper("Contract Execution Documents");
                // The sentence-code key is passed both to the constructor and as SentenceCode.
                // ParentElement takes whatever the enclosing cell's field holds right now, so that
                // cell must be initialized before this method or the field set is left without a
                // parent.
                _fdsContractExecutionDocumentsSection = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsContractExecutionDocumentsSection")
                {
                    Controller = this,
                    Id = "fdsContractExecutionDocumentsSection",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1,
                    SentenceCode = "Community.Tendering.ContractDetailView.fdsContractExecutionDocumentsSection",
                    Legend = new StringValueWrapper("Contract Execution Documents"), ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The field set is already stored in its field at this point, which the table
                // initializer needs because it reads that field as its own ParentElement.
                InitializeContractExecutionDocumentTableElement();
                // Relies on the table initializer having left _tblContractExecutionDocumentTable
                // non-null; if it were skipped, null would be added as a child.
                _fdsContractExecutionDocumentsSection.ChildElements.Add(_tblContractExecutionDocumentTable);
            }
        }

        
        /// <summary>
        /// Builds the table inside the field set and its two rows; the null guard keeps rows from
        /// being appended more than once.
        /// </summary>
        public virtual void InitializeContractExecutionDocumentTableElement() 
        {
            if (_tblContractExecutionDocumentTable == null)
            {
                _tblContractExecutionDocumentTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblContractExecutionDocumentTable",
                    CssClass = "Form",
                    ParentElement = _fdsContractExecutionDocumentsSection,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Rows are added in call order, so the break row comes before the document row in
                // the table's children.
                InitializeContractExecutionDocumentTableContractExecutionBreakRow2Element();
                _tblContractExecutionDocumentTable.ChildElements.Add(_tblContractExecutionDocumentTableTrContractExecutionBreakRow2);
                InitializeContractExecutionDocumentTableContractExecutionDocumentRowElement();
                _tblContractExecutionDocumentTable.ChildElements.Add(_tblContractExecutionDocumentTableTrContractExecutionDocumentRow);
            }
        }

        
        /// <summary>
        /// Builds the spacer row that sits above the document grid row.
        /// </summary>
        public virtual void InitializeContractExecutionDocumentTableContractExecutionBreakRow2Element() 
        {
            if (_tblContractExecutionDocumentTableTrContractExecutionBreakRow2 == null)
            {
                _tblContractExecutionDocumentTableTrContractExecutionBreakRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContractExecutionDocumentTable_trContractExecutionBreakRow2",
                    ParentElement = _tblContractExecutionDocumentTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cell is created with its ParentElement read from the row field assigned just
                // above.
                InitializeContractExecutionDocumentTableContractExecutionBreakRow2ContractExecutionBreakCell2Element();
                _tblContractExecutionDocumentTableTrContractExecutionBreakRow2.Cells.Add(_tblContractExecutionDocumentTableTrContractExecutionBreakRow2TdContractExecutionBreakCell2);
            }
        }

        
        /// <summary>
        /// Builds the single cell of the break row, spanning three columns so it covers the table's
        /// width as the document cell does.
        /// </summary>
        public virtual void InitializeContractExecutionDocumentTableContractExecutionBreakRow2ContractExecutionBreakCell2Element() 
        {
            if (_tblContractExecutionDocumentTableTrContractExecutionBreakRow2TdContractExecutionBreakCell2 == null)
            {
                _tblContractExecutionDocumentTableTrContractExecutionBreakRow2TdContractExecutionBreakCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContractExecutionDocumentTable_trContractExecutionBreakRow2_tdContractExecutionBreakCell2",
                    ParentElement = _tblContractExecutionDocumentTableTrContractExecutionBreakRow2,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The break line is the only child of this cell.
                InitializeContractExecutionDocumentTableContractExecutionBreakRow2ContractExecutionBreakCell2ContractExecutionBreak2Element();
                _tblContractExecutionDocumentTableTrContractExecutionBreakRow2TdContractExecutionBreakCell2.ChildElements.Add(_tblContractExecutionDocumentTableTrContractExecutionBreakRow2TdContractExecutionBreakCell2BrkContractExecutionBreak2);
                _tblContractExecutionDocumentTableTrContractExecutionBreakRow2TdContractExecutionBreakCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }

        
        /// <summary>
        /// Leaf element: the break line gets no child collection, only its parent link to the break
        /// cell.
        /// </summary>
        public virtual void InitializeContractExecutionDocumentTableContractExecutionBreakRow2ContractExecutionBreakCell2ContractExecutionBreak2Element() 
        {
            if (_tblContractExecutionDocumentTableTrContractExecutionBreakRow2TdContractExecutionBreakCell2BrkContractExecutionBreak2 == null)
            {
                _tblContractExecutionDocumentTableTrContractExecutionBreakRow2TdContractExecutionBreakCell2BrkContractExecutionBreak2 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "tblContractExecutionDocumentTable_trContractExecutionBreakRow2_tdContractExecutionBreakCell2_brkContractExecutionBreak2",
                    ParentElement = _tblContractExecutionDocumentTableTrContractExecutionBreakRow2TdContractExecutionBreakCell2
                };
            }
        }

        
        /// <summary>
        /// Builds the row that carries the documents grid; same create-then-attach order as the
        /// break row.
        /// </summary>
        public virtual void InitializeContractExecutionDocumentTableContractExecutionDocumentRowElement() 
        {
            if (_tblContractExecutionDocumentTableTrContractExecutionDocumentRow == null)
            {
                _tblContractExecutionDocumentTableTrContractExecutionDocumentRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContractExecutionDocumentTable_trContractExecutionDocumentRow",
                    ParentElement = _tblContractExecutionDocumentTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cell initializer reads this row's field as its parent, so the row must be
                // stored first, as it is above.
                InitializeContractExecutionDocumentTableContractExecutionDocumentRowContractExecutionDocumentCellElement();
                _tblContractExecutionDocumentTableTrContractExecutionDocumentRow.Cells.Add(_tblContractExecutionDocumentTableTrContractExecutionDocumentRowTdContractExecutionDocumentCell);
            }
        }

        
        /// <summary>
        /// Builds the three-column cell that hosts the grid.
        /// </summary>
        public virtual void InitializeContractExecutionDocumentTableContractExecutionDocumentRowContractExecutionDocumentCellElement() 
        {
            if (_tblContractExecutionDocumentTableTrContractExecutionDocumentRowTdContractExecutionDocumentCell == null)
            {
                _tblContractExecutionDocumentTableTrContractExecutionDocumentRowTdContractExecutionDocumentCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContractExecutionDocumentTable_trContractExecutionDocumentRow_tdContractExecutionDocumentCell",
                    ParentElement = _tblContractExecutionDocumentTableTrContractExecutionDocumentRow,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The grid reads this cell's field as its ParentElement, which is why the cell is
                // assigned before the grid initializer runs.
                InitializeContractExecutionDocumentElement();
                _tblContractExecutionDocumentTableTrContractExecutionDocumentRowTdContractExecutionDocumentCell.ChildElements.Add(_grdContractExecutionDocument);
                _tblContractExecutionDocumentTableTrContractExecutionDocumentRowTdContractExecutionDocumentCell.ColumnSpan = new IntValueWrapper(3);
            }
        }

        
        /// <summary>
        /// Builds the grid, its five header columns and the row builder that turns each execution
        /// document item into a grid row, then tags the model collection with a node identifier
        /// when it is present and enabled.
        /// </summary>
        public virtual void InitializeContractExecutionDocumentElement() 
        {
            if (_grdContractExecutionDocument == null)
            {
                // One empty wrapper instance is assigned to both HelpText and Title.
                StringValueWrapper mvcViewElementHelpTextValue = new StringValueWrapper("");
                // ValueNode is a lambda, so the collection is read from Model whenever the grid
                // evaluates it rather than once here.
                var grdContractExecutionDocument = new MVCViewGrid("Community.Tendering.ContractDetailView.grdContractExecutionDocument")
                {
                    Controller = this,
                    Id = "grdContractExecutionDocument",
                    ValueNode = () => Model.ContractExecutionDocuments,
                    ParentElement = _tblContractExecutionDocumentTableTrContractExecutionDocumentRowTdContractExecutionDocumentCell,
                    HelpText = mvcViewElementHelpTextValue,
                    Title = mvcViewElementHelpTextValue,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // The grid goes into the field before the row builder is defined; the builder's
                // lambda reads _grdContractExecutionDocument each time a row is created, so it
                // needs this field set by then.
                _grdContractExecutionDocument = grdContractExecutionDocument;
                // Header columns are added in display order; each header Id is matched by the
                // HeaderId of the corresponding column in every row, so the two sets must stay in
                // step when columns are added, removed or renamed.
                var th_grdContractExecutionDocumentContractExecutionDescriptionColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdExecutionDescriptionCol@")
                {
                    Id = "grdContractExecutionDocument_thExecutionDescriptionCol",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = false
                };
                _grdContractExecutionDocument.HeaderColumns.Add(th_grdContractExecutionDocumentContractExecutionDescriptionColumn);
                var th_grdContractExecutionDocumentContractExecutionFileNameColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdExecutionFileNameCol@")
                {
                    Id = "grdContractExecutionDocument_thExecutionFileNameCol",
                    Text = new StringValueWrapper("File Name"),
                    DisplayOrderBy = false
                };
                _grdContractExecutionDocument.HeaderColumns.Add(th_grdContractExecutionDocumentContractExecutionFileNameColumn);
                // The uploader column is fixed at 5% width, and the row column below uses the same
                // width.
                var th_grdContractExecutionDocumentContractExecutionUploadedColumn = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdExecutionUploadedCol@")
                {
                    Id = "grdContractExecutionDocument_thExecutionUploadedCol",
                    Text = new StringValueWrapper("Uploaded by"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("5%")
                };
                _grdContractExecutionDocument.HeaderColumns.Add(th_grdContractExecutionDocumentContractExecutionUploadedColumn);
                // The download header has no sentence-code key and empty text, so it shows no
                // caption.
                var th_grdContractExecutionDocumentContractExecutionDownloadColumn = new MVCViewGridHeaderColumn()
                {
                    Id = "grdContractExecutionDocument_thExecutionDownloadCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("5%")
                };
                _grdContractExecutionDocument.HeaderColumns.Add(th_grdContractExecutionDocumentContractExecutionDownloadColumn);
                // The detail-link header likewise has no key, empty text and no width, leaving its
                // size to the layout.
                var th_grdContractExecutionDocumentDocumentsDetailLinkColumn = new MVCViewGridHeaderColumn()
                {
                    Id = "grdContractExecutionDocument_thDocumentsDetailLinkCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false
                };
                _grdContractExecutionDocument.HeaderColumns.Add(th_grdContractExecutionDocumentDocumentsDetailLinkColumn);
                // The builder receives the row index and the current item and returns a fully
                // populated row; it is invoked per item by the row creator set below, not here.
                MVCViewGridRowCreator<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode> grdContractExecutionDocumentRowBuilder = new MVCViewGridRowCreator<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode>((rowIdxContractExecutionDocument, item) =>
                {
                    // Each row copies the grid's IsVisible as it stands at the moment the row is
                    // built.
                    var tr_grdContractExecutionDocument = new MVCViewGridRow(_grdContractExecutionDocument, rowIdxContractExecutionDocument)
                    {
                        Controller = this,
                        IsVisible = _grdContractExecutionDocument.IsVisible
                    };
                    // Column Ids are the same for every row, built from the grid Id, "td_" and the
                    // header suffix; the row index is passed on to the element initializers rather
                    // than placed in the column Id.
                    var tr_grdContractExecutionDocument_tdContractExecutionDescriptionCol = new MVCViewGridColumn(tr_grdContractExecutionDocument)
                    {
                        Id = "grdContractExecutionDocumenttd_thExecutionDescriptionCol",
                        HeaderId = "grdContractExecutionDocument_thExecutionDescriptionCol"
                    };
                    tr_grdContractExecutionDocument.Columns.Add(tr_grdContractExecutionDocument_tdContractExecutionDescriptionCol);
                    // Each per-item initializer gets the column it belongs to, the item and the
                    // row index, and returns the element that is then added to that column.
                    var lblDescription = InitializeExecutionDescriptionElement(tr_grdContractExecutionDocument_tdContractExecutionDescriptionCol, item, rowIdxContractExecutionDocument);
                    tr_grdContractExecutionDocument_tdContractExecutionDescriptionCol.Elements.Add(lblDescription);
                    // File-name column, linked to its header by HeaderId like the description
                    // column.
                    var tr_grdContractExecutionDocument_tdContractExecutionFileNameCol = new MVCViewGridColumn(tr_grdContractExecutionDocument)
                    {
                        Id = "grdContractExecutionDocumenttd_thExecutionFileNameCol",
                        HeaderId = "grdContractExecutionDocument_thExecutionFileNameCol"
                    };
                    tr_grdContractExecutionDocument.Columns.Add(tr_grdContractExecutionDocument_tdContractExecutionFileNameCol);
                    var lblExecutionFileName = InitializeExecutionFileNameElement(tr_grdContractExecutionDocument_tdContractExecutionFileNameCol, item, rowIdxContractExecutionDocument);
                    tr_grdContractExecutionDocument_tdContractExecutionFileNameCol.Elements.Add(lblExecutionFileName);
                    // The uploaded column is the only one holding two elements, a buyer label and
                    // a supplier label.
                    var tr_grdContractExecutionDocument_tdContractExecutionUploadedCol = new MVCViewGridColumn(tr_grdContractExecutionDocument)
                    {
                        Id = "grdContractExecutionDocumenttd_thExecutionUploadedCol",
                        HeaderId = "grdContractExecutionDocument_thExecutionUploadedCol",
                        Width = new System.Web.UI.WebControls.Unit("5%")
                    };
                    tr_grdContractExecutionDocument.Columns.Add(tr_grdContractExecutionDocument_tdContractExecutionUploadedCol);
                    // The buyer label is added first, so it precedes the supplier label inside the
                    // column.
                    var lblExecutionUploaderBuyer = InitializeExecutionUploaderBuyerElement(tr_grdContractExecutionDocument_tdContractExecutionUploadedCol, item, rowIdxContractExecutionDocument);
                    tr_grdContractExecutionDocument_tdContractExecutionUploadedCol.Elements.Add(lblExecutionUploaderBuyer);
                    var lblExecutionUploaderSupplier = InitializeExecutionUploaderSupplierElement(tr_grdContractExecutionDocument_tdContractExecutionUploadedCol, item, rowIdxContractExecutionDocument);
                    tr_grdContractExecutionDocument_tdContractExecutionUploadedCol.Elements.Add(lblExecutionUploaderSupplier);
                    // Download column; its element comes from the download initializer and is the
                    // fourth column in each row.
                    var tr_grdContractExecutionDocument_tdContractExecutionDownloadCol = new MVCViewGridColumn(tr_grdContractExecutionDocument)
                    {
                        Id = "grdContractExecutionDocumenttd_thExecutionDownloadCol",
                        HeaderId = "grdContractExecutionDocument_thExecutionDownloadCol",
                        Width = new System.Web.UI.WebControls.Unit("5%")
                    };
                    tr_grdContractExecutionDocument.Columns.Add(tr_grdContractExecutionDocument_tdContractExecutionDownloadCol);
                    var lnkContractExecutionDownloadP3Gen = InitializeDownloadExecutionDocumentElement(tr_grdContractExecutionDocument_tdContractExecutionDownloadCol, item, rowIdxContractExecutionDocument);
                    tr_grdContractExecutionDocument_tdContractExecutionDownloadCol.Elements.Add(lnkContractExecutionDownloadP3Gen);
                    // Last column, matching the fifth header, holding the documents detail link.
                    var tr_grdContractExecutionDocument_tdDocumentsDetailLinkCol = new MVCViewGridColumn(tr_grdContractExecutionDocument)
                    {
                        Id = "grdContractExecutionDocumenttd_thDocumentsDetailLinkCol",
                        HeaderId = "grdContractExecutionDocument_thDocumentsDetailLinkCol"
                    };
                    tr_grdContractExecutionDocument.Columns.Add(tr_grdContractExecutionDocument_tdDocumentsDetailLinkCol);
                    var lnka_grdDocumentsDetailLinkP3Gen = InitializeDocumentsDetailLinkP3GenElement(tr_grdContractExecutionDocument_tdDocumentsDetailLinkCol, item, rowIdxContractExecutionDocument);
                    tr_grdContractExecutionDocument_tdDocumentsDetailLinkCol.Elements.Add(lnka_grdDocumentsDetailLinkP3Gen);
                    // The returned row already contains all five columns in header order.
                    return tr_grdContractExecutionDocument;
                });
                // Unlike ValueNode, the collection is passed here as
                // Model.ContractExecutionDocuments evaluates at this moment, so the row creator
                // keeps that instance.
                _grdContractExecutionDocument.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode, GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel>(Model.ContractExecutionDocuments, grdContractExecutionDocumentRowBuilder);
                // The null test comes first so IsEnabled is never read on a missing collection;
                // when the collection is null or disabled, no node identifier is assigned.
                if (!object.ReferenceEquals(Model.ContractExecutionDocuments, null) && ((NodeBase<NodeBase<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode>>)Model.ContractExecutionDocuments).IsEnabled)
                {
                    // The identifier is named after the grid Id, linking the model node to this
                    // grid element.
                    var identifier = new MVCViewElementNodeIdentifier(Model.ContractExecutionDocuments) { Name = "grdContractExecutionDocument" };
                    ((NodeBase<NodeBase<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode>>)Model.ContractExecutionDocuments).NodeId = identifier;
                }
            }
        }

        
        #endregion
    }
}
