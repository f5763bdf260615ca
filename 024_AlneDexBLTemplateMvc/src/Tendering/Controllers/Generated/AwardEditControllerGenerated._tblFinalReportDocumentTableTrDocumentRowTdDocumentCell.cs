/*
 * Builds the view elements for the final report documents grid of the award edit screen, as one
 * part of an abstract partial controller. InitializeFinalReportDocumentElement creates the grid
 * once, binds it to Model.FinalReportDocuments, adds an optional numbered paginator and seven
 * header columns, and installs a row creator that the grid runs once for each document. For every
 * row that creator calls the three Initialize…Element methods, passing the target column, the
 * document node and the row index. Those methods build a fixed type label, a download link and a
 * signed Yes/No label. The grid reads its parent from the
 * _tblFinalReportDocumentTableTrDocumentRowTdDocumentCell field, so that cell should be set before
 * the grid is built.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Binders;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Output;
using Fenlalio.CommonLibrary.Entities;

//custom using for registering namespaces for Mvc area
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.CommonBusiness.Mvc.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Generated base class for AwardEdit controller.  DO NOT MODIFY.
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> {
        

        /// <summary>
        /// Table cell that becomes the grid's ParentElement; the grid takes whatever this field
        /// holds when InitializeFinalReportDocumentElement runs, so a null here leaves the grid
        /// without a parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblFinalReportDocumentTableTrDocumentRowTdDocumentCell;
        
        /// <summary>
        /// The grid built by InitializeFinalReportDocumentElement; it stays null until that method
        /// runs, and its null state is the guard that stops the grid being built twice.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdFinalReportDocument;

        
        
        
        /// <summary>
        /// Instantiate FinalReportDocument element.
        /// </summary>
        public virtual void InitializeFinalReportDocumentElement() {
            // The grid is built only while the field is null, so repeated calls keep the first
            // instance and do not add paginators, columns or a second registration.
            if ((this._grdFinalReportDocument == null)) {
                // One wrapper instance serves as both HelpText and Title, so both show the same
                // empty text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Alias of the current controller, used below to store the new grid into its
                // field.
                AwardEditControllerGenerated _grdFinalReportDocumentviewElementLocalController = this;
                // The string passed to the constructor is the grid's key, while the Id set next
                // ("grdFinalReportDocument") is the prefix for every header column and checkbox Id
                // below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdFinalReportDocumentviewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdFinalReportDocument");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_grdFinalReportDocumentviewElement)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_grdFinalReportDocumentviewElement)).Id = "grdFinalReportDocument";
                // Second reference to the same grid object; setting ValueNode through it changes
                // the grid built above.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdFinalReportDocumenttmpViewElement = _grdFinalReportDocumentviewElement;
                // Declares the delegate that will supply the grid's bound node.
                System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> _grdFinalReportDocumentviewElementfinalReportDocumentsValueNodeDelegate;
                // The lambda reads base.Model.FinalReportDocuments each time it is invoked, so the
                // grid follows the model that is current at render time, not the one present at
                // build time.
                _grdFinalReportDocumentviewElementfinalReportDocumentsValueNodeDelegate = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => base.Model.FinalReportDocuments);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_grdFinalReportDocumenttmpViewElement)).ValueNode = _grdFinalReportDocumentviewElementfinalReportDocumentsValueNodeDelegate;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_grdFinalReportDocumentviewElement)).ParentElement = this._tblFinalReportDocumentTableTrDocumentRowTdDocumentCell;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_grdFinalReportDocumentviewElement)).HelpText = emptyHelpText;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_grdFinalReportDocumentviewElement)).Title = emptyHelpText;
                // Rows can be selected, and more than one at a time; the header checkbox below has
                // select-all, which fits this multi-selection mode.
                _grdFinalReportDocumentviewElement.TableCssClass = "FenlalioGrid";
                _grdFinalReportDocumentviewElement.IsSelectable = true;
                _grdFinalReportDocumentviewElement.IsMultiSelection = true;
                // The field must be assigned before the paginator and column code, because all of
                // that code goes through this._grdFinalReportDocument and not the local variable.
                _grdFinalReportDocumentviewElementLocalController._grdFinalReportDocument = _grdFinalReportDocumentviewElement;
                // Currently generating FinalReportDocument paginators
                if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)(base.Model.FinalReportDocuments)).Value != null)) {
                    // Initialize FinalReportDocumentPagingPageSize default paginator
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid finalreportdocumentpagingpagesize = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)(base.Model.FinalReportDocuments)).Value.ChildNodesCount, ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)(base.Model.FinalReportDocuments)).Value.HasMoreChildNodes, this._grdFinalReportDocument);
                    // Each page shows five rows. For example, 12 documents give pages of 5, 5 and
                    // 2. The total comes from ChildNodesCount and the HasMoreChildNodes flag
                    // passed to the constructor above.
                    finalreportdocumentpagingpagesize.PageSize = Int32.Parse("5");
                    // The paginator is registered with the grid and then made the active one, so
                    // rows are paged from the first render.
                    this._grdFinalReportDocument.Paginators.Add(finalreportdocumentpagingpagesize);
                    // default paginator
                    this._grdFinalReportDocument.ActivePaginator = finalreportdocumentpagingpagesize;
                }
                // First header column (index 0) holds only the row selection checkbox and is 5%
                // wide. Rows built below rely on this position, because columns 1 to 3 are filled
                // by index.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn checkHeaderColumngrdFinalReportDocument = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumngrdFinalReportDocument.Id = "grdFinalReportDocument_thCheck";
                checkHeaderColumngrdFinalReportDocument.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Empty);
                // Every one of the seven header columns sets DisplayOrderBy to false, so none of
                // them offers ordering.
                checkHeaderColumngrdFinalReportDocument.DisplayOrderBy = false;
                checkHeaderColumngrdFinalReportDocument.Width = new System.Web.UI.WebControls.Unit("5%");
                this._grdFinalReportDocument.HeaderColumns.Add(checkHeaderColumngrdFinalReportDocument);
                // The checkbox is placed inside the column header, starts unchecked and has
                // select-all enabled, so ticking it selects the rows of the multi-selection grid.
                // Its Name matches the grid Id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox checkHeaderColumngrdFinalReportDocumentCheckBox = new MVCViewCheckBox(null);
                checkHeaderColumngrdFinalReportDocumentCheckBox.Id = "grdFinalReportDocument_chkCheck";
                checkHeaderColumngrdFinalReportDocumentCheckBox.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                checkHeaderColumngrdFinalReportDocumentCheckBox.Name = "grdFinalReportDocument";
                checkHeaderColumngrdFinalReportDocumentCheckBox.IsChecked = false;
                checkHeaderColumngrdFinalReportDocumentCheckBox.InsideColumnHeader = true;
                checkHeaderColumngrdFinalReportDocumentCheckBox.HasSelectAll = true;
                // Attaches the header checkbox to the selection column.
                checkHeaderColumngrdFinalReportDocument.CheckBox = checkHeaderColumngrdFinalReportDocumentCheckBox;
                // Column index 1 shows the document type. The text given here is the default
                // header text used with the key passed to the constructor.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn documentTypeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdDocumentTypeColP2Gen@");
                documentTypeCol.Id = "grdFinalReportDocument_thDocumentTypeCol";
                documentTypeCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type");
                documentTypeCol.DisplayOrderBy = false;
                this._grdFinalReportDocument.HeaderColumns.Add(documentTypeCol);
                // Column index 2 holds the document name link.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn documentNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdDocumentNameColP2Gen@");
                documentNameCol.Id = "grdFinalReportDocument_thDocumentNameCol";
                documentNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Your Document");
                documentNameCol.DisplayOrderBy = false;
                this._grdFinalReportDocument.HeaderColumns.Add(documentNameCol);
                // Column index 3 holds the signed Yes/No label.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn documentSignedCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdDocumentSignedColP2Gen@");
                documentSignedCol.Id = "grdFinalReportDocument_thDocumentSignedCol";
                documentSignedCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Signed?");
                documentSignedCol.DisplayOrderBy = false;
                this._grdFinalReportDocument.HeaderColumns.Add(documentSignedCol);
                // Column index 4, "Signed By". The row creator below adds no element to it, so its
                // cells stay empty unless other code fills them.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn documentSignaturesCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdDocumentSignaturesColP2Gen@");
                documentSignaturesCol.Id = "grdFinalReportDocument_thDocumentSignaturesCol";
                documentSignaturesCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Signed By");
                documentSignaturesCol.DisplayOrderBy = false;
                this._grdFinalReportDocument.HeaderColumns.Add(documentSignaturesCol);
                // Columns index 5 and 6 are built with a null key and empty text, so their headers
                // render blank; the row creator adds no elements to them either.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn documentsDetailLinkCol = new MVCViewGridHeaderColumn(null);
                documentsDetailLinkCol.Id = "grdFinalReportDocument_thDocumentsDetailLinkCol";
                documentsDetailLinkCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Empty);
                documentsDetailLinkCol.DisplayOrderBy = false;
                this._grdFinalReportDocument.HeaderColumns.Add(documentsDetailLinkCol);
                // Last header column, index 6, for row actions.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn documentActionsCol = new MVCViewGridHeaderColumn(null);
                documentActionsCol.Id = "grdFinalReportDocument_thDocumentActionsCol";
                documentActionsCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Empty);
                documentActionsCol.DisplayOrderBy = false;
                this._grdFinalReportDocument.HeaderColumns.Add(documentActionsCol);
                // For each document the lambda builds a row with one MVCViewGridColumn per header
                // column, each carrying the matching HeaderId, so a row always has as many cells
                // as there are header columns. Inserting or moving a header column would shift the
                // fixed indexes 1 to 3 used next.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode> gridrowcreatorFinalReportDocument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>((int rowIdxFinalReportDocument, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item) => { var row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdFinalReportDocument, rowIdxFinalReportDocument) { Controller = this }; foreach (var headerColumn in this._grdFinalReportDocument.HeaderColumns) row.Columns.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row) { HeaderId = headerColumn.Id });
                            // Cells 1, 2 and 3 get the type label, the name link and the signed
                            // label. Cell 0 (checkbox) and cells 4 to 6 are left as built.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentTypeColColumn = row.Columns[1];
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentNameColColumn = row.Columns[2];
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentSignedColColumn = row.Columns[3];
                            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn)documentTypeColColumn).Elements.Add(this.InitializeFinalReportGenElement(documentTypeColColumn, item, rowIdxFinalReportDocument));
                            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn)documentNameColColumn).Elements.Add(this.InitializeFRDocumentElement(documentNameColColumn, item, rowIdxFinalReportDocument));
                            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn)documentSignedColColumn).Elements.Add(this.InitializeDocumentSignedColP2GenDocumentSignedElement(documentSignedColColumn, item, rowIdxFinalReportDocument));
                        // The finished row goes back to the grid's row creator.
                        return row; });
                // Pairs the FinalReportDocuments collection node with the per-item lambda. The
                // grid uses this pair to produce one row for each DocumentModelValueNode in the
                // collection, passing the item and its row index.
                this._grdFinalReportDocument.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>(base.Model.FinalReportDocuments, gridrowcreatorFinalReportDocument);
                // The node identifier is attached only when the collection node exists and is
                // enabled. A disabled node keeps whatever NodeId it already had.
                if ((object.ReferenceEquals(base.Model.FinalReportDocuments, null) == false)) {
                    if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)(base.Model.FinalReportDocuments)).IsEnabled == true)) {
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier iFinalReportDocumentMvcViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.FinalReportDocuments);
                        // The identifier's name equals the grid Id, which links the model node to
                        // this grid element.
                        iFinalReportDocumentMvcViewElementNodeIdentifier.Name = "grdFinalReportDocument";
                        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)(base.Model.FinalReportDocuments)).NodeId = iFinalReportDocumentMvcViewElementNodeIdentifier;
                    }
                }
                // Registers the finished grid under the name "FinalReportDocument". This runs only
                // on the first build, because of the null guard.
                this.AddViewElementInstance("FinalReportDocument", this._grdFinalReportDocument);
            }
        }
        /// <summary>
        /// Instantiate FinalReportGen element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeFinalReportGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentTypeColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxFinalReportDocument) {
            // Every row shows the same fixed text. The single wrapper is shared by HelpText, Title
            // and Text, so all three always match.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper finalReportText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Final Report");
            // The key ends in "@" like the header column keys. The Id below is made unique per
            // row, for example row 3 gives "lblFinalReportGen_3".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblFinalReportGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblFinalReportGen@");
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lblFinalReportGen)).Controller = this;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lblFinalReportGen)).Id = String.Format("lblFinalReportGen_{0}", rowIdxFinalReportDocument);
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lblFinalReportGen)).ParentElement = documentTypeColColumn;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lblFinalReportGen)).HelpText = finalReportText;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lblFinalReportGen)).Title = finalReportText;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(lblFinalReportGen)).Text = finalReportText;
            // The data-sentencevalues attribute is written only when Text is a
            // StringFormatValueWrapper. Each of its values becomes a pair with an empty key, and a
            // value without content is stored as an empty string. For example, values "A" and a
            // missing one serialize as two pairs with values "A" and "". Otherwise no attribute is
            // added.
            if (((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(lblFinalReportGen)).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapperIfGenerated = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(lblFinalReportGen)).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapperIfGenerated.Values) {
                    sentenceValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lblFinalReportGen)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }
            // Returns the label; the row creator adds it to the type cell.
            return lblFinalReportGen;
        }
        /// <summary>
        /// Instantiate FRDocument element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeFRDocumentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentNameColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxFinalReportDocument) {
            // No default value.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkFRDocument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null);
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lnkFRDocument)).Controller = this;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lnkFRDocument)).Id = String.Format("lnkFRDocument_{0}", rowIdxFinalReportDocument);
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lnkFRDocument)).ValueNode = () =>
            {
                // Lazily returns the Name node of the document held by the row item, so the link's
                // bound value is read when the delegate is called.
                return ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name;
            }
            ;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lnkFRDocument)).ParentElement = documentNameColColumn;
            // The visible text is also the document's Name, read once here while the row is built.
            lnkFRDocument.Text = ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name;
            // The delegate always yields false, so the link never asks to open a new window.
            lnkFRDocument.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
            {
                return false;
            }
            );
            // The same sentence-values serialization as in the type label, applied only when the
            // link Text is a StringFormatValueWrapper.
            if (((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(lnkFRDocument)).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapperIfGenerated = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(lnkFRDocument)).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapperIfGenerated.Values) {
                    sentenceValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lnkFRDocument)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }
            // Click triggers are appended to the link's existing OnClick collection, not replacing
            // it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection onClickelementTriggers = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lnkFRDocument)).OnClick;
            {
                // A click sends an AJAX GET to the DownloadFinalReport action of the AwardEdit
                // controller in this area, and blocks the form while the call runs.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger clickTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                clickTrigger.AreaName = AREA_NAME;
                clickTrigger.ControllerName = "AwardEdit";
                clickTrigger.ActionName = "DownloadFinalReport";
                clickTrigger.UseAjax = true;
                clickTrigger.BlockForm = true;
                clickTrigger.Method = HttpVerbs.Get;
                clickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // The single argument "id" carries the clicked row's document Id, so
                            // each link targets its own document.
                            Name = "id",
                            Value = ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Id}});
                (onClickelementTriggers).Add(clickTrigger);
                // The Name node gets an identifier only when the item has a value, its Name is not
                // null and that Name node is enabled. Because && short-circuits, Name's IsEnabled
                // is not read when Name is null.
                if (((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && (object.ReferenceEquals(((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name, null) == false)) 
                            && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name)).IsEnabled == true))) {
                    // Builds an identifier for the document's Name node.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier node_id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name);
                    // The identifier's name matches the link Id, for example "lnkFRDocument_0" for
                    // the first row, tying the Name node to this row's link.
                    node_id.Name = String.Format("lnkFRDocument_{0}", rowIdxFinalReportDocument);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).Name)).NodeId = node_id;
                }
    		   // Create ServiceActionConfiguration for lnkFRDocument
                this.GetServiceActionConfiguration(new string[] {
                            "AwardEdit.DownloadFinalReport"}, lnkFRDocument);
                // Returns the link after it has been tied to the "AwardEdit.DownloadFinalReport"
                // service action configuration.
                return lnkFRDocument;
            }
        }
        /// <summary>
        /// Instantiate DocumentSignedColP2Gen_DocumentSigned element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeDocumentSignedColP2GenDocumentSignedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentSignedColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxFinalReportDocument) {
            // The signed label is built with a null key, so its text comes only from the Yes/No
            // value set below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblDocumentSignedColP2Gen_DocumentSigned = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null);
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lblDocumentSignedColP2Gen_DocumentSigned)).Controller = this;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lblDocumentSignedColP2Gen_DocumentSigned)).Id = String.Format("tdDocumentSignedColP2Gen_lblDocumentSigned_{0}", rowIdxFinalReportDocument);
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lblDocumentSignedColP2Gen_DocumentSigned)).ParentElement = documentSignedColColumn;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(lblDocumentSignedColP2Gen_DocumentSigned)).Text = (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).IsSigned)).HasValue) ? (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value)).IsSigned)).Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                    ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")} : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                    ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")}) : null;
            // Text is chosen just above. If the item has a value and IsSigned has a value, true
            // gives the translated "Global.Actions.Yes" label (default "Yes") and false gives
            // "Global.Actions.No" (default "No"). Any other case leaves Text null, so the cell is
            // blank, and a null Text fails this type check, so no attribute is added.
            if (((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(lblDocumentSignedColP2Gen_DocumentSigned)).Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapperIfGenerated = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(lblDocumentSignedColP2Gen_DocumentSigned)).Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapperIfGenerated.Values) {
                    sentenceValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(lblDocumentSignedColP2Gen_DocumentSigned)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }
            // Returns the label; the row creator adds it to the signed cell.
            return lblDocumentSignedColP2Gen_DocumentSigned;
        }
    }
}
