/*
 * Builds part of the receipt display's view tree: one span per attachment row showing its
 * submission type, and a chain of nested elements that places the notes grid inside the action and
 * document information table. The chain runs from table row to cell, field set, inner table, inner
 * row, inner cell and finally the grid. Each chain method creates its element only while its
 * backing field is null, so repeated calls reuse the same instance. Each method assigns its own
 * field before calling the next initializer, because that initializer reads the field to set its
 * ParentElement. After the call, it adds the child's field to its own Cells or ChildElements
 * collection.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager.Providers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<Models.ReceiptDisplayModel> {
        
        /// <summary>
        /// Builds the submission type span for one row of the attachment column; rowIdxBLG keeps
        /// element ids unique per row, so row 3 gets "tdBLTypeColP2Gen_spnBLType_3".
        /// </summary>
        public virtual MVCViewSpan InitializeBLTypeColP2GenBLTypeElement(MVCViewElement bLTypeColColumn,Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item,int rowIdxBLG) {
            // Called once per row, but AddIfNew keeps a single entry for the screen code whose
            // sentences the span uses.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.SubmissionType");
            // The sentence code is the registered screen code plus a dot and the formatted
            // SubmissionType, so each type value selects its own sentence. ValueNode is a lambda
            // and is read when it is evaluated, not here. Text stays null when the row is empty or
            // has no submission type.
            MVCViewSpan bLTypeElement = new MVCViewSpan(string.Format("CommonLibrary.Common.SubmissionType.{0}",item.Value.SubmissionType)) {
                Controller = this,
                Id = string.Format("tdBLTypeColP2Gen_spnBLType_{0}", rowIdxBLG),
                ValueNode = () => item.Value.SubmissionType,
                ParentElement = bLTypeColColumn,
                Text = (item.HasValue && item.Value.SubmissionType.HasValue) ? item.Value.SubmissionType  : null
            };
            // A format wrapper carries placeholder values that the page fills in, so they are
            // passed to the client as a JSON attribute.
            if(bLTypeElement.Text is StringFormatValueWrapper) {
                var sentenceValuesList = new List<object>();
                var stringFormatWrapper = bLTypeElement.Text as StringFormatValueWrapper;
                // Each value becomes an object with an empty cssClass; a value without content is
                // sent as an empty string, so the list keeps one entry per placeholder in order.
                foreach (var item2 in stringFormatWrapper.Values) {
                     sentenceValuesList.Add(new {
                         cssClass = "",
                         value = item2.HasValue ? item2.Value : string.Empty
                     });
                }
                bLTypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // Only an enabled submission type node receives an identifier. Its name equals the
            // span id, which links the node to this row's span.
            if (item.HasValue && item.Value.SubmissionType != null && item.Value.SubmissionType.IsEnabled) {
                 var nodeIdentifierBLTypeElement = new MVCViewElementNodeIdentifier(item.Value.SubmissionType);
                 nodeIdentifierBLTypeElement.Name = string.Format("tdBLTypeColP2Gen_spnBLType_{0}", rowIdxBLG);
                 item.Value.SubmissionType.NodeId = nodeIdentifierBLTypeElement;
            }
            return bLTypeElement;
        }
        
        /// <summary>
        /// Creates the notes row of the action and document information table. Its parent is the
        /// table field, so that table must already be assigned.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11NElement() {
            if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11N == null) {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11N = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11N",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.HasNotes.Value.Value),
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation
                };
                // The collection must exist before the child is added below, and the row field is
                // already assigned because the child cell reads it as its parent.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11N.Cells = new MVCViewTableCellCollection();
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11NTableActionAndDocumentInformationRow10Cell1NElement();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11N.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11NTdTableActionAndDocumentInformationRow10Cell1N);
            }
        }
        
        /// <summary>
        /// Creates the cell that spans both columns of the notes row and holds the notes field set.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11NTableActionAndDocumentInformationRow10Cell1NElement() {
            if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11NTdTableActionAndDocumentInformationRow10Cell1N == null) {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11NTdTableActionAndDocumentInformationRow10Cell1N = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11N_tdTableActionAndDocumentInformationRow10Cell1N",
                    CssClass = "Field",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11N,
                    ColumnSpan = new IntValueWrapper(2)
                };
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11NTdTableActionAndDocumentInformationRow10Cell1N.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNFSP2GenElement();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11NTdTableActionAndDocumentInformationRow10Cell1N.ChildElements.Add(_fdsNFSP2Gen);
                // Sets the same two-column span as the initializer again after the child is added,
                // so the value is unchanged.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11NTdTableActionAndDocumentInformationRow10Cell1N.ColumnSpan = new IntValueWrapper(2);
            }
        }
        
        /// <summary>
        /// Creates the Notes field set. One wrapper holding the literal "Notes" is shared by help
        /// text, title and legend, while SentenceCode names the help text sentence under this
        /// screen element's code.
        /// </summary>
        public virtual void InitializeNFSP2GenElement() {
                if(_fdsNFSP2Gen == null) {
                    var labelNFSP2GenElement = new StringValueWrapper("Notes");
                    this._fdsNFSP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsNFSP2Gen") {
                        Controller = this,
                        Id = "fdsNFSP2Gen",
                        ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11NTdTableActionAndDocumentInformationRow10Cell1N,
                        HelpText = (labelNFSP2GenElement),
                        Title = (labelNFSP2GenElement),
                        Legend = (labelNFSP2GenElement),
                        SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsNFSP2Gen.ScreenElementHelpText"
            };
                    // The field set's field is assigned before this, because the inner table takes
                    // it as its parent.
                    _fdsNFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeNFSP2GenNFSTElement();
                    _fdsNFSP2Gen.ChildElements.Add(_fdsNFSP2GenTblNFST);
                }
        }
        
        /// <summary>
        /// Creates the inner table, styled "Form", that lays out the notes field set's contents in
        /// a single row.
        /// </summary>
        public virtual void InitializeNFSP2GenNFSTElement() {
                if(_fdsNFSP2GenTblNFST == null) {
                    this._fdsNFSP2GenTblNFST = new MVCViewTable(null) {
                        Controller = this,
                        Id = "fdsNFSP2Gen_tblNFST",
                        CssClass = "Form",
                        ParentElement = _fdsNFSP2Gen
                    };
                    // The table keeps its row in ChildElements, unlike the rows, which use Cells
                    // for their cells.
                    _fdsNFSP2GenTblNFST.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeNFSP2GenNFSTNFSTR1Element();
                    _fdsNFSP2GenTblNFST.ChildElements.Add(_fdsNFSP2GenTblNFSTTrNFSTR1);
                }
        }
        
        /// <summary>
        /// Creates the inner table's only row, which holds one cell.
        /// </summary>
        public virtual void InitializeNFSP2GenNFSTNFSTR1Element() {
                if(_fdsNFSP2GenTblNFSTTrNFSTR1 == null) {
                    this._fdsNFSP2GenTblNFSTTrNFSTR1 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsNFSP2Gen_tblNFST_trNFSTR1",
                        ParentElement = _fdsNFSP2GenTblNFST
                    };
                    // Setting the row field first lets the cell initializer take it as its parent.
                    _fdsNFSP2GenTblNFSTTrNFSTR1.Cells = new MVCViewTableCellCollection();
                    InitializeNFSP2GenNFSTNFSTR1NFSTC1Element();
                    _fdsNFSP2GenTblNFSTTrNFSTR1.Cells.Add(_fdsNFSP2GenTblNFSTTrNFSTR1TdNFSTC1);
                }
        }
        
        /// <summary>
        /// Creates the innermost cell, which spans two columns and holds the notes grid.
        /// </summary>
        public virtual void InitializeNFSP2GenNFSTNFSTR1NFSTC1Element() {
                if(_fdsNFSP2GenTblNFSTTrNFSTR1TdNFSTC1 == null) {
                    this._fdsNFSP2GenTblNFSTTrNFSTR1TdNFSTC1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsNFSP2Gen_tblNFST_trNFSTR1_tdNFSTC1",
                        CssClass = "Field",
                        ParentElement = _fdsNFSP2GenTblNFSTTrNFSTR1,
                        ColumnSpan = new IntValueWrapper(2)
                    };
                    _fdsNFSP2GenTblNFSTTrNFSTR1TdNFSTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The grid comes from InitializeNGP2GenElement and is read from _grdNGP2Gen
                    // after that call, so the call must come first.
                    InitializeNGP2GenElement();
                    _fdsNFSP2GenTblNFSTTrNFSTR1TdNFSTC1.ChildElements.Add(_grdNGP2Gen);
                    // Reapplies the two-column span already set in the initializer, matching the
                    // pattern of the outer cell.
                    _fdsNFSP2GenTblNFSTTrNFSTR1TdNFSTC1.ColumnSpan = new IntValueWrapper(2);
                }
        }
    }
}
