/*
 * Builds, on demand, part of a receipt display view: a table row holding one cell, and inside that
 * cell a grid of reply documents with Name, Description and Signed columns. Each Initialize method
 * creates its element only while the backing field is null, then calls the initializer of its
 * child before adding that child, so the tree is built top down with every parent set. Grid rows
 * are made per item of Model.ReplyDocuments by a delegate that calls the per-row element
 * initializers with the item and its row index. Model nodes that are enabled receive identifiers
 * named after the element ids that show them.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ReceiptDisplayControllerGenerated :
        AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel> {
        /// <summary>
        /// Backing fields for the element tree, each filled once by its initializer: table, then
        /// row, then cell, then grid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsRDFSP2GenTblRDFST;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsRDFSP2GenTblRDFSTTrRDFSTR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsRDFSP2GenTblRDFSTTrRDFSTR1TdRDFSTC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdRDGP2Gen;
        #region ViewElement Initializations
        #region Element - fdsRDFSP2GenTblRDFSTTrRDFSTR1 (MVCViewTableRow)
        /// <summary>
        /// Creates the row only on the first call, so later calls keep the same instance. Its
        /// ParentElement is read from the table field at this moment, so the table has to be
        /// assigned first for the link to be set.
        /// </summary>
        public virtual void InitializeRDFSP2GenRDFSTRDFSTR1Element() {
            if (_fdsRDFSP2GenTblRDFSTTrRDFSTR1 == null) {
                _fdsRDFSP2GenTblRDFSTTrRDFSTR1 = new MVCViewTableRow {
                    Controller = this,
                    Id = @"fdsRDFSP2Gen_tblRDFST_trRDFSTR1",
                    ParentElement = _fdsRDFSP2GenTblRDFST
                };
                // The cell collection must exist before the cell is added to it.
                _fdsRDFSP2GenTblRDFSTTrRDFSTR1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer runs before the Add below, so the collection receives the
                // assigned cell rather than null.
                InitializeRDFSP2GenRDFSTRDFSTR1RDFSTC1Element();
                _fdsRDFSP2GenTblRDFSTTrRDFSTR1.Cells.Add(_fdsRDFSP2GenTblRDFSTTrRDFSTR1TdRDFSTC1);
            }
        }
        #endregion // Initialize element fdsRDFSP2GenTblRDFSTTrRDFSTR1 (MVCViewTableRow)
        #region Element - tdRDFSTC1 (MVCViewTableCell)
        /// <summary>
        /// Creates the cell that hosts the grid, spanning two columns of the row. Its parent is the
        /// row field, so it expects the row to be assigned first, which holds when it is called
        /// from the row initializer.
        /// </summary>
        public virtual void InitializeRDFSP2GenRDFSTRDFSTR1RDFSTC1Element() {
            if (_fdsRDFSP2GenTblRDFSTTrRDFSTR1TdRDFSTC1 == null) {
                _fdsRDFSP2GenTblRDFSTTrRDFSTR1TdRDFSTC1 = new MVCViewTableCell {
                    Controller = this,
                    Id = @"fdsRDFSP2Gen_tblRDFST_trRDFSTR1_tdRDFSTC1",
                    CssClass = @"Field",
                    ParentElement = _fdsRDFSP2GenTblRDFSTTrRDFSTR1,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2)
                };
                // The grid is created by its initializer before the Add, so the child collection
                // never receives a null grid.
                _fdsRDFSP2GenTblRDFSTTrRDFSTR1TdRDFSTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRDGP2GenElement();
                _fdsRDFSP2GenTblRDFSTTrRDFSTR1TdRDFSTC1.ChildElements.Add(_grdRDGP2Gen);
                _fdsRDFSP2GenTblRDFSTTrRDFSTR1TdRDFSTC1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }
        #endregion // Initialize element tdRDFSTC1 (MVCViewTableCell)
        #region Element - grdRDGP2Gen (MVCViewGrid<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode>)
        /// <summary>
        /// Builds the grid with its header columns and its per-row factory. The helper wrapper is
        /// created on every call, even when the grid already exists. One wrapper instance serves as
        /// both HelpText and Title.
        /// </summary>
        public virtual void InitializeRDGP2GenElement() {
            var hlpStr_grdRDGP2Gen_0 = new StringValueWrapper("");
            if (_grdRDGP2Gen == null) {
                // ValueNode is a lambda, so Model.ReplyDocuments is read whenever the grid
                // evaluates it, not fixed when the grid is built.
                _grdRDGP2Gen = new MVCViewGrid(@"BusinessLine.Tendering.ReceiptDisplay.grdRDGP2Gen") {
                    Controller = this,
                    Id = @"grdRDGP2Gen",
                    ValueNode = () => Model.ReplyDocuments,
                    ParentElement = _fdsRDFSP2GenTblRDFSTTrRDFSTR1TdRDFSTC1,
                    HelpText = hlpStr_grdRDGP2Gen_0,
                    Title = hlpStr_grdRDGP2Gen_0,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                var valueNode = Model.ReplyDocuments.Value;
                // Each header Id set here is matched by the HeaderId of the row column under it,
                // which is how a cell is tied to its header. DisplayOrderBy is turned off on all
                // three headers.
                MVCViewGridHeaderColumn hlpVGHC_grdRDGP2Gen_TdRDNameol = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdRDNameColP2Gen@");
                hlpVGHC_grdRDGP2Gen_TdRDNameol.Id = @"grdRDGP2Gen_thRDNameCol";
                hlpVGHC_grdRDGP2Gen_TdRDNameol.Text = new StringValueWrapper("Name");
                hlpVGHC_grdRDGP2Gen_TdRDNameol.DisplayOrderBy = false;
                _grdRDGP2Gen.HeaderColumns.Add(hlpVGHC_grdRDGP2Gen_TdRDNameol);
                MVCViewGridHeaderColumn hlpVGHC_grdRDGP2Gen_TdRDDescriptionCol = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdRDDescriptionColP2Gen@");
                hlpVGHC_grdRDGP2Gen_TdRDDescriptionCol.Id = @"grdRDGP2Gen_thRDDescriptionCol";
                hlpVGHC_grdRDGP2Gen_TdRDDescriptionCol.Text = new StringValueWrapper("Description");
                hlpVGHC_grdRDGP2Gen_TdRDDescriptionCol.DisplayOrderBy = false;
                _grdRDGP2Gen.HeaderColumns.Add(hlpVGHC_grdRDGP2Gen_TdRDDescriptionCol);
                MVCViewGridHeaderColumn hlpVGHC_grdRDGP2Gen_TdRDFileIsSigned = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdRDFileIsSignedP2Gen@");
                hlpVGHC_grdRDGP2Gen_TdRDFileIsSigned.Id = @"grdRDGP2Gen_thRDFileIsSigned";
                hlpVGHC_grdRDGP2Gen_TdRDFileIsSigned.Text = new StringValueWrapper("Signed");
                hlpVGHC_grdRDGP2Gen_TdRDFileIsSigned.DisplayOrderBy = false;
                _grdRDGP2Gen.HeaderColumns.Add(hlpVGHC_grdRDGP2Gen_TdRDFileIsSigned);
                // Called once for each item with its zero-based row index. It builds a row with
                // three columns in the same order as the headers: the name span, the description
                // span, and a Signed column that holds two elements, a signature table followed by
                // a span.
                var rowCreator = new MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode>(delegate(int rowIdxRDG,
                                                                                                                                                               Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item) {
                    // Visibility is copied from the grid when the row is created, so later changes
                    // to the grid's IsVisible do not reach rows already built.
                    MVCViewGridRow row = new MVCViewGridRow(_grdRDGP2Gen, rowIdxRDG) {
                        Controller = this,
                        IsVisible = _grdRDGP2Gen.IsVisible
                    };
                    // The column Ids carry no row index, so every row uses the same column Id.
                    // Row-specific ids come from the elements placed inside, which append
                    // rowIdxRDG.
                    MVCViewGridColumn col_grdRDGP2Gen_tdRDNameCol = new MVCViewGridColumn(row) {
                        Id = @"grdRDGP2Gentd_thRDNameCol",
                        HeaderId = @"grdRDGP2Gen_thRDNameCol"
                    };
                    row.Columns.Add(col_grdRDGP2Gen_tdRDNameCol);
                    // The element initializers get the column as parent, the item and the index,
                    // which they use to build per-row ids.
                    MVCViewSpan el_tdRDNameColP2Gen_spnRDName_0 = InitializeRDNameColP2GenRDNameElement(col_grdRDGP2Gen_tdRDNameCol,
                                                                                                         item,
                                                                                                         rowIdxRDG);
                    col_grdRDGP2Gen_tdRDNameCol.Elements.Add(el_tdRDNameColP2Gen_spnRDName_0);
                    MVCViewGridColumn col_grdRDGP2Gen_tdRDDescriptionCol = new MVCViewGridColumn(row) {
                        Id = @"grdRDGP2Gentd_thRDDescriptionCol",
                        HeaderId = @"grdRDGP2Gen_thRDDescriptionCol"
                    };
                    row.Columns.Add(col_grdRDGP2Gen_tdRDDescriptionCol);
                    MVCViewSpan el_tdRDDescriptionColP2Gen_spnRDDescription_1 = InitializeRDDescriptionColP2GenRDDescriptionElement(col_grdRDGP2Gen_tdRDDescriptionCol,
                                                                                                                                    item,
                                                                                                                                    rowIdxRDG);
                    col_grdRDGP2Gen_tdRDDescriptionCol.Elements.Add(el_tdRDDescriptionColP2Gen_spnRDDescription_1);
                    MVCViewGridColumn col_grdRDGP2Gen_tdRDFileIsSigned = new MVCViewGridColumn(row) {
                        Id = @"grdRDGP2Gentd_thRDFileIsSigned",
                        HeaderId = @"grdRDGP2Gen_thRDFileIsSigned"
                    };
                    row.Columns.Add(col_grdRDGP2Gen_tdRDFileIsSigned);
                    MVCViewTable el_tdRDFileIsSignedP2Gen_tblRDSignatures_2 = InitializeRDFileIsSignedP2GenRDTableSignaturesElement(col_grdRDGP2Gen_tdRDFileIsSigned,
                                                                                                                                   item,
                                                                                                                                   rowIdxRDG);
                    // The signature table is added before the second element, so it comes first in
                    // the Signed column.
                    col_grdRDGP2Gen_tdRDFileIsSigned.Elements.Add(el_tdRDFileIsSignedP2Gen_tblRDSignatures_2);
                    MVCViewSpan el_NotSigned3Gen_spnRD_3 = InitializeNotSigned3GenElement(col_grdRDGP2Gen_tdRDFileIsSigned,
                                                                                           item,
                                                                                           rowIdxRDG);
                    col_grdRDGP2Gen_tdRDFileIsSigned.Elements.Add(el_NotSigned3Gen_spnRD_3);
                    return row;
                });
                // Pairs the ReplyDocuments collection node with the row delegate, which lets the
                // grid turn the collection's items into rows.
                _grdRDGP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FenlalioReceiptAttachmentModelValueNode, FenlalioReceiptAttachmentModel>(Model.ReplyDocuments,
                                                                                                                                                             rowCreator);
                // The node identifier is set only when ReplyDocuments is non-null and IsEnabled
                // equals true. It takes the grid Id as its name, so the node can be matched back
                // to this grid.
                if (!object.ReferenceEquals(Model.ReplyDocuments, null) && Model.ReplyDocuments.IsEnabled == true) {
                    MVCViewElementNodeIdentifier grdRDGP2Gen_id_0 = new MVCViewElementNodeIdentifier(Model.ReplyDocuments);
                    grdRDGP2Gen_id_0.Name = "grdRDGP2Gen";
                    Model.ReplyDocuments.NodeId = grdRDGP2Gen_id_0;
                }
            }
        }
        #endregion // Initialize element grdRDGP2Gen (MVCViewGrid)
        #region Element - tdRDNameColP2Gen_spnRDName (MVCViewSpan)
        /// <summary>
        /// Creates a new span for each call, unlike the guarded initializers above. Its Id ends
        /// with the row index, so row 3 gets "tdRDNameColP2Gen_spnRDName_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRDNameColP2GenRDNameElement(MVCViewElement rDNameColColumn,
                                                                                                                                     global::Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item,
                                                                                                                                     int rowIdxRDG) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan {
                Controller = this,
                Id = string.Format("tdRDNameColP2Gen_spnRDName_{0}", rowIdxRDG),
                ValueNode = () => item.Value.Name,
                ParentElement = rDNameColColumn
            };
            // Text is the Name wrapper only when both the item and its Name have a value.
            // Otherwise Text is null, and the type check below fails, so no sentence attribute is
            // written.
            element.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            // For a format wrapper, each of its values is sent to the page as an object with
            // fields n and v in the data-sentencevalues attribute. The list keeps the order of
            // Values, and a value that has none becomes string.Empty in v.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var asStringFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var item_0 in asStringFormatValueWrapper.Values) {
                    sentenceValues.Add(new {
                        n = ""
                        ,
                        v = ((IValueWrapper)item_0).HasValue ? item_0.Value : string.Empty
                        
                    });
                }
                // SerializeToHtmlAttribute turns the list into a string that can go in the HTML
                // attribute.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Name gets a node identifier only when the item has a value, Name is non-null and
            // Name.IsEnabled equals true. The identifier's name equals the span Id, for example
            // "tdRDNameColP2Gen_spnRDName_0" for the first row, which ties the model node to its
            // span.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled == true) {
                MVCViewElementNodeIdentifier spnId_0 = new MVCViewElementNodeIdentifier(item.Value.Name);
                spnId_0.Name = @"tdRDNameColP2Gen_spnRDName_" + rowIdxRDG;
                item.Value.Name.NodeId = spnId_0;
            }
            return element;
        }
        #endregion // Initialize element tdRDNameColP2Gen_spnRDName (MVCViewSpan)
        #endregion
    }
}
