/*
 * Builds, on first use, part of the view tree for the receipt display screen. A table row, whose
 * visibility is read from Model.HasProposalDetail, holds a cell, then a "Proposal Detail" field
 * set, then a table, row and cell, and finally a grid bound to Model.ProposalDetail. Each
 * Initialize method creates its element only when its backing field is null, sets ParentElement to
 * the field built by its caller, stores the element, then calls the next Initialize method and
 * adds that field to its own Cells or ChildElements. The calls must run top-down, because a child
 * reads its parent's field when it is built. The grid gets two header columns and a row creator
 * that builds a name column and a description column for each row.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using System;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {
        /// <summary>
        /// Entry point of this chain, which needs
        /// _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation to be set
        /// already, because that field becomes the row's ParentElement.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PDElement()
        {
            // The null guard makes repeated calls do nothing, so the row and everything below it
            // are built once and then reused.
            if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PD == null)
            {
                var __tempFDSFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PD = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11PD",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.HasProposalDetail.Value.Value),
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation,
                };
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PD = __tempFDSFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PD;
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PD.Cells = new MVCViewTableCellCollection();
                // The cell initializer has its own null guard. If the cell field were already set,
                // the existing cell would be added here without being rebuilt.
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PDTableActionAndDocumentInformationRow10Cell1PDElement();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PD.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PDTdTableActionAndDocumentInformationRow10Cell1PD);
            }

		}

        /// <summary>
        /// Builds the single cell of the proposal-detail row. It spans two columns and holds the
        /// field set built by InitializePDFSP2GenElement.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PDTableActionAndDocumentInformationRow10Cell1PDElement()
        {
            if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PDTdTableActionAndDocumentInformationRow10Cell1PD == null)
            {
                var __tempFDSFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PDTdTableActionAndDocumentInformationRow10Cell1PD = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11PD_tdTableActionAndDocumentInformationRow10Cell1PD",
                    CssClass = "Field",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PD,
                    ColumnSpan = new IntValueWrapper(2),
                };
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PDTdTableActionAndDocumentInformationRow10Cell1PD = __tempFDSFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PDTdTableActionAndDocumentInformationRow10Cell1PD;
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PDTdTableActionAndDocumentInformationRow10Cell1PD.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePDFSP2GenElement();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PDTdTableActionAndDocumentInformationRow10Cell1PD.ChildElements.Add(_fdsPDFSP2Gen);
                // Sets the span again to 2, the same value given in the initializer, so the span
                // stays 2 whichever assignment is read.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PDTdTableActionAndDocumentInformationRow10Cell1PD.ColumnSpan = new IntValueWrapper(2);
            }

		}

        /// <summary>
        /// Builds the field set that groups the proposal-detail grid and links it to the enclosing
        /// cell.
        /// </summary>
        public virtual void InitializePDFSP2GenElement()
        {
            if (_fdsPDFSP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three carry
                // the same text.
                var messageIdContentPDFSP2Gen = new StringValueWrapper("Proposal Detail");
                var __tempFDSPDFSP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsPDFSP2Gen")
                {
                    Controller = this,
                    Id = "fdsPDFSP2Gen",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PDTdTableActionAndDocumentInformationRow10Cell1PD,
                    HelpText = messageIdContentPDFSP2Gen,
                    Title = messageIdContentPDFSP2Gen,
                    Legend = messageIdContentPDFSP2Gen,
                    SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsPDFSP2Gen.ScreenElementHelpText",
                };
                this._fdsPDFSP2Gen = __tempFDSPDFSP2Gen;
                _fdsPDFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePDFSP2GenPDFSTElement();
                _fdsPDFSP2Gen.ChildElements.Add(_fdsPDFSP2GenTblPDFST);
            }

		}

        /// <summary>
        /// Builds the "Form" table inside the field set. Its only child is the row built by
        /// InitializePDFSP2GenPDFSTPDFSTR1Element.
        /// </summary>
        public virtual void InitializePDFSP2GenPDFSTElement()
        {
            if (_fdsPDFSP2GenTblPDFST == null)
            {
                var __tempFDSPDFSP2GenTblPDFST = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsPDFSP2Gen_tblPDFST",
                    CssClass = "Form",
                    ParentElement = _fdsPDFSP2Gen,
                };
                // Stored first because the row's ParentElement reads this field.
                this._fdsPDFSP2GenTblPDFST = __tempFDSPDFSP2GenTblPDFST;
                _fdsPDFSP2GenTblPDFST.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePDFSP2GenPDFSTPDFSTR1Element();
                _fdsPDFSP2GenTblPDFST.ChildElements.Add(_fdsPDFSP2GenTblPDFSTTrPDFSTR1);
            }

		}

        /// <summary>
        /// Builds the one row of the inner table. Like the other rows in this chain, it holds its
        /// cells in Cells rather than in ChildElements.
        /// </summary>
        public virtual void InitializePDFSP2GenPDFSTPDFSTR1Element()
        {
            if (_fdsPDFSP2GenTblPDFSTTrPDFSTR1 == null)
            {
                var __tempFDSPDFSP2GenTblPDFSTTrPDFSTR1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsPDFSP2Gen_tblPDFST_trPDFSTR1",
                    ParentElement = _fdsPDFSP2GenTblPDFST,
                };
                this._fdsPDFSP2GenTblPDFSTTrPDFSTR1 = __tempFDSPDFSP2GenTblPDFSTTrPDFSTR1;
                _fdsPDFSP2GenTblPDFSTTrPDFSTR1.Cells = new MVCViewTableCellCollection();
                InitializePDFSP2GenPDFSTPDFSTR1PDFSTC1Element();
                _fdsPDFSP2GenTblPDFSTTrPDFSTR1.Cells.Add(_fdsPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1);
            }

		}

        public virtual void InitializePDFSP2GenPDFSTPDFSTR1PDFSTC1Element()
        {
            if (_fdsPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1 == null)
            {
                var __tempFDSPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsPDFSP2Gen_tblPDFST_trPDFSTR1_tdPDFSTC1",
                    CssClass = "Field",
                    ParentElement = _fdsPDFSP2GenTblPDFSTTrPDFSTR1,
                    ColumnSpan = new IntValueWrapper(2),
                };
                this._fdsPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1 = __tempFDSPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1;
                _fdsPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePDGP2GenElement();
                _fdsPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1.ChildElements.Add(_grdPDGP2Gen);
                _fdsPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1.ColumnSpan = new IntValueWrapper(2);
            }

		}

        /// <summary>
        /// Builds the grid bound to Model.ProposalDetail through ValueNode. It adds its header
        /// columns, sets the per-row builder, and gives the model node an identifier when that node
        /// is enabled.
        /// </summary>
        public virtual void InitializePDGP2GenElement()
        {
            if (_grdPDGP2Gen == null)
            {
                var messageIdContentPDGP2Gen = new StringValueWrapper("");
                var __tempGRDPDGP2Gen = new MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdPDGP2Gen")
                {
                    Controller = this,
                    Id = "grdPDGP2Gen",
                    ValueNode = () => Model.ProposalDetail,
                    ParentElement = _fdsPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1,
                    HelpText = messageIdContentPDGP2Gen,
                    Title = messageIdContentPDGP2Gen,
                };
                __tempGRDPDGP2Gen.TableCssClass = "VortalGrid";
                __tempGRDPDGP2Gen.IsSelectable = false;
                this._grdPDGP2Gen = __tempGRDPDGP2Gen;
                var tmpGRD = Model.ProposalDetail.Value;
                var tmpPDGP2GenThPDNameColP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdPDNameColP2Gen@");
                tmpPDGP2GenThPDNameColP2Gen.Id = "grdPDGP2Gen_thPDNameCol";
                tmpPDGP2GenThPDNameColP2Gen.Text = new StringValueWrapper("Lots Replying to");
                tmpPDGP2GenThPDNameColP2Gen.DisplayOrderBy = false;
                _grdPDGP2Gen.HeaderColumns.Add(tmpPDGP2GenThPDNameColP2Gen);
                var tmpPDGP2GenThPDDescriptionColP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdPDDescriptionColP2Gen@");
                tmpPDGP2GenThPDDescriptionColP2Gen.Id = "grdPDGP2Gen_thPDDescriptionCol";
                tmpPDGP2GenThPDDescriptionColP2Gen.Text = new StringValueWrapper("Proposal Type");
                tmpPDGP2GenThPDDescriptionColP2Gen.DisplayOrderBy = false;
                _grdPDGP2Gen.HeaderColumns.Add(tmpPDGP2GenThPDDescriptionColP2Gen);
                // The row creator takes the ProposalDetail node and a lambda that is given a row
                // index and an item x. The lambda returns one MVCViewGridRow with the name column
                // first and the description column second, in the same order as the headers.
                var __retPDGP2GenRowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FenlalioReceiptAttachmentModelValueNode, FenlalioReceiptAttachmentModel>(Model.ProposalDetail,
(rowIdxPDG, x) => {
                    // The row is created with the grid and row index, and it shares the grid's
                    // IsVisible wrapper, so hiding the grid also hides its rows.
                    var __tempTrPDGP2Gen = new MVCViewGridRow(_grdPDGP2Gen, rowIdxPDG, null)
                    {
                        Controller = this,
                        IsVisible = _grdPDGP2Gen.IsVisible,
                    };
                    var tmpPDGP2GenTrPDGP2Gen = __tempTrPDGP2Gen;
                    // Each column is created with the row as its owner. Its Id is a fixed string,
                    // so this column has the same Id in every row.
                    var tmpPDGP2GenTdPDNameColP2Gen = new MVCViewGridColumn(tmpPDGP2GenTrPDGP2Gen, null);
                    tmpPDGP2GenTdPDNameColP2Gen.Id = "grdPDGP2Gentd_thPDNameCol";
                    tmpPDGP2GenTdPDNameColP2Gen.HeaderId = "grdPDGP2Gen_thPDNameCol";
                    tmpPDGP2GenTrPDGP2Gen.Columns.Add(tmpPDGP2GenTdPDNameColP2Gen);
                    var tmpPDGP2GenTdPDNameColP2GenElementPDName = InitializePDNameColP2GenPDNameElement(tmpPDGP2GenTdPDNameColP2Gen, x, rowIdxPDG);
                    tmpPDGP2GenTdPDNameColP2Gen.Elements.Add(tmpPDGP2GenTdPDNameColP2GenElementPDName);
                    var tmpPDGP2GenTdPDDescriptionColP2Gen = new MVCViewGridColumn(tmpPDGP2GenTrPDGP2Gen, null);
                    tmpPDGP2GenTdPDDescriptionColP2Gen.Id = "grdPDGP2Gentd_thPDDescriptionCol";
                    tmpPDGP2GenTdPDDescriptionColP2Gen.HeaderId = "grdPDGP2Gen_thPDDescriptionCol";
                    tmpPDGP2GenTrPDGP2Gen.Columns.Add(tmpPDGP2GenTdPDDescriptionColP2Gen);
                    var tmpPDGP2GenTdPDDescriptionColP2GenElementPDDescription = InitializePDDescriptionColP2GenPDDescriptionElement(tmpPDGP2GenTdPDDescriptionColP2Gen, x, rowIdxPDG);
                    tmpPDGP2GenTdPDDescriptionColP2Gen.Elements.Add(tmpPDGP2GenTdPDDescriptionColP2GenElementPDDescription);
                    return tmpPDGP2GenTrPDGP2Gen;
                });
                // The grid keeps this creator as its RowCreator.
                _grdPDGP2Gen.RowCreator = __retPDGP2GenRowCreator;
                if (!object.ReferenceEquals(Model.ProposalDetail, null))
                {
                    if (Model.ProposalDetail.IsEnabled)
                    {
                        var pdgId = new MVCViewElementNodeIdentifier(Model.ProposalDetail);
                        pdgId.Name = "grdPDGP2Gen";
                        Model.ProposalDetail.NodeId = pdgId;
                    }
                }

            }

		}

	}
}
