/*
 * Lazily builds part of a view-element tree for a receipt display. It covers the Row3 table row
 * with a label cell and a value cell for the document hash, plus the date value cell of Row2 and
 * the signature-date label span. Each Initialize method creates its element only while the backing
 * field is null, sets Controller, Id, CSS class and ParentElement, then calls its children's
 * initializers and adds those fields to its ChildElements or Cells, so one row call builds the
 * whole subtree beneath it. Label spans show fixed header text. Value spans take their text from a
 * bound Model property and, when that property is enabled, give it a node identifier named after
 * the span's Id. Children read their parent's field while being created, so a parent field must be
 * assigned before its children are initialized.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;

using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace  AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class DigitalSignatureSupportControllerGenerated: BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        #region View Elements
        /// <summary>
        /// The Row2 row for the signature date; the Cell2 value cell copies this field into its
        /// ParentElement when created, so it must already be assigned by then or that cell gets a
        /// null parent.
        /// </summary>
        protected MVCViewTableRow _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2;
        
        /// <summary>
        /// First cell of Row2; the SignatureDateUTCGen label span takes this field as its
        /// ParentElement at creation time.
        /// </summary>
        protected MVCViewTableCell _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1;
        
        
        /// <summary>
        /// The SignatureDateUTCGen element
        /// </summary>
        protected MVCViewSpan _spnSignatureDateUTCGen;
        /// <summary>
        /// Initializes the element of SignatureDateUTCGen
        /// </summary>
        public virtual  void InitializeSignatureDateUTCGenElement()
        {
            // The null guard makes the call idempotent: once the span exists, later calls return
            // at once, so nothing below is redone and the span keeps the settings from its first
            // build.
            if (_spnSignatureDateUTCGen == null)
            {
                // One wrapper instance serves as Text, HelpText and Title, so the label, its help
                // text and its title all show the same string.
                var headerText = new StringValueWrapper("Signature Date (UTC):");
                
                // Label spans pass a dotted key string to the constructor, while the value spans
                // in this class pass null; ParentElement is copied from the Cell1 field as it is
                // at this moment.
                _spnSignatureDateUTCGen = (new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnSignatureDateUTCGen"){Controller = this, Id = "spnSignatureDateUTCGen", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1, HelpText = headerText, Title = headerText});
                _spnSignatureDateUTCGen.Text = headerText;
                // The attribute is only written when Text is a StringFormatValueWrapper; any other
                // wrapper leaves the span without a data-sentencevalues attribute.
                if(_spnSignatureDateUTCGen.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, kept in the wrapper's order, for
                    // serialization into the HTML attribute.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _spnSignatureDateUTCGen.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        // Each entry has an empty referenceId, and a value with no HasValue
                        // becomes an empty string, so no entry is dropped; for values ("5",
                        // missing) the list is [{referenceId:"", value:"5"}, {referenceId:"",
                        // value:""}].
                        sentenceValues.Add(new {referenceId = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }

                    (_spnSignatureDateUTCGen as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the element of fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell2
        /// </summary>
        protected MVCViewTableCell _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2;
        /// <summary>
        /// Initializes the element of fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell2
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell2Element()
        {
            // Guarded like every initializer here, so the cell and its child span are built once
            // per controller instance.
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2 == null)
            {
                
                // InfoField is the CSS class used on value cells, as opposed to InfoLabel Bold on
                // label cells; the parent is read from the Row2 field.
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2 = (new MVCViewTableCell(null){Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell2", CssClass = "InfoField", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2});
                // The collection must exist before the child is added below; because this runs
                // only inside the null guard, earlier children are never discarded by a fresh
                // collection.
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2.
ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer has to run before the Add: it assigns the span field being
                // added, and it reads this cell's field, assigned just above, as its parent.
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell2SignatureInformationDateValueElement();
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2.ChildElements.Add(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue);
            }
        }
        /// <summary>
        /// The SignatureInformationDateValue element
        /// </summary>
        protected MVCViewSpan _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue;
        /// <summary>
        /// Initializes the element of SignatureInformationDateValue
        /// </summary>
        public virtual  void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow2Row3Cell1FieldSetTableRow2Cell2SignatureInformationDateValueElement()
        {
            // Null guard: the span, its text and the model node identifier are set only on the
            // first call.
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue == null)
            {
                // ValueNode is a lambda, so it reads Model.SignatureInformationDate again each
                // time it is invoked, whereas Text below is taken once, at creation.
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue = (new MVCViewSpan(null){Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell2_spnSignatureInformationDateValue", ValueNode = () => this.Model.SignatureInformationDate, ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2});
// Text is the model node itself when HasValue is true and null otherwise, so a date with no value
// leaves the span without text.
_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue.
Text = this.Model.SignatureInformationDate.HasValue ? this.Model.SignatureInformationDate : null;
                // The same export of format values as in the label spans, done only when the model
                // node assigned as Text is a StringFormatValueWrapper.
                if(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        // A missing format value is written as an empty string, so the entry count
                        // always equals the number of values in the wrapper.
                        sentenceValues.Add(new {referenceId = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }

                    (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
				// The node identifier is attached only when the model node is non-null and
				// IsEnabled; a disabled node keeps whatever NodeId it already had.
				if (!object.ReferenceEquals(this.Model.SignatureInformationDate, null) && this.Model.SignatureInformationDate.IsEnabled)
				{
					// The identifier wraps the model node itself, linking the data node to this
					// view element.
					MVCViewElementNodeIdentifier fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValueNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SignatureInformationDate);
					// Name is the same string as the span's Id, so the model node carries this
					// element's identity; the two strings match by being written out the same.
					fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValueNodeIdentifier.Name = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow2_tdRow3Cell1FieldSetTableRow2Cell2_spnSignatureInformationDateValue";
					// This writes to the model object, not to the span, so the link is held on the
					// model side and any other code that assigns NodeId on the same property
					// replaces it.
					this.Model.SignatureInformationDate.NodeId = fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValueNodeIdentifier;
				}
            }
        }
        /// <summary>
        /// Initializes the element of fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3
        /// </summary>
        protected MVCViewTableRow _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3;
        /// <summary>
        /// Initializes the element of fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Element()
        {
            // Null guard: the row, its Cells collection and both of its cells are created once.
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3 == null)
            {
                
                // The row's parent is read from the field-set table field as it stands now; the
                // row builds its own cells but is not added to that table in this method.
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3 = (new MVCViewTableRow(null){Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable});
                // Rows hold their children in Cells rather than ChildElements, and the collection
                // must exist before the two Adds below.
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3.
Cells = new MVCViewTableCellCollection();
                // Cell1 is built and added before Cell2, which puts the label cell ahead of the
                // value cell in the row.
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell1Element();
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3.Cells.Add(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1);
            // The value cell reads this row's field, already assigned, as its ParentElement, and
            // is then added as the second cell.
            this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell2Element();
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3.Cells.Add(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2);
            }
        }
        /// <summary>
        /// Initializes the element of fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell1
        /// </summary>
        protected MVCViewTableCell _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1;
        /// <summary>
        /// Initializes the element of fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell1
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell1Element()
        {
            // Null guard for the label cell of Row3 and its header span.
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1 == null)
            {
                
                // InfoLabel Bold is the CSS class for the label cell, while the matching value
                // cell uses InfoField.
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1 = (new MVCViewTableCell(null){Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell1", CssClass = "InfoLabel Bold", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3});
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1.
ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the Document Hash label span, which takes this cell's field as its
                // parent, so this cell must be assigned first, as it is above.
                this.InitializeDocumentHashGenElement();
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1.ChildElements.Add(_spnDocumentHashGen);
            }
        }
        /// <summary>
        /// The DocumentHashGen element
        /// </summary>
        protected MVCViewSpan _spnDocumentHashGen;
        /// <summary>
        /// Initializes the element of DocumentHashGen
        /// </summary>
        public virtual  void InitializeDocumentHashGenElement()
        {
            // Null guard: the header text, title and attribute are set once, on the first call.
            if (_spnDocumentHashGen == null)
            {
                // A fixed label, used for Text, HelpText and Title alike.
                var headerText = new StringValueWrapper("Document Hash:");
                
                // The parent is copied from the Row3 Cell1 field as it is now; Id is the short
                // "spnDocumentHashGen", unlike the long path-style Ids of the value spans.
                _spnDocumentHashGen = (new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnDocumentHashGen"){Controller = this, Id = "spnDocumentHashGen", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1, HelpText = headerText, Title = headerText});
                _spnDocumentHashGen.Text = headerText;
                // As with the date label, data-sentencevalues is written only if Text is a
                // StringFormatValueWrapper.
                if(_spnDocumentHashGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _spnDocumentHashGen.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        // Missing values become empty strings with an empty referenceId, keeping
                        // one entry per wrapper value in order.
                        sentenceValues.Add(new {referenceId = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }

                    (_spnDocumentHashGen as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the element of fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell2
        /// </summary>
        protected MVCViewTableCell _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2;
        /// <summary>
        /// Initializes the element of fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell2
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell2Element()
        {
            // Null guard for the Row3 value cell and its hash span.
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2 == null)
            {
                
                // The value cell's parent is read from the Row3 field, which the row initializer
                // assigns before calling this.
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2 = (new MVCViewTableCell(null){Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell2", CssClass = "InfoField", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3});
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2.
ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the hash value span, which both assigns the field added next and reads
                // this cell as its parent.
                this.InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell2SignatureInformationDocumentHashValueElement();
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2.ChildElements.Add(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue);
            }
        }
        /// <summary>
        /// The SignatureInformationDocumentHashValue element
        /// </summary>
        protected MVCViewSpan _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue;
        /// <summary>
        /// Initializes the element of SignatureInformationDocumentHashValue
        /// </summary>
        public virtual  void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow3Row3Cell1FieldSetTableRow3Cell2SignatureInformationDocumentHashValueElement()
        {
            // Null guard: the binding, text and model node identifier are set only on the first
            // call.
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue == null)
            {
                // ValueNode re-reads Model.SignatureInformationDocumentHash whenever it is
                // invoked, while the Text assigned next is a single snapshot.
                _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue = (new MVCViewSpan(null){Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell2_spnSignatureInformationDocumentHashValue", ValueNode = () => this.Model.SignatureInformationDocumentHash, ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2});
// Text is the hash node when HasValue is true and null otherwise, so a hash with no value shows no
// text.
_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue.
Text = this.Model.SignatureInformationDocumentHash.HasValue ? this.Model.SignatureInformationDocumentHash : null;
                // Format values are exported to data-sentencevalues only when the hash node
                // assigned as Text is a StringFormatValueWrapper.
                if(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        sentenceValues.Add(new {referenceId = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }

                    (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
				// As for the date, only a non-null, enabled hash node gets a node identifier.
				if (!object.ReferenceEquals(this.Model.SignatureInformationDocumentHash, null) && this.Model.SignatureInformationDocumentHash.IsEnabled)
				{
					// The identifier wraps the hash model node itself.
					MVCViewElementNodeIdentifier fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValueNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SignatureInformationDocumentHash);
					// Name repeats the span's Id exactly, giving the model node this element's
					// identity.
					fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValueNodeIdentifier.Name = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow3_tdRow3Cell1FieldSetTableRow3Cell2_spnSignatureInformationDocumentHashValue";
					// The identifier is stored on the model node, so any later assignment of
					// NodeId to this property replaces the one set here.
					this.Model.SignatureInformationDocumentHash.NodeId = fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValueNodeIdentifier;
				}
            }
        }
        #endregion //View Elements
    }
}
