/*
 * Builds, once per controller instance, the receipts grid on the contract notice view. The grid is
 * bound to Model.Receipts, cannot be selected, has seven header columns and gets a numbered
 * paginator whenever the receipts collection holds a value. Rows come from a callback that
 * receives a row index and a receipt record; it creates one cell per header column and fills each
 * cell by calling a per-column initializer, such as the receipt reference label method below. The
 * built grid is cached in _grdReceiptsGridP2Gen, and its parent is read from
 * _trProcedureReceiptsTdCell1 at that moment, so the parent cell has to be assigned before this
 * runs for the grid to be attached to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Client;
using AlneDex.DataSheetManager.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Result;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <generatedCode filename="ContractNoticeViewControllerGenerated.cs"/>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>Contains logic that initializes some of the values or other internal structures for the grid grdReceiptsGridP2Gen.</summary>
        public virtual void InitializeReceiptsGridP2GenElement() {
            // Lazy guard: once the grid exists, later calls return at once without rebuilding it.
            // Headers, the paginator and its counts therefore reflect Model.Receipts as it was on
            // the first call. ReferenceEquals is a plain reference test, so no overloaded equality
            // operator is involved.
            if (ReferenceEquals(_grdReceiptsGridP2Gen, null)) {
                // One empty wrapper is shared as both the help text and the title, so the grid
                // shows neither by default.
                var @__tmpGenReceiptsDescription = new StringValueWrapper("");

                // ValueNode is a lambda, so Model.Receipts is read whenever the grid evaluates it
                // rather than being captured here. The key string passed to the constructor
                // follows the same view-path naming as the header keys below.
                _grdReceiptsGridP2Gen = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdReceiptsGridP2Gen") {
                    Controller = this, Id = "grdReceiptsGridP2Gen", ValueNode = () => Model.Receipts, ParentElement = _trProcedureReceiptsTdCell1, HelpText = @__tmpGenReceiptsDescription, Title = @__tmpGenReceiptsDescription, TableCssClass = "FenlalioGrid", IsSelectable = false
                };
                // With no collection value there is no paginator, and ActivePaginator is never
                // assigned by this method.
                if (Model.Receipts.Value != null) {
                    // Paging state comes from the loaded node: the number of child nodes already
                    // present and whether more exist beyond them. The grid itself is passed in so
                    // the paginator belongs to it.
                    var @__tmpPaginator =
                                            new MVCViewNumberedPaginatorGrid(Model.Receipts.Value.ChildNodesCount, Model.Receipts.Value.HasMoreChildNodes, _grdReceiptsGridP2Gen);
                    // Page clicks post back to the ReceiptsGridGoToPage action of the
                    // ContractNoticeView controller in this controller's area (AREA_NAME).
                    // Renaming that action or controller means changing these strings.
                    @__tmpPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    @__tmpPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    @__tmpPaginator.PostBackTrigger.ActionName = "ReceiptsGridGoToPage";
                    @__tmpPaginator.PostBackTrigger.ControllerName = "ContractNoticeView";
                    // The paginator is both added to the list and made active, so it is the one
                    // used when the grid renders.
                    _grdReceiptsGridP2Gen.Paginators.Add(@__tmpPaginator);
                    _grdReceiptsGridP2Gen.ActivePaginator = @__tmpPaginator;
                }

                // Every header id has the form "grdReceiptsGridP2Gen_th" plus a column name, and
                // each row cell below repeats it as its HeaderId. Changing one side alone breaks
                // the link between cell and header. DisplayOrderBy is false on all seven headers,
                // so none of them offers sorting.
                var @__tmpHeaderColumn =

                                         new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdReceiptReferenceColP2Gen@") {
                    Id = "grdReceiptsGridP2Gen_thReceiptReferenceCol", Text = new StringValueWrapper("Receipt Reference"), DisplayOrderBy = false, Width = new Unit("15%")
                };
                // Headers are added in display order, and the row callback adds its cells in the
                // same order.
                _grdReceiptsGridP2Gen.HeaderColumns.Add(@__tmpHeaderColumn);

                var @__tmpHeaderColumn2 =

                                          new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdDocumentTypeColP2Gen@") {
                    Id = "grdReceiptsGridP2Gen_thDocumentTypeCol", Text = new StringValueWrapper("Document Type"), DisplayOrderBy = false, Width = new Unit("15%")
                };
                _grdReceiptsGridP2Gen.HeaderColumns.Add(@__tmpHeaderColumn2);

                var @__tmpHeaderColumn3 =

                                          new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdEventTypeColP2Gen@") {
                    Id = "grdReceiptsGridP2Gen_thEventTypeCol", Text = new StringValueWrapper("Event Type"), DisplayOrderBy = false, Width = new Unit("15%")
                };
                _grdReceiptsGridP2Gen.HeaderColumns.Add(@__tmpHeaderColumn3);

                // The six sized columns each take 15%, which totals 90%; the detail column further
                // down has no width and is left to the table layout.
                var @__tmpHeaderColumn4 =

                                          new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdDocumentReferenceColP2Gen@") {
                    Id = "grdReceiptsGridP2Gen_thDocumentReferenceCol", Text = new StringValueWrapper("Document Reference"), DisplayOrderBy = false, Width = new Unit("15%")
                };
                _grdReceiptsGridP2Gen.HeaderColumns.Add(@__tmpHeaderColumn4);

                var @__tmpHeaderColumn5 =

                                          new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdDocumentDescriptionColP2Gen@") {
                    Id = "grdReceiptsGridP2Gen_thDocumentDescriptionCol", Text = new StringValueWrapper("Document Description"), DisplayOrderBy = false, Width = new Unit("15%")
                };
                _grdReceiptsGridP2Gen.HeaderColumns.Add(@__tmpHeaderColumn5);

                var @__tmpHeaderColumn6 =

                                          new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdDateColP2Gen@") {
                    Id = "grdReceiptsGridP2Gen_thDateCol", Text = new StringValueWrapper("Date"), DisplayOrderBy = false, Width = new Unit("15%")
                };
                _grdReceiptsGridP2Gen.HeaderColumns.Add(@__tmpHeaderColumn6);

                // The detail header has no key, an empty caption and no width, so it stays as
                // narrow as its content allows.
                var @__tmpHeaderColumn7 =
                                        new MVCViewGridHeaderColumn(null) {
                    Id = "grdReceiptsGridP2Gen_thDetailCol", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false
                };
                _grdReceiptsGridP2Gen.HeaderColumns.Add(@__tmpHeaderColumn7);


                // The delegate takes the row index and the receipt record and returns a fully
                // populated row; it is declared before being assigned.
                System.Func<int, GetContractNoticeReceiptsQueryQueryResultSetModelValueNode, MVCViewGridRow> @__tmpRowCreator = null;
                @__tmpRowCreator = (rowIdxReceiptsGrid, item) => {

                                       // Each row copies the grid's IsVisible when the row is
                                       // created, so a visibility change made to the grid
                                       // afterwards is not carried to rows that already exist.
                                       var @__tmpReceiptsGridRow = new MVCViewGridRow(_grdReceiptsGridP2Gen, rowIdxReceiptsGrid, null) {
                        Controller = this, IsVisible = _grdReceiptsGridP2Gen.IsVisible
                    };

                    // Cell ids use the prefix "grdReceiptsGridP2Gentd_" followed by the header's
                    // suffix, so cell and header can be matched. The cell is also passed as the
                    // row element it belongs to.
                    var @__tmpColumn =
                                           new MVCViewGridColumn(@__tmpReceiptsGridRow, null) {
                        Id = "grdReceiptsGridP2Gentd_thReceiptReferenceCol", HeaderId = "grdReceiptsGridP2Gen_thReceiptReferenceCol", Width = new Unit("15%")
                    };
                    @__tmpReceiptsGridRow.Columns.Add(@__tmpColumn);


                    // Each per-column initializer receives the cell as parent, the record and the
                    // row index; the index is what keeps element ids unique across rows.
                    var @__tmpReceiptReferenceElement =
                                                        InitializeReceiptReferenceColP2GenReceiptReferenceValElement(@__tmpColumn, item, rowIdxReceiptsGrid);
                    @__tmpColumn.Elements.Add(@__tmpReceiptReferenceElement);


                    var @__tmpColumn2 =
                                            new MVCViewGridColumn(@__tmpReceiptsGridRow, null) {
                        Id = "grdReceiptsGridP2Gentd_thDocumentTypeCol", HeaderId = "grdReceiptsGridP2Gen_thDocumentTypeCol", Width = new Unit("15%")
                    };
                    @__tmpReceiptsGridRow.Columns.Add(@__tmpColumn2);


                    var @__tmpDocumentTypeElement =
                                                        InitializeDocumentTypeColP2GenDocumentTypeValElement(@__tmpColumn2, item, rowIdxReceiptsGrid);
                    @__tmpColumn2.Elements.Add(@__tmpDocumentTypeElement);


                    var @__tmpColumn3 =
                                            new MVCViewGridColumn(@__tmpReceiptsGridRow, null) {
                        Id = "grdReceiptsGridP2Gentd_thEventTypeCol", HeaderId = "grdReceiptsGridP2Gen_thEventTypeCol", Width = new Unit("15%")
                    };
                    @__tmpReceiptsGridRow.Columns.Add(@__tmpColumn3);


                    var @__tmpEventTypeElement =
                                                     InitializeEventTypeColP2GenEventTypeValElement(@__tmpColumn3, item, rowIdxReceiptsGrid);
                    @__tmpColumn3.Elements.Add(@__tmpEventTypeElement);


                    var @__tmpColumn4 =
                                            new MVCViewGridColumn(@__tmpReceiptsGridRow, null) {
                        Id = "grdReceiptsGridP2Gentd_thDocumentReferenceCol", HeaderId = "grdReceiptsGridP2Gen_thDocumentReferenceCol", Width = new Unit("15%")
                    };
                    @__tmpReceiptsGridRow.Columns.Add(@__tmpColumn4);


                    var @__tmpDocumentReferenceElement =
                                                             InitializeDocumentReferenceColP2GenDocumentReferenceValElement(@__tmpColumn4, item, rowIdxReceiptsGrid);
                    @__tmpColumn4.Elements.Add(@__tmpDocumentReferenceElement);


                    var @__tmpColumn5 =
                                            new MVCViewGridColumn(@__tmpReceiptsGridRow, null) {
                        Id = "grdReceiptsGridP2Gentd_thDocumentDescriptionCol", HeaderId = "grdReceiptsGridP2Gen_thDocumentDescriptionCol", Width = new Unit("15%")
                    };
                    @__tmpReceiptsGridRow.Columns.Add(@__tmpColumn5);


                    var @__tmpDocumentDescriptionElement =
                                                               InitializeDocumentDescriptionColP2GenDocumentDescriptionValElement(@__tmpColumn5, item, rowIdxReceiptsGrid);
                    @__tmpColumn5.Elements.Add(@__tmpDocumentDescriptionElement);


                    var @__tmpColumn6 =
                                            new MVCViewGridColumn(@__tmpReceiptsGridRow, null) {
                        Id = "grdReceiptsGridP2Gentd_thDateCol", HeaderId = "grdReceiptsGridP2Gen_thDateCol", Width = new Unit("15%")
                    };
                    @__tmpReceiptsGridRow.Columns.Add(@__tmpColumn6);


                    // The date cell follows the same pattern through InitializeDateValElement,
                    // whose name lacks the column prefix the others carry.
                    var @__tmpDateElement =

                                                InitializeDateValElement(@__tmpColumn6, item, rowIdxReceiptsGrid);
                    @__tmpColumn6.Elements.Add(@__tmpDateElement);


                    var @__tmpColumn7 =
                                            new MVCViewGridColumn(@__tmpReceiptsGridRow, null) {
                        Id = "grdReceiptsGridP2Gentd_thDetailCol", HeaderId = "grdReceiptsGridP2Gen_thDetailCol"
                    };
                    @__tmpReceiptsGridRow.Columns.Add(@__tmpColumn7);


                    // The untitled last column holds the element built by
                    // InitializeDetailP3GenElement for the same record and index.
                    var @__tmpDetailElement =
                                                  InitializeDetailP3GenElement(@__tmpColumn7, item, rowIdxReceiptsGrid);
                    @__tmpColumn7.Elements.Add(@__tmpDetailElement);


                    return @__tmpReceiptsGridRow;
                };
                // The rows creator is given the receipts collection node together with the
                // callback; the callback's index-and-record signature is what the creator supplies
                // for each row.
                _grdReceiptsGridP2Gen.RowCreator =
                    new MVCViewGridCollectionValueNodeRowsCreator<GetContractNoticeReceiptsQueryQueryResultSetModelValueNode, GetContractNoticeReceiptsQueryQueryResultSetModel>(Model.Receipts, @__tmpRowCreator);
                // The node id is renamed to the grid's id only when the receipts node exists and
                // is enabled; a disabled node keeps whatever identifier it already had.
                if (!ReferenceEquals(Model.Receipts, null) && Model.Receipts.IsEnabled) {
                    Model.Receipts.NodeId = new MVCViewElementNodeIdentifier(Model.Receipts) { Name = "grdReceiptsGridP2Gen" };
                }
            }
        }

        /// <summary>Contains logic that initializes elements in ReceiptReference column available for GetContractNoticeReceiptsQueryQueryResultSetModelValueNode record.</summary>
        /// <param name="rowIdxReceiptsGrid">Must be initialized from _grdReceiptsGridP2Gen rows creation logic. Identifies the element within the GetContractNoticeReceiptsQueryQueryResultSetModelValueNode collection</param>
        public virtual MVCViewLabel InitializeReceiptReferenceColP2GenReceiptReferenceValElement(MVCViewElement receiptReferenceColColumn, GetContractNoticeReceiptsQueryQueryResultSetModelValueNode item, int rowIdxReceiptsGrid) {
            // The label's id ends with the row index, so row 3 gives
            // "tdReceiptReferenceColP2Gen_lblReceiptReferenceVal_3". That keeps ids unique within
            // the grid and ties each label to its row.
            var @__tmpDocumentReferenceReceiptReferenceValElement = new MVCViewLabel(null) { Controller = this, Id = $"tdReceiptReferenceColP2Gen_lblReceiptReferenceVal_{rowIdxReceiptsGrid}", ParentElement = receiptReferenceColColumn };
            // The text is the identifier wrapper itself, not a copied string. It is set only when
            // both the record and its UniqueIdentifier have values; otherwise it is null and the
            // label shows nothing.
            @__tmpDocumentReferenceReceiptReferenceValElement.Text = item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null;
            // A null text fails this type test, so the attribute is added only for a format
            // wrapper.
            if (@__tmpDocumentReferenceReceiptReferenceValElement.Text is StringFormatValueWrapper) {
                var @__tmpOptionalLabelValuesHTMLWhereCode = new List<object>();
                var @__tmpStringFormatW = @__tmpDocumentReferenceReceiptReferenceValElement.Text as StringFormatValueWrapper;
                // Each format value becomes an entry with an empty AttribName, and a missing value
                // becomes an empty string. For example, values "A" and one without a value
                // serialize as two entries whose Values are "A" and "".
                foreach (var @__tmpValueW in @__tmpStringFormatW.Values) {
                    @__tmpOptionalLabelValuesHTMLWhereCode.Add(new { AttribName = string.Empty, Value = @__tmpValueW.HasValue ? @__tmpValueW.Value : string.Empty });
                }
                // The list is serialized as HTML-attribute-safe JSON under data-sentencevalues,
                // with one entry per format value in the original order.
                @__tmpDocumentReferenceReceiptReferenceValElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@__tmpOptionalLabelValuesHTMLWhereCode);
            }

            // The label is returned unattached; the row callback adds it to the cell's elements.
            return @__tmpDocumentReferenceReceiptReferenceValElement;
        }
    }
}
