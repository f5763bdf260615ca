/*
 * Builds, on demand, part of a tree of view elements for a page that shows one contract
 * modification: table rows under a main table, each made of a label cell, a field cell and a
 * validation cell. Each initializer creates its element only while the backing field is still
 * null, so a repeated call leaves everything as it is. Row initializers store the row first, then
 * call each cell initializer and append that cell, so each cell sees its parent row already set.
 * Cells in turn call the label or field initializer for their child. Field text boxes take their
 * values from the model's current modification and are disabled, and a model node that is present
 * and enabled is given a node identifier named after its text box.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Operations;
    using Fenlalio.CommonLibrary.Services.Interfaces;
    using Fenlalio.ReferenceData.Services.Contracts.Entities;
    using Fenlalio.Translator.Mvc.Models;
    using System.Web;

    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationViewModel> {
            
            /// <summary>
            /// This is a txtUniqueIdentifierValue of element tdCell2 (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)
            /// </summary>
            public virtual void InitializeUniqueIdentifierValueElement() {
                // The null check makes the call idempotent: a second call keeps the existing text
                // box and does not read the model again.
                if (_txtUniqueIdentifierValue == null) {
                    // One empty wrapper instance is shared as both the help text and the title of
                    // the text box.
                    StringValueWrapper helpTextWrapper = new StringValueWrapper("");
                    
                    // ValueNode is a delegate, so it reads the model node each time it is invoked,
                    // while Value holds the node as read once here; both refer to the unique
                    // identifier of the current modification. The box is disabled and limited to
                    // 50 characters, and its parent is the field cell, which must already be
                    // stored for that link to be non-null.
                    _txtUniqueIdentifierValue = new MVCViewTextBox("Community.Tendering.ContractDetailModificationView.txtUniqueIdentifierValue") {Controller = this, Id = "txtUniqueIdentifierValue", Name = "txtUniqueIdentifierValue", ValueNode = delegate() { return this.Model.CurrentModification.Value.UniqueIdentifier; }, IsEnabled = false, ParentElement = _trUniqueIdentifierRowTdCell2, HelpText = helpTextWrapper, Title = helpTextWrapper, Value = this.Model.CurrentModification.Value.UniqueIdentifier, MaxLength = 50};
                    // The three conditions are evaluated left to right, so a modification without
                    // a value or a null node ends the test before IsEnabled is read.
                    if (this.Model.CurrentModification.HasValue && (this.Model.CurrentModification.Value.UniqueIdentifier != null) && this.Model.CurrentModification.Value.UniqueIdentifier.IsEnabled)
                    {
                        // The identifier wraps the model node and takes the text box's name, which
                        // ties the model value to this input; a node that is not enabled keeps
                        // whatever NodeId it already had.
                        var initializeValueNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentModification.Value.UniqueIdentifier);
                        initializeValueNodeId.Name = "txtUniqueIdentifierValue";
                        this.Model.CurrentModification.Value.UniqueIdentifier.NodeId = initializeValueNodeId;
                    }
                }
            }
            
            
            
    
            /// <summary>
            /// This is a tdCell3 of element UniqueIdentifierRow (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell)
            /// </summary>
            public virtual void InitializeUniqueIdentifierRowCell3Element() {
                // The validation cell is created with the "Validation" class and gets no child
                // elements here.
                if (_trUniqueIdentifierRowTdCell3 == null) {
                    
                    _trUniqueIdentifierRowTdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "trUniqueIdentifierRow_tdCell3", CssClass = "Validation", ParentElement = _trUniqueIdentifierRow};
                }
            }
            
            
            
    
            /// <summary>
            /// This is a ContractUniqueIdentifierRow of element tblMainTable (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow)
            /// </summary>
            public virtual void InitializeContractUniqueIdentifierRowElement() {
                // The row field is assigned before the cell initializers run, so each new cell's
                // ParentElement captures this row. The row initializer must therefore run before
                // any of its cell initializers, because a cell built earlier keeps a null parent
                // and its own null check skips rebuilding it.
                if (_trContractUniqueIdentifierRow == null) {
                    
                    _trContractUniqueIdentifierRow = new MVCViewTableRow(null) {Controller = this, Id = "trContractUniqueIdentifierRow", ParentElement = _tblMainTable};
                    // Cells are added in the order label, field, validation, and that order is the
                    // order of the cells in the row.
                    _trContractUniqueIdentifierRow.Cells = new MVCViewTableCellCollection();
                    InitializeContractUniqueIdentifierRowCell1Element();
                    _trContractUniqueIdentifierRow.Cells.Add(_trContractUniqueIdentifierRowTdCell1);
                    InitializeContractUniqueIdentifierRowCell2Element();
                    _trContractUniqueIdentifierRow.Cells.Add(_trContractUniqueIdentifierRowTdCell2);
                    InitializeContractUniqueIdentifierRowCell3Element();
                    _trContractUniqueIdentifierRow.Cells.Add(_trContractUniqueIdentifierRowTdCell3);
                }
            }
            
            /// <summary>
            /// This is a tdCell1 of element ContractUniqueIdentifierRow (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell)
            /// </summary>
            public virtual void InitializeContractUniqueIdentifierRowCell1Element() {
                // This cell follows the same steps as the row: store the cell, create its child
                // collection, build the label, then add it.
                if (_trContractUniqueIdentifierRowTdCell1 == null) {
                    
                    _trContractUniqueIdentifierRowTdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "trContractUniqueIdentifierRow_tdCell1", CssClass = "Label", ParentElement = _trContractUniqueIdentifierRow};
                    // The child collection must exist before the label is added to it two lines
                    // later.
                    _trContractUniqueIdentifierRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeContractUniqueIdentifierLabelElement();
                    _trContractUniqueIdentifierRowTdCell1.ChildElements.Add(_lblContractUniqueIdentifierLabel);
                }
            }
            /// <summary>
            /// This is a ContractUniqueIdentifierLabel of element tdCell1 (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)
            /// </summary>
            public virtual void InitializeContractUniqueIdentifierLabelElement() {
                // The label is built once; later calls keep the first instance and its attributes.
                if (_lblContractUniqueIdentifierLabel == null) {
                    // One wrapper with the fixed text serves as help text, title and displayed
                    // text, so all three show the same string.
                    StringValueWrapper valueWrapper = new StringValueWrapper("Contract Unique Identifier");
                    _lblContractUniqueIdentifierLabel = new MVCViewLabel("Community.Tendering.ContractDetailModificationView.lblContractUniqueIdentifierLabel") {Controller = this, Id = "lblContractUniqueIdentifierLabel", ParentElement = _trContractUniqueIdentifierRowTdCell1, HelpText = valueWrapper, Title = valueWrapper, Text = valueWrapper};
                    // The sentence-values attribute is written only when the label text is a
                    // format wrapper; for any other wrapper type the label gets no such attribute.
                    if (_lblContractUniqueIdentifierLabel.Text is StringFormatValueWrapper) {
                	    List<object> values = new List<object>();
                	    StringFormatValueWrapper wrapper = _lblContractUniqueIdentifierLabel.Text as StringFormatValueWrapper;
                	
                	    // The pairs follow the order of wrapper.Values. Each pair has an empty
                	    // key, and a value without HasValue is sent as an empty string; for
                	    // example, the values "A" and one missing value give two pairs, the first
                	    // with value "A" and the second with an empty value.
                	    foreach (IValueWrapper<string> tmpValue in wrapper.Values) {
                            values.Add(new { key = string.Empty, value = tmpValue.HasValue ? tmpValue.Value : string.Empty});
                	    }
                    
                        // The list is serialized by JsonHelper into a form meant for an HTML
                        // attribute and stored under data-sentencevalues.
                        _lblContractUniqueIdentifierLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                }
            }
            /// <summary>
            /// This is a tdCell2 of element ContractUniqueIdentifierRow (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell)
            /// </summary>
            public virtual void InitializeContractUniqueIdentifierRowCell2Element() {
                // The field cell holds the text box, which is built before it is added, so the Add
                // call receives the stored instance.
                if (_trContractUniqueIdentifierRowTdCell2 == null) {
                    
                    _trContractUniqueIdentifierRowTdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "trContractUniqueIdentifierRow_tdCell2", CssClass = "Field", ParentElement = _trContractUniqueIdentifierRow};
                    _trContractUniqueIdentifierRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeContractUniqueIdentifierValueElement();
                    _trContractUniqueIdentifierRowTdCell2.ChildElements.Add(_txtContractUniqueIdentifierValue);
                }
            }
            
            /// <summary>
            /// This is a txtContractUniqueIdentifierValue of element tdCell2 (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)
            /// </summary>
            public virtual void InitializeContractUniqueIdentifierValueElement() {
                // This follows the same pattern as the unique identifier text box, but it is bound
                // to the procurement contract's unique identifier of the current modification.
                if (_txtContractUniqueIdentifierValue == null) {
                    StringValueWrapper helpTextWrapper = new StringValueWrapper("");
                    
                    // As with the other text box, Value is read once here while ValueNode re-reads
                    // the model node each time it is invoked; the box is disabled, limited to 50
                    // characters, and parented to the field cell of this row.
                    _txtContractUniqueIdentifierValue = new MVCViewTextBox("Community.Tendering.ContractDetailModificationView.txtContractUniqueIdentifierValue") {Controller = this, Id = "txtContractUniqueIdentifierValue", Name = "txtContractUniqueIdentifierValue", ValueNode = delegate() { return this.Model.CurrentModification.Value.ProcurementContractUniqueIdentifier; }, IsEnabled = false, ParentElement = _trContractUniqueIdentifierRowTdCell2, HelpText = helpTextWrapper, Title = helpTextWrapper, Value = this.Model.CurrentModification.Value.ProcurementContractUniqueIdentifier, MaxLength = 50};
                    // A node identifier is attached only when the modification has a value and the
                    // node is non-null and enabled; in every other case the model node is left as
                    // it is.
                    if (this.Model.CurrentModification.HasValue && (this.Model.CurrentModification.Value.ProcurementContractUniqueIdentifier != null) && this.Model.CurrentModification.Value.ProcurementContractUniqueIdentifier.IsEnabled)
                    {
                        var initializeValueNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentModification.Value.ProcurementContractUniqueIdentifier);
                        initializeValueNodeId.Name = "txtContractUniqueIdentifierValue";
                        this.Model.CurrentModification.Value.ProcurementContractUniqueIdentifier.NodeId = initializeValueNodeId;
                    }
                }
            }
            
            
            
    
            /// <summary>
            /// This is a tdCell3 of element ContractUniqueIdentifierRow (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell)
            /// </summary>
            public virtual void InitializeContractUniqueIdentifierRowCell3Element() {
                // The validation cell of this row is created empty, with the "Validation" class.
                if (_trContractUniqueIdentifierRowTdCell3 == null) {
                    
                    _trContractUniqueIdentifierRowTdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "trContractUniqueIdentifierRow_tdCell3", CssClass = "Validation", ParentElement = _trContractUniqueIdentifierRow};
                }
            }
            
            
            
    
            /// <summary>
            /// This is a StateRow of element tblMainTable (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow)
            /// </summary>
            public virtual void InitializeStateRowElement() {
                // The state row uses the same steps as the other rows: store the row, create its
                // cell collection, then build and add the three cells in order.
                if (_trStateRow == null) {
                    
                    // The main table must already be stored for this row's parent link to be
                    // non-null.
                    _trStateRow = new MVCViewTableRow(null) {Controller = this, Id = "trStateRow", ParentElement = _tblMainTable};
                    _trStateRow.Cells = new MVCViewTableCellCollection();
                    InitializeStateRowCell1Element();
                    _trStateRow.Cells.Add(_trStateRowTdCell1);
                    InitializeStateRowCell2Element();
                    _trStateRow.Cells.Add(_trStateRowTdCell2);
                    InitializeStateRowCell3Element();
                    _trStateRow.Cells.Add(_trStateRowTdCell3);
                }
            }
            
            /// <summary>
            /// This is a tdCell1 of element StateRow (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell)
            /// </summary>
            public virtual void InitializeStateRowCell1Element() {
                // The label cell for the state row is parented to the row stored just before it is
                // called from the row initializer.
                if (_trStateRowTdCell1 == null) {
                    
                    _trStateRowTdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "trStateRow_tdCell1", CssClass = "Label", ParentElement = _trStateRow};
                    _trStateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeStateLabelElement();
                    _trStateRowTdCell1.ChildElements.Add(_lblStateLabel);
                }
            }
            /// <summary>
            /// This is a StateLabel of element tdCell1 (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)
            /// </summary>
            public virtual void InitializeStateLabelElement() {
                // The label text is fixed to "State" and shared as help text, title and displayed
                // text.
                if (_lblStateLabel == null) {
                    StringValueWrapper valueWrapper = new StringValueWrapper("State");
                    _lblStateLabel = new MVCViewLabel("Community.Tendering.ContractDetailModificationView.lblStateLabel") {Controller = this, Id = "lblStateLabel", ParentElement = _trStateRowTdCell1, HelpText = valueWrapper, Title = valueWrapper, Text = valueWrapper};
                    // As with the other label, the attribute is written only when the text is a
                    // format wrapper, with each value paired with an empty key.
                    if (_lblStateLabel.Text is StringFormatValueWrapper) {
                	    List<object> values = new List<object>();
                	    StringFormatValueWrapper wrapper = _lblStateLabel.Text as StringFormatValueWrapper;
                	
                	    foreach (IValueWrapper<string> tmpValue in wrapper.Values) {
                            values.Add(new { key = string.Empty, value = tmpValue.HasValue ? tmpValue.Value : string.Empty});
                	    }
                    
                        _lblStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                }
            }
            /// <summary>
            /// This is a tdCell2 of element StateRow (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell)
            /// </summary>
            public virtual void InitializeStateRowCell2Element() {
                // The field cell for the state row holds whatever element
                // InitializeStateValueElement leaves in _spnStateValue.
                if (_trStateRowTdCell2 == null) {
                    
                    _trStateRowTdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "trStateRow_tdCell2", CssClass = "Field", ParentElement = _trStateRow};
                    _trStateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The Add call right after this relies on the initializer having set
                    // _spnStateValue; otherwise the value added would be null.
                    InitializeStateValueElement();
                    _trStateRowTdCell2.ChildElements.Add(_spnStateValue);
                }
            }
    }
}
