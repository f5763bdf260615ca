/*
 * Builds part of the Procedure edit form's element tree: a PCI code row (label cell, disabled text
 * box cell, empty validation cell) and an access request block whose row is shown or hidden from
 * the model. Each Initialize method builds its element at most once, guarded by a null check on
 * its field. It then sets the element's parent and builds its children by calling their Initialize
 * methods. Each element is registered under a fixed name with AddViewElementInstance. A parent
 * must be stored in its field before its children are built, because each child reads that field
 * as its ParentElement.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Web.Routing;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Messaging;

using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio_CommonLibrary_Namespace = Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.MetaModels.Translation;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for Procedure
    /// [English] Edit Procedure
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated :
        ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
        
    {
        
        /// <summary>
        /// Like the other element fields, stays null until its Initialize method runs; afterwards
        /// every call reuses the stored instance, so the element is registered only once.
        /// </summary>
        protected MVCViewLabel _lblPCICodeLabel;
        
        protected MVCViewTextBox _txtPCICodeValue;
        
        protected MVCViewTableRow _trAccessRequestRow;
        
        protected MVCViewTableCell _trAccessRequestRowTdCell1;
        
        protected MVCViewTableRow _trAccessRequestGridTitleRow;
        
        protected MVCViewTableCell _trAccessRequestGridTitleRowTdCell1;
        
        protected MVCViewLabel _lblAccessRequestGridTitleLabel;

        /// <summary>
        /// Initializes PCICodeRowCell1 element of Procedure
        /// </summary>
        public virtual void InitializePCICodeRowCell1Element() {
            // The null guard makes repeated calls do nothing, which lets the parent row call this
            // method without knowing whether the cell already exists.
            if ((_trPCICodeRowTdCell1 == null)) {
                MVCViewTableCell ret_ = new MVCViewTableCell(null);
                ret_.Controller = this;
                ret_.@Id = "trPCICodeRow_tdCell1";
                ret_.@CssClass = "Label";
                ret_.@ParentElement = _trPCICodeRow;
                // Stored before the label is built, because InitializePCICodeLabelElement reads
                // _trPCICodeRowTdCell1 as the label's parent; in the other order the label would
                // get a null parent.
                this._trPCICodeRowTdCell1 = ret_;
                _trPCICodeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label if needed, then adds it as this cell's only child, so the cell
                // holds exactly one label.
                this.InitializePCICodeLabelElement();
                this._trPCICodeRowTdCell1.ChildElements.Add(_lblPCICodeLabel);
                this.AddViewElementInstance("PCICodeRowCell1", _trPCICodeRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes PCICodeLabel element of Procedure
        /// </summary>
        public virtual void InitializePCICodeLabelElement() {
            if ((_lblPCICodeLabel == null)) {
                // One wrapper is shared by HelpText, Title and Text, so the tooltip, help and
                // visible text all show the same "PCI Code" string.
                StringValueWrapper textExpression26847 = new StringValueWrapper("PCI Code");
                MVCViewLabel ret_ = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblPCICodeLabel");
                ret_.Controller = this;
                ret_.@Id = "lblPCICodeLabel";
                ret_.@ParentElement = _trPCICodeRowTdCell1;
                ret_.@HelpText = textExpression26847;
                ret_.@Title = textExpression26847;
                ret_.@Text = textExpression26847;
                this._lblPCICodeLabel = ret_;
                // This block runs only when Text is a StringFormatValueWrapper. It collects each
                // format value as an object with an empty TranslationId and the value, or an empty
                // string when the value has none. For example, values "A" and one without a value
                // give [{TranslationId:"",Value:"A"},{TranslationId:"",Value:""}].
                if (((_lblPCICodeLabel.Text as StringFormatValueWrapper) != null)) {
                    List<Object> textParameterValues = new List<Object>();
                    StringFormatValueWrapper sfw = (_lblPCICodeLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> wrappedValue in sfw.Values) {
                        textParameterValues.Add(new {
                            TranslationId = string.Empty,
                            Value = ((wrappedValue.HasValue? wrappedValue.Value : string.Empty))});
                    }
                    // The list is serialized to JSON through JsonHelper and put in the
                    // data-sentencevalues attribute, where client code can read the sentence
                    // parameters.
                    _lblPCICodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(textParameterValues);
                }
                // Registered only after Text and its attributes are set, so the registered
                // instance is complete.
                this.AddViewElementInstance("PCICodeLabel", _lblPCICodeLabel);
            }
        }

        /// <summary>
        /// Initializes PCICodeRowCell2 element of Procedure
        /// </summary>
        public virtual void InitializePCICodeRowCell2Element() {
            if ((_trPCICodeRowTdCell2 == null)) {
                MVCViewTableCell ret_ = new MVCViewTableCell(null);
                ret_.Controller = this;
                ret_.@Id = "trPCICodeRow_tdCell2";
                ret_.@CssClass = "Field";
                ret_.@ParentElement = _trPCICodeRow;
                this._trPCICodeRowTdCell2 = ret_;
                _trPCICodeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePCICodeValueElement();
                this._trPCICodeRowTdCell2.ChildElements.Add(_txtPCICodeValue);
                this.AddViewElementInstance("PCICodeRowCell2", _trPCICodeRowTdCell2);
            }
        }

        /// <summary>
        /// Initializes PCICodeValue element of Procedure
        /// </summary>
        public virtual void InitializePCICodeValueElement() {
            if ((_txtPCICodeValue == null)) {
                // An empty wrapper, so the text box shows no help text or tooltip.
                StringValueWrapper textExpression26848 = new StringValueWrapper("");
                MVCViewTextBox ret_ = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtPCICodeValue");
                ret_.Controller = this;
                ret_.@Id = "txtPCICodeValue";
                ret_.@Name = "txtPCICodeValue";
                // ValueNode is a lambda, so Model.PCICode is read again each time the node is
                // requested. Value below holds the PCICode object as it was during initialization.
                ret_.@ValueNode = () => this.Model.PCICode/*value node*/;
                // Disabled, so the PCI code is shown but cannot be edited.
                ret_.@IsEnabled = false;
                ret_.@ParentElement = _trPCICodeRowTdCell2;
                ret_.@HelpText = textExpression26848;
                ret_.@Title = textExpression26848;
                ret_.@Value = this.Model.PCICode/*value wrapper*/;
                this._txtPCICodeValue = ret_;
                // A node identifier is attached only when PCICode exists and is enabled. A null or
                // disabled PCICode keeps whatever NodeId it already had.
                if (((!object.ReferenceEquals(this.Model.PCICode, null) 
                            && this.Model.PCICode.IsEnabled) == true)) {
                    MVCViewElementNodeIdentifier PCICodeNodeId = new MVCViewElementNodeIdentifier(this.Model.PCICode);
                    // The identifier uses the same "txtPCICodeValue" string as the box's Id and
                    // Name, tying the model node to this element's name.
                    PCICodeNodeId.Name = "txtPCICodeValue";
                    this.Model.PCICode.NodeId = PCICodeNodeId;
                }
                this.AddViewElementInstance("PCICodeValue", _txtPCICodeValue);
            }
        }

        /// <summary>
        /// Initializes PCICodeRowCell3 element of Procedure
        /// </summary>
        public virtual void InitializePCICodeRowCell3Element() {
            // The validation cell gets a CssClass but no children, so it starts empty.
            if ((_trPCICodeRowTdCell3 == null)) {
                MVCViewTableCell ret_ = new MVCViewTableCell(null);
                ret_.Controller = this;
                ret_.@Id = "trPCICodeRow_tdCell3";
                ret_.@CssClass = "Validation";
                ret_.@ParentElement = _trPCICodeRow;
                this._trPCICodeRowTdCell3 = ret_;
                this.AddViewElementInstance("PCICodeRowCell3", _trPCICodeRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes AccessRequestRow element of Procedure
        /// </summary>
        public virtual void InitializeAccessRequestRowElement() {
            if ((_trAccessRequestRow == null)) {
                MVCViewTableRow ret_ = new MVCViewTableRow(null);
                ret_.Controller = this;
                ret_.@Id = "trAccessRequestRow";
                // The condition is wrapped in a delegate, so IsSIIFAccessRequestVisible is read
                // each time visibility is evaluated rather than once here. The row follows later
                // changes to the model.
                ret_.@IsVisible = new DelegateValueWrapper<Nullable<bool>>(
                    () => (bool)this.Model.IsSIIFAccessRequestVisible.Value);
                // The row's parent is the budget settings table, so this access request block sits
                // inside that table.
                ret_.@ParentElement = _fdsBudgetSettingsTblBugetSettingsTable;
                this._trAccessRequestRow = ret_;
                // A fresh cell collection is created before the single cell is built and added to
                // it.
                _trAccessRequestRow.Cells = new MVCViewTableCellCollection();
                this.InitializeAccessRequestRowCell1Element();
                this._trAccessRequestRow.Cells.Add(_trAccessRequestRowTdCell1);
                this.AddViewElementInstance("AccessRequestRow", _trAccessRequestRow);
            }
        }

        /// <summary>
        /// Initializes AccessRequestRowCell1 element of Procedure
        /// </summary>
        public virtual void InitializeAccessRequestRowCell1Element() {
            if ((_trAccessRequestRowTdCell1 == null)) {
                MVCViewTableCell ret_ = new MVCViewTableCell(null);
                ret_.Controller = this;
                ret_.@Id = "trAccessRequestRow_tdCell1";
                ret_.@ParentElement = _trAccessRequestRow;
                // Spans three columns, as wide as a row with label, field and validation cells
                // such as the PCI code row. This cell holds the whole nested access request table.
                ret_.@ColumnSpan = new IntValueWrapper(3);
                this._trAccessRequestRowTdCell1 = ret_;
                _trAccessRequestRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the nested table after the cell field is set, because the table reads
                // _trAccessRequestRowTdCell1 as its parent.
                this.InitializeAccessRequestTableElement();
                this._trAccessRequestRowTdCell1.ChildElements.Add(_tblAccessRequestTable);
                // Sets ColumnSpan again to a new wrapper with the same value 3, so the span stays
                // three after the children are built.
                this._trAccessRequestRowTdCell1.ColumnSpan = new IntValueWrapper(3);
                this.AddViewElementInstance("AccessRequestRowCell1", _trAccessRequestRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes AccessRequestTable element of Procedure
        /// </summary>
        public virtual void InitializeAccessRequestTableElement() {
            // The table's CssClass "Form" matches the class given elsewhere to layout tables, and
            // its parent is the single spanning cell of the access request row.
            if ((_tblAccessRequestTable == null)) {
                MVCViewTable ret_ = new MVCViewTable(null);
                ret_.Controller = this;
                ret_.@Id = "tblAccessRequestTable";
                ret_.@CssClass = "Form";
                ret_.@ParentElement = _trAccessRequestRowTdCell1;
                this._tblAccessRequestTable = ret_;
                _tblAccessRequestTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in this order: title row, request button row, authorization
                // code row, authorization message row. The order of the Add calls fixes their
                // order in ChildElements.
                this.InitializeAccessRequestGridTitleRowElement();
                this._tblAccessRequestTable.ChildElements.Add(_trAccessRequestGridTitleRow);

                // Each Initialize call runs before its Add, so the field passed to Add already
                // holds the built row and not null.
                this.InitializeRequestButtonRowElement();
                this._tblAccessRequestTable.ChildElements.Add(_trRequestButtonRow);

                this.InitializeAuthorizationCodeRowElement();
                this._tblAccessRequestTable.ChildElements.Add(_trAuthorizationCodeRow);

                this.InitializeAuthorizationMessageRowElement();
                this._tblAccessRequestTable.ChildElements.Add(_trAuthorizationMessageRow);

                this.AddViewElementInstance("AccessRequestTable", _tblAccessRequestTable);
            }
        }

        /// <summary>
        /// Initializes AccessRequestGridTitleRow element of Procedure
        /// </summary>
        public virtual void InitializeAccessRequestGridTitleRowElement() {
            // The title row has one cell, which spans the full width and holds the heading label.
            if ((_trAccessRequestGridTitleRow == null)) {
                MVCViewTableRow ret_ = new MVCViewTableRow(null);
                ret_.Controller = this;
                ret_.@Id = "trAccessRequestGridTitleRow";
                ret_.@ParentElement = _tblAccessRequestTable;
                this._trAccessRequestGridTitleRow = ret_;
                // The cell collection is created here, before the cell is built, so the Add below
                // always has a collection.
                _trAccessRequestGridTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeAccessRequestGridTitleRowCell1Element();
                this._trAccessRequestGridTitleRow.Cells.Add(_trAccessRequestGridTitleRowTdCell1);
                this.AddViewElementInstance("AccessRequestGridTitleRow", _trAccessRequestGridTitleRow);
            }
        }

        /// <summary>
        /// Initializes AccessRequestGridTitleRowCell1 element of Procedure
        /// </summary>
        public virtual void InitializeAccessRequestGridTitleRowCell1Element() {
            if ((_trAccessRequestGridTitleRowTdCell1 == null)) {
                MVCViewTableCell ret_ = new MVCViewTableCell(null);
                ret_.Controller = this;
                ret_.@Id = "trAccessRequestGridTitleRow_tdCell1";
                ret_.@CssClass = "Label";
                ret_.@ParentElement = _trAccessRequestGridTitleRow;
                // Spans three columns so the title runs across the whole nested table. The span is
                // set again after the label is added, with the same value.
                ret_.@ColumnSpan = new IntValueWrapper(3);
                this._trAccessRequestGridTitleRowTdCell1 = ret_;
                _trAccessRequestGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAccessRequestGridTitleLabelElement();
                this._trAccessRequestGridTitleRowTdCell1.ChildElements.Add(_lblAccessRequestGridTitleLabel);
                this._trAccessRequestGridTitleRowTdCell1.ColumnSpan = new IntValueWrapper(3);
                this.AddViewElementInstance("AccessRequestGridTitleRowCell1", _trAccessRequestGridTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes AccessRequestGridTitleLabel element of Procedure
        /// </summary>
        public virtual void InitializeAccessRequestGridTitleLabelElement() {
            if ((_lblAccessRequestGridTitleLabel == null)) {
                // The heading text is shared by HelpText, Title and Text, the same pattern as the
                // PCI code label.
                StringValueWrapper textExpression26849 = new StringValueWrapper("SIIF Authorization Request Goods and / or Services");
                MVCViewLabel ret_ = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAccessRequestGridTitleLabel");
                ret_.Controller = this;
                ret_.@Id = "lblAccessRequestGridTitleLabel";
                ret_.@ParentElement = _trAccessRequestGridTitleRowTdCell1;
                ret_.@HelpText = textExpression26849;
                ret_.@Title = textExpression26849;
                ret_.@Text = textExpression26849;
                this._lblAccessRequestGridTitleLabel = ret_;
                // Handled the same way as for the PCI code label: format values, with missing ones
                // as empty strings, go to data-sentencevalues as JSON.
                if (((_lblAccessRequestGridTitleLabel.Text as StringFormatValueWrapper) != null)) {
                    List<Object> textParameterValues = new List<Object>();
                    StringFormatValueWrapper sfw = (_lblAccessRequestGridTitleLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> wrappedValue in sfw.Values) {
                        textParameterValues.Add(new {
                            TranslationId = string.Empty,
                            Value = ((wrappedValue.HasValue? wrappedValue.Value : string.Empty))});
                    }
                    _lblAccessRequestGridTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(textParameterValues);
                }
                // AddAttributes is a dictionary separate from Attributes, keyed by value wrappers.
                // Here it adds an inline float:left style to the heading label alone.
                _lblAccessRequestGridTitleLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
                this.AddViewElementInstance("AccessRequestGridTitleLabel", _lblAccessRequestGridTitleLabel);
            }
        }
    }
}
