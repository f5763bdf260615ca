/*
 * Lazily builds part of the view-element tree for the procedure edit form: a validation cell, a
 * row holding a label cell and a field cell, a yes/no radio button group bound to the request's
 * HasDocumentsTypeClass node, and a help-text span. Every Initialize method follows one pattern.
 * If its backing field is null, it creates the element, sets Controller, Id and ParentElement,
 * stores it in the field, builds and adds its children, and registers it by name with
 * AddViewElementInstance. A parent is read from its field when the child is created, so parents
 * must be initialized before their children. Visibility and value bindings are delegates, so they
 * read the Model when evaluated rather than at build time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    
    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
        
        /// <summary>
        /// Read by InitializeDocumentsTypeClassRowElement as the parent of the class row, so it
        /// must be set before that method runs, or the row gets a null parent.
        /// </summary>
        protected MVCViewTable _fdsDocumentsTypeTblDocumentsTypeTable;
        
        /// <summary>
        /// Parent of the validation cell built in
        /// InitializeDocumentsTypeDocumentsTypeTableRow1Cell3Element.
        /// </summary>
        protected MVCViewTableRow _fdsDocumentsTypeTblDocumentsTypeTableTrRow1;
        
        /// <summary>
        /// Parent of the help-text span built in InitializeDocumentTypeClassHelpTextSpanElement.
        /// </summary>
        protected MVCViewTableCell _fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell2;
        
        /// <summary>
        /// Parent of the radio button group; it is read when the group is created.
        /// </summary>
        protected MVCViewDiv _divHasDocumentsTypeClassRBDiv;
        
        /// <summary>
        /// Null until InitializeHasDocumentsTypeClassP2GenElement fills it; after that the null
        /// check makes further calls do nothing.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgHasDocumentsTypeClassP2Gen;
        
        protected MVCViewSpan _spnDocumentTypeClassHelpTextSpan;
        
        protected MVCViewTableCell _fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell3;
        
        /// <summary>
        /// Label cell of the class row; it is the parent of the label in _lblDocumentsTypeClassGen.
        /// </summary>
        protected MVCViewTableCell _trDocumentsTypeClassRowTdCell1;
        
        protected MVCViewLabel _lblDocumentsTypeClassGen;

        /// <summary>
        /// Creates the "Validation" cell of row 1 once; later calls find the field set and return
        /// without changes.
        /// </summary>
        public virtual void InitializeDocumentsTypeDocumentsTypeTableRow1Cell3Element() {
            if ((this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell3 == null)) {
                // @this and this refer to the same instance, so assigning through either sets the
                // same field.
                ProcedureEditControllerGenerated @this = this;
                MVCViewTableCell documentsTypeDocumentsTypeTableRow1Cell3 = new MVCViewTableCell(null);
                documentsTypeDocumentsTypeTableRow1Cell3.Controller = this;
                documentsTypeDocumentsTypeTableRow1Cell3.Id = "fdsDocumentsType_tblDocumentsTypeTable_trRow1_tdCell3";
                documentsTypeDocumentsTypeTableRow1Cell3.CssClass = "Validation";
                documentsTypeDocumentsTypeTableRow1Cell3.ParentElement = this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1;
                @this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell3 = documentsTypeDocumentsTypeTableRow1Cell3;
                // Because this is inside the null check, the cell is registered under its name
                // only once per controller instance.
                this.AddViewElementInstance("DocumentsTypeDocumentsTypeTableRow1Cell3", this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the class row and its three cells, and sets visibility from the request's
        /// HasDocumentsTypeClass value.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassRowElement() {
            if ((this._trDocumentsTypeClassRow == null)) {
                ProcedureEditControllerGenerated @this = this;
                MVCViewTableRow documentsTypeClassRow = new MVCViewTableRow(null);
                documentsTypeClassRow.Controller = this;
                documentsTypeClassRow.Id = "trDocumentsTypeClassRow";
                // Evaluated each time visibility is read: the row shows only when
                // HasDocumentsTypeClass has a value equal to true; null or false hides it, for
                // example after "No" is chosen in the radio group.
                documentsTypeClassRow.IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.CurrentRequest.Value.HasDocumentsTypeClass.HasValue && object.Equals(Model.CurrentRequest.Value.HasDocumentsTypeClass.Value, true))));
                documentsTypeClassRow.ParentElement = this._fdsDocumentsTypeTblDocumentsTypeTable;
                @this._trDocumentsTypeClassRow = documentsTypeClassRow;
                // The row is stored in its field before the cells are built, because each cell
                // method reads _trDocumentsTypeClassRow as its ParentElement.
                this._trDocumentsTypeClassRow.Cells = new MVCViewTableCellCollection();
                this.InitializeDocumentsTypeClassRowCell1Element();
                // Cells are added in the order 1, 2, 3, which is the order they are held in the
                // Cells collection.
                this._trDocumentsTypeClassRow.Cells.Add(this._trDocumentsTypeClassRowTdCell1);
                this.InitializeDocumentsTypeClassRowCell2Element();
                this._trDocumentsTypeClassRow.Cells.Add(this._trDocumentsTypeClassRowTdCell2);
                this.InitializeDocumentsTypeClassRowCell3Element();
                this._trDocumentsTypeClassRow.Cells.Add(this._trDocumentsTypeClassRowTdCell3);
                this.AddViewElementInstance("DocumentsTypeClassRow", this._trDocumentsTypeClassRow);
            }
        }
        
        /// <summary>
        /// Builds the "Label" cell and places the label inside it.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassRowCell1Element() {
            if ((this._trDocumentsTypeClassRowTdCell1 == null)) {
                ProcedureEditControllerGenerated @this = this;
                MVCViewTableCell documentsTypeClassRowCell1 = new MVCViewTableCell(null);
                documentsTypeClassRowCell1.Controller = this;
                documentsTypeClassRowCell1.Id = "trDocumentsTypeClassRow_tdCell1";
                documentsTypeClassRowCell1.CssClass = "Label";
                documentsTypeClassRowCell1.ParentElement = this._trDocumentsTypeClassRow;
                @this._trDocumentsTypeClassRowTdCell1 = documentsTypeClassRowCell1;
                // The child collection must exist before the label is added to it.
                this._trDocumentsTypeClassRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDocumentsTypeClassGenElement();
                this._trDocumentsTypeClassRowTdCell1.ChildElements.Add(this._lblDocumentsTypeClassGen);
                this.AddViewElementInstance("DocumentsTypeClassRowCell1", this._trDocumentsTypeClassRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the label; Text, Title and HelpText share one wrapper whose default text is
        /// "Documents Type Class".
        /// </summary>
        public virtual void InitializeDocumentsTypeClassGenElement() {
            if ((this._lblDocumentsTypeClassGen == null)) {
                StringValueWrapper documentsTypeClassGenHelpText = new StringValueWrapper("Documents Type Class");
                ProcedureEditControllerGenerated @this = this;
                MVCViewLabel documentsTypeClassGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDocumentsTypeClassGen");
                documentsTypeClassGen.Controller = this;
                documentsTypeClassGen.Id = "lblDocumentsTypeClassGen";
                documentsTypeClassGen.ParentElement = this._trDocumentsTypeClassRowTdCell1;
                documentsTypeClassGen.HelpText = documentsTypeClassGenHelpText;
                documentsTypeClassGen.Title = documentsTypeClassGenHelpText;
                documentsTypeClassGen.Text= documentsTypeClassGenHelpText;
                @this._lblDocumentsTypeClassGen = documentsTypeClassGen;
                // When the text is a format wrapper, each of its values is written as a Key/Value
                // object with an empty Key; unset values become empty strings, so values "A" and
                // unset give [{Key:"",Value:"A"},{Key:"",Value:""}].
                if ((this._lblDocumentsTypeClassGen.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._lblDocumentsTypeClassGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatWrapper.Values) {
                        sentenceValues.Add(new {
                                    Key = string.Empty,
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The list is serialized into the data-sentencevalues attribute of the
                    // rendered element.
                    this._lblDocumentsTypeClassGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("DocumentsTypeClassGen", this._lblDocumentsTypeClassGen);
            }
        }
        
        /// <summary>
        /// Builds the "Field" cell: the selection div first, then the span, in that child order.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassRowCell2Element() {
            if ((this._trDocumentsTypeClassRowTdCell2 == null)) {
                ProcedureEditControllerGenerated @this = this;
                MVCViewTableCell documentsTypeClassRowCell2 = new MVCViewTableCell(null);
                documentsTypeClassRowCell2.Controller = this;
                documentsTypeClassRowCell2.Id = "trDocumentsTypeClassRow_tdCell2";
                documentsTypeClassRowCell2.CssClass = "Field";
                documentsTypeClassRowCell2.ParentElement = this._trDocumentsTypeClassRow;
                @this._trDocumentsTypeClassRowTdCell2 = documentsTypeClassRowCell2;
                this._trDocumentsTypeClassRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDocumentsTypeClassSelDivElement();
                this._trDocumentsTypeClassRowTdCell2.ChildElements.Add(this._divDocumentsTypeClassSelDiv);
                this.InitializeDocumentsTypeClassSpanElement();
                this._trDocumentsTypeClassRowTdCell2.ChildElements.Add(this._spnDocumentsTypeClassSpan);
                this.AddViewElementInstance("DocumentsTypeClassRowCell2", this._trDocumentsTypeClassRowTdCell2);
            }
        }
        
        /// <summary>
        /// Builds the div that wraps the class selector and is shown only while the request can
        /// still be edited.
        /// </summary>
        public virtual void InitializeDocumentsTypeClassSelDivElement() {
            if ((this._divDocumentsTypeClassSelDiv == null)) {
                ProcedureEditControllerGenerated @this = this;
                MVCViewDiv documentsTypeClassSelDiv = new MVCViewDiv(null);
                documentsTypeClassSelDiv.Controller = this;
                documentsTypeClassSelDiv.Id = "divDocumentsTypeClassSelDiv";
                // Visible only if CurrentRequest is not null, BaseState equals EditableDraft and
                // RequestSettingsEditable is true; && stops at the first false check, so a draft
                // with settings not editable stays hidden.
                documentsTypeClassSelDiv.IsVisible = new DelegateValueWrapper<bool?>(() => (((Model.CurrentRequest != null) 
                            && (((this.Model.CurrentRequest.Value.BaseState.HasValue && object.Equals(this.Model.CurrentRequest.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.EditableDraft))
                            && (this.Model.RequestSettingsEditable.Value.HasValue && object.Equals(this.Model.RequestSettingsEditable.Value.Value, true)))))));
                documentsTypeClassSelDiv.ParentElement = this._trDocumentsTypeClassRowTdCell2;
                @this._divDocumentsTypeClassSelDiv = documentsTypeClassSelDiv;
                this._divDocumentsTypeClassSelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The selector is created after the div is stored, so the div can be its parent.
                this.InitializeDocumentsTypeClassSelElement();
                this._divDocumentsTypeClassSelDiv.ChildElements.Add(this._selDocumentsTypeClassSel);
                this.AddViewElementInstance("DocumentsTypeClassSelDiv", this._divDocumentsTypeClassSelDiv);
            }
        }
        
        /// <summary>
        /// Builds the yes/no radio group that edits HasDocumentsTypeClass and posts back when
        /// clicked.
        /// </summary>
        public virtual void InitializeHasDocumentsTypeClassP2GenElement() {
            if ((this._rdbgHasDocumentsTypeClassP2Gen == null)) {
                // Empty help text, used for both HelpText and Title.
                StringValueWrapper rdbgHasDocumentsTypeClassP2GenHelpText = new StringValueWrapper("");
                ProcedureEditControllerGenerated @this = this;
                MVCViewRadioButtonGroup hasDocumentsTypeClassP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgHasDocumentsTypeClassP2GenFalseText");
                hasDocumentsTypeClassP2Gen.Controller = this;
                hasDocumentsTypeClassP2Gen.Id = "rdbgHasDocumentsTypeClassP2Gen";
                hasDocumentsTypeClassP2Gen.Name = "rdbgHasDocumentsTypeClassP2Gen";
                // ValueNode is a delegate, so the bound node is looked up from the Model each time
                // it is invoked.
                hasDocumentsTypeClassP2Gen.ValueNode = new Func<INode>(() => (this.Model.CurrentRequest.Value.HasDocumentsTypeClass));
                hasDocumentsTypeClassP2Gen.ParentElement = this._divHasDocumentsTypeClassRBDiv;
                hasDocumentsTypeClassP2Gen.HelpText = rdbgHasDocumentsTypeClassP2GenHelpText;
                hasDocumentsTypeClassP2Gen.Title = rdbgHasDocumentsTypeClassP2GenHelpText;
                @this._rdbgHasDocumentsTypeClassP2Gen = hasDocumentsTypeClassP2Gen;
                // A click sends an Ajax postback to the HasDocumentsTypeClassChanged action of
                // this area and controller; the form is blocked meanwhile, and with
                // BypassFormSubmit false the form is not bypassed.
                this._rdbgHasDocumentsTypeClassP2Gen.OnClick.Add(new MVCViewElementPostBackTrigger() {
                                AreaName = this.AreaName, 
                                ControllerName = this.ControllerName, 
                                BypassFormSubmit = false, 
                                ActionName = "HasDocumentsTypeClassChanged", 
                                UseAjax = true, 
                                BlockForm = true});
                // The item creator receives the HasDocumentsTypeClass node as read now, with
                // default texts "Yes" and "No" and one key for each of the true and false items.
                this._rdbgHasDocumentsTypeClassP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgHasDocumentsTypeClassP2Gen, this.Model.CurrentRequest.Value.HasDocumentsTypeClass, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgHasDocumentsTypeClassP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgHasDocumentsTypeClassP2GenFalseText");
                // The node gets an identifier only when the request has a value, the node is not
                // null and it is enabled; otherwise its NodeId is left as it was.
                if ((this.Model.CurrentRequest.HasValue 
                            && (!object.ReferenceEquals(this.Model.CurrentRequest.Value.HasDocumentsTypeClass, null) 
                            && this.Model.CurrentRequest.Value.HasDocumentsTypeClass.IsEnabled))) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.HasDocumentsTypeClass);
                    // The identifier uses the same name as the group's Name, which ties the node
                    // to this radio group.
                    nodeIdentifier.Name = "rdbgHasDocumentsTypeClassP2Gen";
                    this.Model.CurrentRequest.Value.HasDocumentsTypeClass.NodeId = nodeIdentifier;
                }
                // Passes the ProcedureEdit.HasDocumentsTypeClassChanged action key along with the
                // group to the inherited GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] {
                        "ProcedureEdit.HasDocumentsTypeClassChanged"}, this._rdbgHasDocumentsTypeClassP2Gen);
                this.AddViewElementInstance("HasDocumentsTypeClassP2Gen", this._rdbgHasDocumentsTypeClassP2Gen);
            }
        }
        
        /// <summary>
        /// Builds the help-text span inside cell 2 of row 1; Text, Title and HelpText share one
        /// default string.
        /// </summary>
        public virtual void InitializeDocumentTypeClassHelpTextSpanElement() {
            if ((this._spnDocumentTypeClassHelpTextSpan == null)) {
                StringValueWrapper documentTypeClassHelpTextSpanHelpText = new StringValueWrapper("Documents type adopted by the PRIRERIX under Law 2022 of 2020");
                ProcedureEditControllerGenerated @this = this;
                MVCViewSpan documentTypeClassHelpTextSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnDocumentTypeClassHelpTextSpan");
                documentTypeClassHelpTextSpan.Controller = this;
                documentTypeClassHelpTextSpan.Id = "spnDocumentTypeClassHelpTextSpan";
                documentTypeClassHelpTextSpan.CssClass = "DisplayInlineBlock";
                // Width is 80 percent of the containing element, with the DisplayInlineBlock class
                // applied.
                documentTypeClassHelpTextSpan.Width = new System.Web.UI.WebControls.Unit(80.0, System.Web.UI.WebControls.UnitType.Percentage);
                documentTypeClassHelpTextSpan.ParentElement = this._fdsDocumentsTypeTblDocumentsTypeTableTrRow1TdCell2;
                documentTypeClassHelpTextSpan.HelpText = documentTypeClassHelpTextSpanHelpText;
                documentTypeClassHelpTextSpan.Title = documentTypeClassHelpTextSpanHelpText;
                documentTypeClassHelpTextSpan.Text= documentTypeClassHelpTextSpanHelpText;
                @this._spnDocumentTypeClassHelpTextSpan = documentTypeClassHelpTextSpan;
                // Same format-value handling as for the label: each value becomes an entry with an
                // empty Key in data-sentencevalues.
                if ((this._spnDocumentTypeClassHelpTextSpan.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._spnDocumentTypeClassHelpTextSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatWrapper.Values) {
                        sentenceValues.Add(new {
                                    Key = string.Empty,
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    this._spnDocumentTypeClassHelpTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registered once, under the name DocumentTypeClassHelpTextSpan.
                this.AddViewElementInstance("DocumentTypeClassHelpTextSpan", this._spnDocumentTypeClassHelpTextSpan);
            }
        }
    }
}
