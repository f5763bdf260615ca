/*
 * Builds part of the contract invoice view's element tree on demand: a read-only currency box for
 * the invoice total, the total-value row's validation cell, the whole notes row (label, read-only
 * text area and validation cells) and the start of the original-date row. Each Initialize method
 * creates its element only while its backing field is null, so repeat calls keep the first
 * instance. Row methods assign the row field first, then call each cell initializer and add that
 * cell's field. Value controls read from Model.CurrentInvoice.Value and, when the model node is
 * enabled, write a node identifier back into it.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helper;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Users;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public  abstract partial class ContractInvoiceViewControllerGenerated: CommunityControllerBase<ContractInvoiceViewModel> {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        

        /// <summary>
        /// Initializes the _cbxTotalValueBox property with an MvcViewCurrencyBox instance.
        /// </summary>
        public virtual void InitializeTotalValueBoxElement() {
            // This wrapper is built on every call, even when the box already exists. One instance
            // is shared as both HelpText and Title.
            StringValueWrapper emptyStringValueWrapper = new StringValueWrapper(String.Empty);
            // Null guard that makes the method idempotent: once the box exists, none of the value,
            // range, currency or node-id steps below run again, so later model changes are not
            // copied in here.
            if ((_cbxTotalValueBox == null)) {
                // The dotted string given to the constructor is separate from Id and Name, which
                // are both the short "cbxTotalValueBox".
                _cbxTotalValueBox = new MvcViewCurrencyBox("Community.Tendering.ContractInvoiceView.cbxTotalValueBox") {
                    Controller = this,
                    Id = "cbxTotalValueBox",
                    Name = "cbxTotalValueBox",
                    ValueNode = (() => {
                                // The lambda is evaluated each time the element invokes ValueNode,
                                // so it reads the model's current TotalValue node rather than the
                                // one present at initialization.
                                return this.Model.CurrentInvoice.Value.TotalValue;
                    }),
                    IsEnabled = false,
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell2,
                    HelpText = emptyStringValueWrapper,
                    Title = emptyStringValueWrapper
                };
                // Unlike ValueNode, this is a one-time assignment of the TotalValue node as it
                // stands when the box is first created.
                _cbxTotalValueBox.Value = this.Model.CurrentInvoice.Value.TotalValue;
                // MinValue is copied only when the node exists, its MinValue is non-null and that
                // nullable holds a value. For example, a TotalValue whose MinValue has no value
                // leaves the box's own MinValue untouched.
                if (((this.Model.CurrentInvoice.Value.TotalValue != null) 
                            && (this.Model.CurrentInvoice.Value.TotalValue.MinValue != null) 
                            && this.Model.CurrentInvoice.Value.TotalValue.MinValue.HasValue)) {
                    _cbxTotalValueBox.MinValue = this.Model.CurrentInvoice.Value.TotalValue.MinValue;
                }
                // Same three-step check as for MinValue, applied to MaxValue, so the box's upper
                // bound is set only from an actual value.
                if (((this.Model.CurrentInvoice.Value.TotalValue != null) 
                            && (this.Model.CurrentInvoice.Value.TotalValue.MaxValue != null) 
                            && this.Model.CurrentInvoice.Value.TotalValue.MaxValue.HasValue)) {
                    _cbxTotalValueBox.MaxValue = this.Model.CurrentInvoice.Value.TotalValue.MaxValue;
                }
                // Decimal digits come from the model-wide DecimalPlaces setting, not from the
                // invoice, while the currency code on the next line comes from the invoice itself.
                _cbxTotalValueBox.DecimalDigits = this.Model.DecimalPlaces;
                _cbxTotalValueBox.CurrencyCode = this.Model.CurrentInvoice.Value.ContractCurrencyCode;
                // The control id is attached only when an invoice is present, its TotalValue node
                // is non-null and that node is enabled. The box itself is always created with
                // IsEnabled false, so the two flags are independent.
                if ((this.Model.CurrentInvoice.HasValue 
                            && (!(this.Model.CurrentInvoice.Value.TotalValue == null) 
                            && this.Model.CurrentInvoice.Value.TotalValue.IsEnabled))) {
                    // The identifier is built from the model node and named after the control's
                    // Id, then stored on the node so the node and the "cbxTotalValueBox" control
                    // share the same name.
                    MVCViewElementNodeIdentifier cbxTotalValueBoxControlId = new MVCViewElementNodeIdentifier(this.Model.CurrentInvoice.Value.TotalValue);
                    cbxTotalValueBoxControlId.Name = "cbxTotalValueBox";
                    this.Model.CurrentInvoice.Value.TotalValue.NodeId = cbxTotalValueBoxControlId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdValidation property with an MVCViewTableCell instance.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationTotalValueRowValidationElement() {
            // The validation cell holds no child elements here, only the "Validation" CSS class.
            // Its parent is the total-value row field, which is null if the row has not been
            // created yet.
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdValidation == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdValidation = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trTotalValueRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRow
                };
            }
        }
        
        /// <summary>
        /// Initializes the _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow property with an MVCViewTableRow instance.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationNotesRowElement() {
            // Null guard: if the notes row already exists, none of its three cells are created or
            // added again.
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow == null)) {
                // The row is stored in its field before any cell initializer runs, because each
                // cell reads this field as its ParentElement during construction.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trNotesRow",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformation
                };
                // A new, empty cell collection is assigned. The Add order that follows gives
                // label, field and validation cells in that order.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow.Cells = new MVCViewTableCellCollection();
                // Each initializer must fill its cell field before the following Add. If the field
                // was already set, the initializer does nothing and the existing cell is added.
                this.InitializeSupplierInformationFieldsetGenericContractInformationNotesRowCell1Element();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell1);
                this.InitializeSupplierInformationFieldsetGenericContractInformationNotesRowCell2Element();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell2);
                this.InitializeSupplierInformationFieldsetGenericContractInformationNotesRowValidationElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdValidation);
            }
        }
        
        /// <summary>
        /// Initializes the _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell1 property with an MVCViewTableCell instance.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationNotesRowCell1Element() {
            // Label cell of the notes row, marked with the "Label" CSS class and parented to the
            // notes row field.
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell1 == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trNotesRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow
                };
                // The child collection is created before the label initializer so that the label
                // can be added to it right afterwards.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNotesLabelElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell1.ChildElements.Add(_spnNotesLabel);
            }
        }
        
        /// <summary>
        /// Initializes the _spnNotesLabel property with an MVCViewSpan instance.
        /// </summary>
        public virtual void InitializeNotesLabelElement() {
            // The guard covers the whole body, so the sentence-values attribute below is built at
            // most once per label instance.
            if ((_spnNotesLabel == null)) {
                // A single "Notes" wrapper is shared as HelpText, Title and Text, so all three
                // show the same string.
                StringValueWrapper notesLabelStringValue = new StringValueWrapper("Notes");
                _spnNotesLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnNotesLabel") {
                    Controller = this,
                    Id = "spnNotesLabel",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell1,
                    HelpText = notesLabelStringValue,
                    Title = notesLabelStringValue,
                    Text = notesLabelStringValue
                };
                // An "is" test, so the branch runs only when the object in Text is a
                // StringFormatValueWrapper or a subtype of it.
                if ((_spnNotesLabel.Text is StringFormatValueWrapper)) {
                    List<object> spnNotesLabelSentenceValues = new List<object>();
                    StringFormatValueWrapper spnNotesLabelStringValueWrapper = (_spnNotesLabel.Text as StringFormatValueWrapper);
                    // Each sentence becomes an anonymous object with an empty value and the
                    // sentence text, or an empty string when the sentence has no value. For
                    // example, "a" and one empty sentence give
                    // [{value:"",text:"a"},{value:"",text:""}].
                    foreach (IValueWrapper<string> tmpSentence in spnNotesLabelStringValueWrapper.Values) {
                        spnNotesLabelSentenceValues.Add(new { 
                                    value = string.Empty, 
                                    text = ((tmpSentence.HasValue ? tmpSentence.Value : string.Empty))});
                    }
                    // The list is serialized with JsonHelper's HTML-attribute method and stored as
                    // "data-sentencevalues" on the label.
                    _spnNotesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnNotesLabelSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell2 property with an MVCViewTableCell instance.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationNotesRowCell2Element() {
            // Field cell of the notes row, marked with the "Field" CSS class. It hosts the notes
            // text area.
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell2 == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell2 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trNotesRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow
                };
                // The child collection must exist before the text area is added to it two lines
                // later.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNotesValueElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell2.ChildElements.Add(_txaNotesValue);
            }
        }
        
        /// <summary>
        /// Initializes the _txaNotesValue property with an MVCViewTextArea instance.
        /// </summary>
        public virtual void InitializeNotesValueElement() {
            // This shared empty wrapper is created on every call and later used for both HelpText
            // and Title.
            StringValueWrapper emptyStringValueWrapper = new StringValueWrapper(String.Empty);
            if ((_txaNotesValue == null)) {
                // Name and Id are both "txaNotesValue", and the same name is reused for the node
                // identifier below.
                _txaNotesValue = new MVCViewTextArea("Community.Tendering.ContractInvoiceView.txaNotesValue") {
                    Controller = this,
                    Id = "txaNotesValue",
                    Name = "txaNotesValue",
                    ValueNode = (() => {
                                // The lambda defers reading the Notes node until ValueNode is
                                // invoked, so it follows the current model.
                                return this.Model.CurrentInvoice.Value.Notes;
                    }),
                    IsEnabled = false,
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell2,
                    HelpText = emptyStringValueWrapper,
                    Title = emptyStringValueWrapper
                };
                // One-time snapshot of the Notes node, taken when the text area is first created.
                _txaNotesValue.Value = this.Model.CurrentInvoice.Value.Notes;
                // The 250-character limit is a fixed constant, not taken from the model node.
                _txaNotesValue.MaxLength = new Nullable<int>(250);
                // The identifier is attached only for a present invoice with a non-null, enabled
                // Notes node. Otherwise the node's existing NodeId is left as is.
                if ((this.Model.CurrentInvoice.HasValue 
                            && (!(this.Model.CurrentInvoice.Value.Notes == null) 
                            && this.Model.CurrentInvoice.Value.Notes.IsEnabled))) {
                    MVCViewElementNodeIdentifier txaNotesValueControlId = new MVCViewElementNodeIdentifier(this.Model.CurrentInvoice.Value.Notes);
                    txaNotesValueControlId.Name = "txaNotesValue";
                    this.Model.CurrentInvoice.Value.Notes.NodeId = txaNotesValueControlId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdValidation property with an MVCViewTableCell instance.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationNotesRowValidationElement() {
            // Empty validation cell of the notes row, carrying only the "Validation" CSS class.
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdValidation == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdValidation = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trNotesRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow
                };
            }
        }
        
        /// <summary>
        /// Initializes the _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow property with an MVCViewTableRow instance.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationOriginalDateRowElement() {
            // Same pattern as the notes row: the row field is set first so that its cells can pick
            // it up as their parent.
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trOriginalDateRow",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformation
                };
                // Cells are added in label, field and validation order, each right after its
                // initializer has filled the matching field.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow.Cells = new MVCViewTableCellCollection();
                this.InitializeSupplierInformationFieldsetGenericContractInformationOriginalDateRowCell1Element();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell1);
                this.InitializeSupplierInformationFieldsetGenericContractInformationOriginalDateRowCell2Element();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell2);
                this.InitializeSupplierInformationFieldsetGenericContractInformationOriginalDateRowValidationElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdValidation);
            }
        }
        
        /// <summary>
        /// Initializes the _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell1 property with an MVCViewTableCell instance.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationOriginalDateRowCell1Element() {
            // Label cell of the original-date row, parented to the row field that the row method
            // has just assigned.
            if ((_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell1 == null)) {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trOriginalDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow
                };
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer must set _spnOriginalDateLabel before the Add on the next
                // line, or the value added will be whatever that field holds at the time.
                this.InitializeOriginalDateLabelElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell1.ChildElements.Add(_spnOriginalDateLabel);
            }
        }
    }
}
