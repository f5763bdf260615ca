/*
 * Builds, on first use, a view-element tree for the final-report history area of the AwardEdit
 * page: a table holding one row, that row holding one cell spanning three columns, and that cell
 * holding a grid bound to Model.FinalReports. Each Initialize method follows the same pattern: if
 * its backing field is null it creates the element, sets Controller, Id and ParentElement, calls
 * the initializer of its child, adds that child and registers itself through
 * AddViewElementInstance under a fixed name. The grid makes one row per report through a
 * row-creator delegate, and per-row elements get ids carrying the row index. The first four
 * element instances are kept in controller fields, so later calls return without rebuilding.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// Represents an MVC controller for AwardEdit page
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {
        
        #region Initialization of the Element FinalReportHistoryTable
        
        /// <summary>
        /// Create and define default properties values for element FinalReportHistoryTable
        /// </summary>
        public virtual void InitializeFinalReportHistoryTableElement()
        {
            // The null test makes a repeated call a no-op, so the table, its children and the
            // AddViewElementInstance registration happen once per controller instance.
            if ((_tblFinalReportHistoryTable == null))
            {
                this._tblFinalReportHistoryTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _tblFinalReportHistoryTable.Controller = this;
                _tblFinalReportHistoryTable.Id = "tblFinalReportHistoryTable";
                _tblFinalReportHistoryTable.CssClass = "Form";
                // The wrapper holds a lambda, so visibility is worked out from the model each time
                // it is read, not fixed now. With FinalReports lacking a value, or with a
                // ChildNodesCount of 0, the whole table is hidden; with 3 reports it shows.
                _tblFinalReportHistoryTable.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (bool)(((this.Model.FinalReports.HasValue && (this.Model.FinalReports.Value.ChildNodesCount > 0)))));
                // This copies whatever _fdsFinalReportSection holds at this moment; that field is
                // not set by this method, so it must be initialized first for the table to get a
                // parent.
                _tblFinalReportHistoryTable.ParentElement = this._fdsFinalReportSection;
                _tblFinalReportHistoryTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Building the row here cascades down through the cell to the grid, so after this
                // call the whole chain of fields below the table is filled.
                this.InitializeFinalReportHistoryTableReportsHistoryRowElement();
                _tblFinalReportHistoryTable.ChildElements.Add(this._tblFinalReportHistoryTableTrReportsHistoryRow);
                AddViewElementInstance("FinalReportHistoryTable", _tblFinalReportHistoryTable);
            }
        }
        
        #endregion
        
        #region Initialization of the Element FinalReportHistoryTable/ReportsHistoryRow
        
        /// <summary>
        /// Create and define default properties values for element FinalReportHistoryTable/ReportsHistoryRow
        /// </summary>
        public virtual void InitializeFinalReportHistoryTableReportsHistoryRowElement()
        {
            if ((_tblFinalReportHistoryTableTrReportsHistoryRow == null))
            {
                this._tblFinalReportHistoryTableTrReportsHistoryRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tblFinalReportHistoryTableTrReportsHistoryRow.Controller = this;
                _tblFinalReportHistoryTableTrReportsHistoryRow.Id = "tblFinalReportHistoryTable_trReportsHistoryRow";
                _tblFinalReportHistoryTableTrReportsHistoryRow.ParentElement = this._tblFinalReportHistoryTable;
                // A row keeps its children in Cells rather than ChildElements, unlike the table
                // and the cell.
                _tblFinalReportHistoryTableTrReportsHistoryRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell field is set inside this call, so the Add on the next line receives the
                // new instance, or the existing one if the cell was built earlier.
                this.InitializeFinalReportHistoryTableReportsHistoryRowDocumentCellElement();
                _tblFinalReportHistoryTableTrReportsHistoryRow.Cells.Add(this._tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell);
                AddViewElementInstance("FinalReportHistoryTableReportsHistoryRow", _tblFinalReportHistoryTableTrReportsHistoryRow);
            }
        }
        
        #endregion
        
        #region Initialization of the Element FinalReportHistoryTable/ReportsHistoryRow/DocumentCell
        
        /// <summary>
        /// Create and define default properties values for element FinalReportHistoryTable/ReportsHistoryRow/DocumentCell
        /// </summary>
        public virtual void InitializeFinalReportHistoryTableReportsHistoryRowDocumentCellElement()
        {
            // Create-once guard; the cell is the container the grid is placed in.
            if ((_tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell == null))
            {
                this._tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell.Controller = this;
                _tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell.Id = "tblFinalReportHistoryTable_trReportsHistoryRow_tdDocumentCell";
                _tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell.ParentElement = this._tblFinalReportHistoryTableTrReportsHistoryRow;
                // The span of 3 lets this single cell stretch across the width of a three-column
                // table row.
                _tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                _tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the grid (or reuses the existing one) so _grdHistoryFinalReports is
                // non-null when it is added below.
                this.InitializeHistoryFinalReportsElement();
                _tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell.ChildElements.Add(this._grdHistoryFinalReports);
                _tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                AddViewElementInstance("FinalReportHistoryTableReportsHistoryRowDocumentCell", _tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell);
            }
        }
        
        #endregion
        
        #region Initialization of the Element HistoryFinalReports
        
        /// <summary>
        /// Create and define default properties values for element HistoryFinalReports
        /// </summary>
        public virtual void InitializeHistoryFinalReportsElement()
        {
            // Guards the whole grid setup, including row-creator wiring and node tagging, so it
            // runs once per controller instance.
            if ((_grdHistoryFinalReports == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpHelpTextStringValueWrapper;
                tmpHelpTextStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The string passed to the constructor is a dotted key for this grid within the
                // AwardEdit page; it is separate from the Id set two lines down.
                this._grdHistoryFinalReports = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdHistoryFinalReports");
                _grdHistoryFinalReports.Controller = this;
                _grdHistoryFinalReports.Id = "grdHistoryFinalReports";
                // ValueNode is a lambda, so the grid reads Model.FinalReports whenever it needs
                // the data, and a later replacement of that node on the model is seen.
                _grdHistoryFinalReports.ValueNode = () => this.Model.FinalReports;
                _grdHistoryFinalReports.ParentElement = this._tblFinalReportHistoryTableTrReportsHistoryRowTdDocumentCell;
                _grdHistoryFinalReports.HelpText = tmpHelpTextStringValueWrapper;
                _grdHistoryFinalReports.Title = tmpHelpTextStringValueWrapper;
                _grdHistoryFinalReports.TableCssClass = "FenlalioGrid";
                _grdHistoryFinalReports.IsSelectable = false;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tmpthReportDescriptionColColumn;
                // The order of the four HeaderColumns.Add calls sets the header order; the row
                // creator adds its body columns in the same order and links each to its header by
                // the matching HeaderId.
                tmpthReportDescriptionColColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdReportDescriptionCol@");
                tmpthReportDescriptionColColumn.Id = "grdHistoryFinalReports_thReportDescriptionCol";
                tmpthReportDescriptionColColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Final Report");
                tmpthReportDescriptionColColumn.DisplayOrderBy = false;
                _grdHistoryFinalReports.HeaderColumns.Add(tmpthReportDescriptionColColumn);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tmpthReportSubmissionDateColColumn;
                tmpthReportSubmissionDateColColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdReportSubmissionDateCol@");
                tmpthReportSubmissionDateColColumn.Id = "grdHistoryFinalReports_thReportSubmissionDateCol";
                tmpthReportSubmissionDateColColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent Date");
                tmpthReportSubmissionDateColColumn.DisplayOrderBy = false;
                _grdHistoryFinalReports.HeaderColumns.Add(tmpthReportSubmissionDateColColumn);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tmpthFinalReportsDocumentCountersColumn;
                // The third and fourth headers use the parameterless constructor and get a
                // string.Empty text wrapper instead of a caption.
                tmpthFinalReportsDocumentCountersColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn();
                tmpthFinalReportsDocumentCountersColumn.Id = "grdHistoryFinalReports_thFinalReportsDocumentCounters";
                tmpthFinalReportsDocumentCountersColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                tmpthFinalReportsDocumentCountersColumn.DisplayOrderBy = false;
                _grdHistoryFinalReports.HeaderColumns.Add(tmpthFinalReportsDocumentCountersColumn);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tmpthFinalReportActionsColColumn;
                tmpthFinalReportActionsColColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn();
                tmpthFinalReportActionsColColumn.Id = "grdHistoryFinalReports_thFinalReportActionsCol";
                tmpthFinalReportActionsColColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                tmpthFinalReportActionsColColumn.DisplayOrderBy = false;
                _grdHistoryFinalReports.HeaderColumns.Add(tmpthFinalReportActionsColColumn);
                System.Func<int, AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> tmpRowCreatorForHistoryFinalReports;
                // The delegate is given a row index and one report node and returns a fully built
                // grid row with four columns, each holding one element from a per-row initializer.
                tmpRowCreatorForHistoryFinalReports = (rowIdxHistoryFinalReports, item) => 
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow tmpRowForHistoryFinalReports;
                    // The row is tied to the grid and its index at construction; that index is
                    // also passed to every per-row initializer, so element ids differ between
                    // rows.
                    tmpRowForHistoryFinalReports = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdHistoryFinalReports, rowIdxHistoryFinalReports);
                    tmpRowForHistoryFinalReports.Controller = this;
                    // The row takes the grid's IsVisible wrapper object as it is when the row is
                    // created, so rows follow the grid's visibility through that shared wrapper.
                    tmpRowForHistoryFinalReports.IsVisible = this._grdHistoryFinalReports.IsVisible;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tmpReportDescriptionColRowColumn;
                    tmpReportDescriptionColRowColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tmpRowForHistoryFinalReports);
                    tmpReportDescriptionColRowColumn.Id = "grdHistoryFinalReportstd_thReportDescriptionCol";
                    tmpReportDescriptionColRowColumn.HeaderId = "grdHistoryFinalReports_thReportDescriptionCol";
                    tmpRowForHistoryFinalReports.Columns.Add(tmpReportDescriptionColRowColumn);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmpFinalReportNameElement;
                    // Per-row elements are returned instead of being stored in fields, since one
                    // grid has many rows; for row 2 the label id becomes
                    // tdReportDescriptionCol_lblFinalReportName_2.
                    tmpFinalReportNameElement = this.InitializeReportDescriptionColFinalReportNameElement(tmpReportDescriptionColRowColumn, item, rowIdxHistoryFinalReports);
                    tmpReportDescriptionColRowColumn.Elements.Add(tmpFinalReportNameElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tmpReportSubmissionDateColRowColumn;
                    tmpReportSubmissionDateColRowColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tmpRowForHistoryFinalReports);
                    tmpReportSubmissionDateColRowColumn.Id = "grdHistoryFinalReportstd_thReportSubmissionDateCol";
                    tmpReportSubmissionDateColRowColumn.HeaderId = "grdHistoryFinalReports_thReportSubmissionDateCol";
                    tmpRowForHistoryFinalReports.Columns.Add(tmpReportSubmissionDateColRowColumn);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement tmpFinalReportSubmissionDateElement;
                    // The submission-date initializer is typed to return a general MVCViewElement,
                    // unlike the label, span and link returned for the other three columns.
                    tmpFinalReportSubmissionDateElement = this.InitializeFinalReportSubmissionDateElement(tmpReportSubmissionDateColRowColumn, item, rowIdxHistoryFinalReports);
                    tmpReportSubmissionDateColRowColumn.Elements.Add(tmpFinalReportSubmissionDateElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tmpFinalReportsDocumentCountersRowColumn;
                    tmpFinalReportsDocumentCountersRowColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tmpRowForHistoryFinalReports);
                    tmpFinalReportsDocumentCountersRowColumn.Id = "grdHistoryFinalReportstd_thFinalReportsDocumentCounters";
                    tmpFinalReportsDocumentCountersRowColumn.HeaderId = "grdHistoryFinalReports_thFinalReportsDocumentCounters";
                    tmpRowForHistoryFinalReports.Columns.Add(tmpFinalReportsDocumentCountersRowColumn);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tmpFinalReportCounterSpanElement;
                    tmpFinalReportCounterSpanElement = this.InitializeFinalReportCounterSpanElement(tmpFinalReportsDocumentCountersRowColumn, item, rowIdxHistoryFinalReports);
                    tmpFinalReportsDocumentCountersRowColumn.Elements.Add(tmpFinalReportCounterSpanElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tmpFinalReportActionsColRowColumn;
                    tmpFinalReportActionsColRowColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tmpRowForHistoryFinalReports);
                    tmpFinalReportActionsColRowColumn.Id = "grdHistoryFinalReportstd_thFinalReportActionsCol";
                    tmpFinalReportActionsColRowColumn.HeaderId = "grdHistoryFinalReports_thFinalReportActionsCol";
                    tmpRowForHistoryFinalReports.Columns.Add(tmpFinalReportActionsColRowColumn);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tmpFinalReportDetailElement;
                    tmpFinalReportDetailElement = this.InitializeFinalReportDetailElement(tmpFinalReportActionsColRowColumn, item, rowIdxHistoryFinalReports);
                    tmpFinalReportActionsColRowColumn.Elements.Add(tmpFinalReportDetailElement);
                    return tmpRowForHistoryFinalReports;
                }
                ;
                // The Func is converted to the library's row-creator type here so it can be handed
                // to the rows creator on the next line.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModelValueNode> tmpRowCreatorForHistoryFinalReportsLocalFinal = tmpRowCreatorForHistoryFinalReports;
                this._grdHistoryFinalReports.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModel>(this.Model.FinalReports, tmpRowCreatorForHistoryFinalReportsLocalFinal);
                // Only a present and enabled FinalReports node gets a NodeId; a null or disabled
                // node is left without one.
                if (((object.ReferenceEquals(this.Model.FinalReports, null) == false) 
                            && this.Model.FinalReports.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tmpMvcViewNodeIdentifierForFinalReports;
                    tmpMvcViewNodeIdentifierForFinalReports = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.FinalReports);
                    // The identifier's name equals the grid's Id, which links this model node to
                    // the grid element of the same name.
                    tmpMvcViewNodeIdentifierForFinalReports.Name = "grdHistoryFinalReports";
                    this.Model.FinalReports.NodeId = tmpMvcViewNodeIdentifierForFinalReports;
                }
                AddViewElementInstance("HistoryFinalReports", _grdHistoryFinalReports);
            }
        }
        
        #endregion
        
        #region Initialization of the Element HistoryFinalReports/RowColumn/FinalReportName
        
        /// <summary>
        /// Create and define default properties values for element HistoryFinalReports/RowColumn/FinalReportName
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeReportDescriptionColFinalReportNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement reportDescriptionColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModelValueNode item, int rowIdxHistoryFinalReports)
        {
            // Runs once for every row the grid creates, building a new label each time instead of
            // caching it, with the row's column as parent and the row index in its id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label;
            label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel();
            label.Controller = this;
            label.Id = string.Format("tdReportDescriptionCol_lblFinalReportName_{0}", rowIdxHistoryFinalReports);
            // ValueNode is deferred, so item.Value.Description is read when the label asks for it,
            // not when the label is built.
            label.ValueNode = () => item.Value.Description;
            label.ParentElement = reportDescriptionColColumn;
            // Text is the report's Description only when the item has a value and the Description
            // reports HasValue; otherwise Text is null and the type checks below do not match.
            label.Text = (((item.HasValue 
                        && (item.Value.Description.HasValue == true))) ? item.Value.Description : null);
            // This branch runs only when the Description wrapper is a StringFormatValueWrapper; a
            // plain wrapper or null skips the attribute entirely.
            if ((label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                // Each format value becomes an anonymous object with an empty Key and the
                // wrapper's value, or string.Empty when it has none. For example, two values where
                // the second is missing give two entries, the second with string.Empty as Value.
                System.Collections.Generic.List<object> valuesToSentences = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpStringFormatWrapper = label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tmpStringWrapper in tmpStringFormatWrapper.Values)
                    valuesToSentences.Add(new { 
                            Key = string.Empty, 
                            Value = (tmpStringWrapper.HasValue ? tmpStringWrapper.Value : string.Empty)});
                // The list is serialized by JsonHelper into the label's data-sentencevalues HTML
                // attribute, so the format arguments travel with the rendered element.
                label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesToSentences);
            }
            // Tagging needs the item to have a value, a non-null Description and that Description
            // enabled; if any of these fails, the Description node keeps whatever NodeId it
            // already had.
            if (((item.HasValue && (object.ReferenceEquals(item.Value.Description, null) == false)) 
                        && item.Value.Description.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tmpMvcViewNodeIdentifierForDescription;
                tmpMvcViewNodeIdentifierForDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                tmpMvcViewNodeIdentifierForDescription.Name = string.Format("tdReportDescriptionCol_lblFinalReportName_{0}", rowIdxHistoryFinalReports);
                item.Value.Description.NodeId = tmpMvcViewNodeIdentifierForDescription;
            }
            return label;
        }
        
        #endregion
    }
}
