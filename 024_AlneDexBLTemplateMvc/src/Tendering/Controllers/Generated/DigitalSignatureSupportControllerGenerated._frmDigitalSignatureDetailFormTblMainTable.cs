/*
 * Builds, on demand, part of the element tree for a digital signature detail form. It covers a
 * third main-table row whose cell holds a "Signature Information" field set, and a third row in
 * another field-set table that pairs a "File Hash:" label with a span showing the model's document
 * hash; a span showing the document name sits in that table's second row. Each initializer creates
 * its element only while the backing field is null and sets its controller, id and parent.
 * Container initializers also create a child collection, call the child's initializer and then add
 * the child field. Parents must exist before their children are built, because ParentElement
 * copies the parent field's value at creation time.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common.Data;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using Fenlalio.CommonLibrary.Common.Diagnostics;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Digital Signature Support Class.
    /// <para>
    /// <i>Support Controller base class for Digital Signature</i>
    /// </para>
    /// </summary>
    public abstract partial class DigitalSignatureSupportControllerGenerated : BusinessLineSupportControllerBase<ReceiptDisplayModel>
    {
        /// <summary>
        /// Main form table that row 3 attaches to; it is read here as a parent but not built in
        /// this part of the class.
        /// </summary>
        protected MVCViewTable _frmDigitalSignatureDetailFormTblMainTable;
        
        /// <summary>
        /// Inner field-set table used as the parent of its row 3; it is also only read here, so it
        /// must already be set when that row is built.
        /// </summary>
        protected MVCViewTable  _fdsRowCellFieldSetP2GenTblFieldSet1Table;
        /// <summary>
        /// Second cell of the inner table's row 2, used as the parent of the document name span;
        /// this part only reads it.
        /// </summary>
        protected MVCViewTableCell _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2;
        protected MVCViewSpan _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue;
        
        /// <summary>
        /// Inner table row 3, holding the label cell and the hash value cell in that order.
        /// </summary>
        protected MVCViewTableRow _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3;
        protected MVCViewTableCell _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1;
        /// <summary>
        /// Label span reading "File Hash:", placed inside the first cell of inner row 3.
        /// </summary>
        protected MVCViewSpan _spnFileHashGen;
        protected MVCViewTableCell _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2;
        protected MVCViewSpan _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue;

        /// <summary>
        /// Main table row 3, with one cell that wraps the "Signature Information" field set.
        /// </summary>
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3;
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1;

        /// <summary>
        /// Field set placed in main row 3; its legend, title and help text share one wrapper.
        /// </summary>
        protected MVCViewFieldSet _fdsRowCellFieldSet1P2Gen;
        protected MVCViewTable _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable;

        /// <summary>
        /// Initializes the spnDocumentInformationNameValue element.
        /// </summary>
        public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell2DocumentInformationNameValueElement()
        {
            // The null guard makes repeat calls no-ops, so an element is built, bound and
            // registered at most once per controller instance.
            if (_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue == null)
            {
                // ValueNode is a lambda, so it reads Model.DocumentInformationName each time it is
                // evaluated, while Text below takes the value only once at build time.
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell2_spnDocumentInformationNameValue",
                    ValueNode = () => Model.DocumentInformationName,
                    ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2,
                };
                
        // Text is the model node when it reports a value and null otherwise, so an empty name
        // renders no text rather than a blank wrapper.
        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue.Text = Model.DocumentInformationName.HasValue ? Model.DocumentInformationName : null;                if (_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue.Text is StringFormatValueWrapper)
                {
                    // When Text is a format wrapper, each of its values becomes an entry for the
                    // client; for example two values "A" and one without a value give
                    // [{clientId:"",value:"A"},{clientId:"",value:""}].
                    var sentenceValues = new List<object>();
                    var clientText = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue.Text as StringFormatValueWrapper;
                    foreach (var value in clientText.Values)
                    {
                        // clientId is always an empty string here, and values without HasValue
                        // fall back to string.Empty, so the array length always matches Values.
                        sentenceValues.Add(new { clientId = "",
                                                 value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The JSON goes into a data-sentencevalues attribute, encoded by JsonHelper
                    // for use inside an HTML attribute.
                    _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Only a non-null, enabled model node gets a node identifier, so disabled nodes
                // stay unlinked from this span.
                if (!ReferenceEquals(Model.DocumentInformationName, null) && Model.DocumentInformationName.IsEnabled)
                {
                    // The identifier's Name repeats the span's Id, which ties the model node to
                    // this element by the same string.
                    Model.DocumentInformationName.NodeId = new MVCViewElementNodeIdentifier(Model.DocumentInformationName)
                    {
                        Name = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell2_spnDocumentInformationNameValue"
                    };
                }
            }
        }
        
        /// <summary>
        /// Initializes the trFieldSet1TableRow3 element.
        /// </summary>
        public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow3Element()
        {
            // Building row 3 also builds both of its cells, so calling this once is enough to
            // produce the whole row.
            if (_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3 == null)
            {
                // ParentElement takes the inner table field as it is right now; if that table is
                // still null, the row keeps a null parent because the guard stops it from being
                // rebuilt.
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow3",
                    ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1Table,
                };
                
                // The row field is assigned before its cells are initialized, so each cell's
                // ParentElement picks up this row instead of null.
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3.Cells = new MVCViewTableCellCollection();
                // Each cell is added right after its initializer runs; because the initializers
                // are virtual, an override that leaves the field null would add null to Cells. The
                // label cell goes first and the value cell second, which sets their column order.
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell1Element();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3.Cells.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1);
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell2Element();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3.Cells.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2);
            }
        }
        
        /// <summary>
        /// Initializes the trFieldSet1TableRow3Cell1 element.
        /// </summary>
        public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell1Element()
        {
            // If this cell is built before row 3, it keeps a null parent, and the later row build
            // neither rebuilds nor fixes it.
            if (_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1 == null)
            {
                // The "InfoLabel Bold" class marks this as the label column, in contrast with
                // "InfoField" on the value cell.
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow3_tdFieldSet1TableRow3Cell1",
                    CssClass = "InfoLabel Bold",
                    ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3,
                };
                
                // The child collection must exist before the label span is added to it.
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFileHashGenElement();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1.ChildElements.Add(_spnFileHashGen);
                
            }
        }
        
        /// <summary>
        /// Initializes the spnFileHashGen element.
        /// </summary>
        public virtual void InitializeFileHashGenElement()
        {
            // The label span is created once; later calls keep the first instance, including its
            // parent reference.
            if (_spnFileHashGen == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so the tooltip, title and
                // visible text all show the same string.
                var helpTextValueWrapper = new StringValueWrapper("File Hash:");
                
                // The string passed to the constructor is a key distinct from the element Id
                // "spnFileHashGen".
                _spnFileHashGen = new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnFileHashGen")
                {
                    Controller = this,
                    Id = "spnFileHashGen",
                    ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
        Text = helpTextValueWrapper,                };
    
                // This block is the same format-wrapper handling as in the value spans; the
                // attribute is written only when Text is a StringFormatValueWrapper.
                if (_spnFileHashGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var clientText = _spnFileHashGen.Text as StringFormatValueWrapper;
                    foreach (var value in clientText.Values)
                    {
                        sentenceValues.Add(new { clientId = "",
                                                 value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnFileHashGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
            }
        }
        
        /// <summary>
        /// Initializes the trFieldSet1TableRow3Cell2 element.
        /// </summary>
        public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell2Element()
        {
            // The guard means the hash value cell and its span are created only on the first call.
            if (_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2 == null)
            {
                // The value cell gets "InfoField" and the row as its parent, so the row must
                // already be assigned for that link to be non-null.
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow3_tdFieldSet1TableRow3Cell2",
                    CssClass = "InfoField",
                    ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3,
                };
                
                // The hash span is created after the cell field is set, so the span's
                // ParentElement refers to this cell.
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell2DocumentInformationHashValueElement();
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2.ChildElements.Add(_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue);
                
            }
        }
        
        /// <summary>
        /// Initializes the spnDocumentInformationHashValue element.
        /// </summary>
        public virtual void InitializeRowCellFieldSetP2GenFieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell2DocumentInformationHashValueElement()
        {
            // Mirrors the document name span, but it binds to Model.DocumentInformationHash
            // instead.
            if (_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue == null)
            {
                // The ValueNode lambda keeps reading the live hash node, while Text below takes a
                // snapshot when the span is built.
                _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow3_tdFieldSet1TableRow3Cell2_spnDocumentInformationHashValue",
                    ValueNode = () => Model.DocumentInformationHash,
                    ParentElement = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2,
                };
                
        // A hash node without a value leaves Text null, so the value cell renders empty next to
        // the "File Hash:" label.
        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue.Text = Model.DocumentInformationHash.HasValue ? Model.DocumentInformationHash : null;                if (_fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var clientText = _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue.Text as StringFormatValueWrapper;
                    foreach (var value in clientText.Values)
                    {
                        sentenceValues.Add(new { clientId = "",
                                                 value = value.HasValue ? value.Value : string.Empty });
                    }
                    _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Registration is skipped for a null or disabled hash node, so no NodeId is set on
                // it.
                if (!ReferenceEquals(Model.DocumentInformationHash, null) && Model.DocumentInformationHash.IsEnabled)
                {
                    Model.DocumentInformationHash.NodeId = new MVCViewElementNodeIdentifier(Model.DocumentInformationHash)
                    {
                        Name = "fdsRowCellFieldSetP2Gen_tblFieldSet1Table_trFieldSet1TableRow3_tdFieldSet1TableRow3Cell2_spnDocumentInformationHashValue"
                    };
                }
            }
        }
        
        /// <summary>
        /// Initializes the trMainTableRow3 element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3Element()
        {
            // Creates main row 3 and, through its cell, the whole "Signature Information"
            // field-set subtree.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3 == null)
            {
                // This row's parent is the main form table field as it is at this moment.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTable,
                };
                
                // The row has exactly one cell, added after its initializer has run.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3.Cells = new MVCViewTableCellCollection();
                InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1);
            }
        }
        
        /// <summary>
        /// Initializes the trMainTableRow3Cell1 element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow3MainTableRow3Cell1Element()
        {
            // The cell is built once and links to main row 3 only if that row was assigned before
            // this call.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 == null)
            {
                // No CssClass is set, unlike the inner table's label and value cells.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3,
                };
                
                // The field set is initialized and then added, so it becomes the cell's only
                // child.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRowCellFieldSet1P2GenElement();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1.ChildElements.Add(_fdsRowCellFieldSet1P2Gen);
                
            }
        }
        
        /// <summary>
        /// Initializes the fdsRowCellFieldSet1P2Gen element.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenElement()
        {
            // The guard keeps one field set per controller instance, so its child table is added
            // only once.
            if (_fdsRowCellFieldSet1P2Gen == null)
            {
                // The same "Signature Information" wrapper is shared by HelpText, Title and
                // Legend, so the legend and the tooltip show the same text.
                var helpTextValueWrapper = new StringValueWrapper("Signature Information");
                
                // SentenceCode extends the constructor key with a ".ScreenElementHelpText" suffix.
                _fdsRowCellFieldSet1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.DigitalSignature.fdsRowCellFieldSet1P2Gen")
                {
                    Controller = this,
                    Id = "fdsRowCellFieldSet1P2Gen",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
                    Legend = helpTextValueWrapper,
                    SentenceCode = "BusinessLine.Tendering.DigitalSignature.fdsRowCellFieldSet1P2Gen.ScreenElementHelpText",
                };
                
                // The child collection is created before the table initializer runs, so the table
                // can be added right after it.
                _fdsRowCellFieldSet1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field set's table is built by its own initializer; the field set's child
                // collection then holds that field.
                InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableElement();
                _fdsRowCellFieldSet1P2Gen.ChildElements.Add(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable);
                
            }
        }
    }
}
