/*
 * Builds the element tree for two rows in a document preview's table header. One row holds a
 * two-column cell with a "Digitaly signed by:" label. The other holds a repeater that turns each
 * signature into a signer-name cell and a signature-link element. Each row or cell initializer
 * creates its element only while its backing field is null, then calls its child initializers and
 * adds their results, so calling a row initializer builds that row's whole subtree. ParentElement
 * values are copied from fields when each element is created, so the table header field must be
 * set before the row initializers run, or those rows get a null parent.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using ControllerGenerator.Common;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Workspace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewBuilders;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.ViewBuilders;
using Fenlalio.CommonLibrary.Common.App;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Contracts;
using AlneDex.BLTemplate.Contracts.Managers;
using AlneDex.BLTemplate.Managers;
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.BLTemplate.Services.Contracts.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.SearchModels;
using Fenlalio.Translator.Services.Contracts.Managers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common.Context;
using System.Security;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for Document group detail preview BusinessLine controller
    /// <generated>True</generated>
    /// </summary>
    public abstract partial class DocumentGroupDetailPreviewControllerGenerated : BusinessLineControllerBase<DocumentGroupDetailPreviewModel>
    {
        /// <summary>
        /// Initializes Main form / main table / row header / cell 1 / table header / row signed by element
        /// <generated>True</generated>
        /// </summary>
        public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignedByElement()
        {
            // The null guard makes repeated calls do nothing, so the child cell is never added to
            // this row twice.
            if ((_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedBy == null))
            {
                // IsVisible wraps a delegate rather than a fixed bool, so the model is read when
                // the value is asked for. The row shows only when Signatures has a value whose
                // ChildNodesCount is above zero; with zero signatures it is hidden.
                this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedBy = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignedBy",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.Document.Value.Signatures.HasValue && (this.Model.Document.Value.Signatures.Value.ChildNodesCount > 0))),
                    ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader
                };
                // The Cells collection has to exist before the add below, which reads it.
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedBy.Cells = new MVCViewTableCellCollection();
                // The child cell must be built before the add on the next line, which reads the
                // field this call sets. The child reads this row's field as its parent, and that
                // field is already assigned here.
                this.InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignedByCell1Element();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedBy.Cells.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedByTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes Main form / main table / row header / cell 1 / table header / row signed by / cell 1 element
        /// <generated>True</generated>
        /// </summary>
        public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignedByCell1Element()
        {
            // Same lazy guard as the row: once the cell exists, later calls leave it and its label
            // unchanged.
            if ((_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedByTdCell1 == null))
            {
                // ColumnSpan of 2 lets the label cell stretch across two columns of the header
                // table.
                this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedByTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignedBy_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedBy,
                    ColumnSpan = new IntValueWrapper(2)
                };
                // The child collection is created before the label initializer so the add two
                // lines down has a target.
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedByTdCell1.ChildElements = new MVCViewElementCollection();
                // The label reads this cell's field as its parent, so this call must come after
                // the cell is assigned above.
                this.InitializeDigitalySignedByGenElement();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedByTdCell1.ChildElements.Add(_lblDigitalySignedByGen);
                // Sets the span to 2 again with a new wrapper after the child is added; the
                // resulting span is still 2.
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedByTdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }
        
        /// <summary>
        /// Initializes Digitaly signed by: element
        /// <generated>True</generated>
        /// </summary>
        public virtual void InitializeDigitalySignedByGenElement()
        {
            // Lazy guard so the label and its attribute are built at most once per controller
            // instance.
            if ((_lblDigitalySignedByGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same text.
                var autoResource0 = new StringValueWrapper("Digitaly signed by:");
                this._lblDigitalySignedByGen = new MVCViewLabel("BusinessLine.Tendering.DocumentGroupDetailPreview.lblDigitalySignedByGen")
                {
                    Controller = this,
                    Id = "lblDigitalySignedByGen",
                    ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedByTdCell1,
                    HelpText = autoResource0,
                    Title = autoResource0,
                    Text = autoResource0
                };
                // The JSON attribute is written only when Text is a format wrapper. For any other
                // wrapper type the label gets no data-sentencevalues attribute.
                if (((this._lblDigitalySignedByGen.Text is StringFormatValueWrapper)))
                {
                    // Each entry gets an empty placeholder, and a value without HasValue becomes
                    // an empty string. For values "A" and an empty one, the list is
                    // [{PlaceHolder:"", Value:"A"}, {PlaceHolder:"", Value:""}].
                    var formatValues = new List<object>();
                    var wrapper = this._lblDigitalySignedByGen.Text as StringFormatValueWrapper;
                    foreach (var element in wrapper.Values)
                    {
                        formatValues.Add(new
                        {
                            PlaceHolder = String.Empty,
                            Value = (element.HasValue ? element.Value : string.Empty)
                        });
                    }
                    // The list is serialized through the HTML-attribute JSON helper and stored on
                    // the label as data-sentencevalues.
                    this._lblDigitalySignedByGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes Main form / main table / row header / cell 1 / table header / row signature info element
        /// <generated>True</generated>
        /// </summary>
        public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignatureInfoElement()
        {
            // Lazy guard, as for the signed-by row.
            if ((_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfo == null))
            {
                // Uses the same visibility test as the signed-by row, so both rows appear or hide
                // together.
                this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfo = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignatureInfo",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.Document.Value.Signatures.HasValue && (this.Model.Document.Value.Signatures.Value.ChildNodesCount > 0))),
                    ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader
                };
                // Builds the repeater first, because the next line adds the repeater's field to
                // this row's children. The repeater's parent is read from this row's field, which
                // is assigned just above.
                this.InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignatureInfoSignaturesElement();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfo.ChildElements.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfoRptSignatures);
            }
        }
        
        /// <summary>
        /// Initializes Main form / main table / row header / cell 1 / table header / row signature info / Signatures element
        /// <generated>True</generated>
        /// </summary>
        public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignatureInfoSignaturesElement()
        {
            // Guard so the repeater and its element creator are built only once.
            if ((_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfoRptSignatures == null))
            {
                // ValueNode is a delegate, so the repeater reads Signatures when it asks for its
                // data, not now.
                this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfoRptSignatures = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignatureInfo_rptSignatures",
                    ValueNode = () => this.Model.Document.Value.Signatures,
                    ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfo
                };

                // The creator receives the Signatures node as it stands at this call and a
                // callback run per signature with its index and item. Each call builds one
                // repeater element holding one item.
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfoRptSignatures.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(this.Model.Document.Value.Signatures, (rowIdxSignatures, item) =>
                {
                // The repeater element records the row index and its owning repeater, which ties
                // it to that signature's position.
                var repeaterElement = new MVCViewRepeaterElement(this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfoRptSignatures, rowIdxSignatures, null)
                {
                    Controller = this
                };
                var repeaterElementItem = new MVCViewRepeaterElementItem(repeaterElement)
                {
                    ParentElement = repeaterElement
                };
                // The item is added before its elements are built, and it is passed to them as
                // their parent.
                repeaterElement.Items.Add(repeaterElementItem);
                // Signer name goes first and the link second, so within each item the name
                // precedes the link.
                var tmpRowIdxRepeaterElementItem = this.InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignatureInfoSignaturesSignaturesSignerNameElement(repeaterElementItem, item, rowIdxSignatures);
                repeaterElementItem.Elements.Add(tmpRowIdxRepeaterElementItem);

                var tmpRowIdxRepeaterElementItem2 = this.InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignatureInfoSignaturesSignaturesSignatureLinkElement(repeaterElementItem, item, rowIdxSignatures);
                repeaterElementItem.Elements.Add(tmpRowIdxRepeaterElementItem2);

                // One repeater element is returned per signature, each with a single item holding
                // both elements.
                return repeaterElement;
            }
                
                );

                // The node identifier is attached only when the document has a value and its
                // Signatures node is non-null and enabled; otherwise NodeId is left as it was.
                if (((this.Model.Document.HasValue && (this.Model.Document.Value.Signatures != null)) && this.Model.Document.Value.Signatures.IsEnabled))
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.Document.Value.Signatures);
                    // The identifier name equals the repeater's Id, which links the model node to
                    // this repeater element.
                    nodeIdentifier.Name = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignatureInfo_rptSignatures";
                    this.Model.Document.Value.Signatures.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initializes Main form / main table / row header / cell 1 / table header / row signature info / Signatures / signer name element
        /// <generated>True</generated>
        /// </summary>
        public virtual MVCViewTableCell InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignatureInfoSignaturesSignaturesSignerNameElement(MVCViewElement parent, SignatureModelValueNode item, int rowIdxSignatures)
        {
            // The Id ends with the row index, so each signature gets its own Id. Row 0 yields an
            // Id ending in _tdSignerName_0 and row 1 one ending in _1.
            var tmpRowIdxMVCViewTableCell = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignatureInfo_rptSignatures_rpteSignatures_tdSignerName_{0}", rowIdxSignatures),
                ParentElement = parent
            };
            // Unlike the lazily built elements above, a new cell is created on every call, once
            // per signature row, with no field to guard it.
            tmpRowIdxMVCViewTableCell.ChildElements = new MVCViewElementCollection();
            // The signed-by label receives this cell as its parent plus the same item and index,
            // so its content and Id can follow the signature's row.
            var tmpRowIdxMVCViewLabel = this.InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignatureInfoSignaturesSignaturesSignerNameSignedByElement(tmpRowIdxMVCViewTableCell, item, rowIdxSignatures);
            tmpRowIdxMVCViewTableCell.ChildElements.Add(tmpRowIdxMVCViewLabel);
            return tmpRowIdxMVCViewTableCell;
        }
    }
}
