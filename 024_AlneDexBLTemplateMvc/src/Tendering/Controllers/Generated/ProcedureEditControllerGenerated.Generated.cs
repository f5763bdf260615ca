/*
 * Builds, on demand, part of a procedure edit page's header table as a tree of view elements: a
 * state label span, two table rows with their cells, and a label and a Yes/No radio group bound to
 * the request's IsPublic node. Each Initialize method works the same way: if its backing field is
 * still null, it creates the element, sets Controller and Id, links it to the parent element's
 * field, stores it, adds any children, and registers it with AddViewElementInstance under a name.
 * A row stores itself before it creates its cells, and a cell stores itself before it creates its
 * child, so each child finds its parent already set. Values and visibility are bound to nodes of
 * Model.CurrentRequest, mostly through lambdas that read the model each time they run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Authorization;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Documents;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Factories;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.HtmlResults;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    #line 3 "ProcedureEditController.cs"
    public abstract partial class ProcedureEditControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel> {
        
        
        /// <summary>
        /// Creates the span that shows the request's StateLabel node inside the second cell of
        /// header row 4, and gives that node an identifier that points back to the span. The null
        /// check on the backing field makes the method run once: later calls leave the existing
        /// span and its registration unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        public virtual void InitializeStateLabelElement() {
            if ((this._spnStateLabel == null)) {
                // component is the same object as this; the new span is stored through it once its
                // basic properties are set.
                ProcedureEditControllerGenerated component = this;
                
                #line 75 "ProcedureEditController.cs"
                MVCViewSpan temp = new MVCViewSpan(null);
                
                #line 75 "ProcedureEditController.cs"
                temp.Controller = this;
                
                #line 75 "ProcedureEditController.cs"
                temp.Id = "spnStateLabel";
                MVCViewSpan local = temp;
                
                #line 75 "ProcedureEditController.cs"
                // The local is always null at this point, so the lambda is always assigned; it
                // reads StateLabel from the model on every call, not once here.
                Func<INode> getNodeFunc = null;
                if ((getNodeFunc == null)) {
                    getNodeFunc = ( () => this.Model.CurrentRequest.Value.StateLabel);
                }
                
                #line 75 "ProcedureEditController.cs"
                local.ValueNode = getNodeFunc;
                
                #line 75 "ProcedureEditController.cs"
                // The parent is whatever _tblHeaderTableTrRow4TdCell2 holds when this runs, so it
                // stays null if that cell has not been created yet.
                temp.ParentElement = this._tblHeaderTableTrRow4TdCell2;
                // The span is stored before Text and the attributes are set, so the lines below
                // reach it through the field.
                component._spnStateLabel = temp;
                
                #line 75 "ProcedureEditController.cs"
                // Text is the StateLabel node only when a request is present and the node has a
                // value. Otherwise it is null, for example when CurrentRequest has a value but
                // StateLabel.HasValue is false, and then the type test below fails and no
                // attribute is written.
                this._spnStateLabel.Text = ((this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.StateLabel.HasValue) ? this.Model.CurrentRequest.Value.StateLabel : null);
                // When Text is a StringFormatValueWrapper, each of its values becomes an entry
                // with an empty name and its value, using an empty string where a value is
                // missing. Two values "A" and one missing give two entries, the second with an
                // empty value. The list is serialized into the data-sentencevalues attribute.
                if ((this._spnStateLabel.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper wrapper = ( this._spnStateLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in wrapper.Values) {
                        list.Add(new { 
                            name = string.Empty, 
                            value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    this._spnStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }

                
                #line 75 "ProcedureEditController.cs"
                // The node gets a NodeId only when a request is present and its StateLabel node is
                // non-null and enabled; a disabled or missing node is left untouched. The
                // identifier carries the span's Id so the node can be matched to this element.
                if ((this.Model.CurrentRequest.HasValue && (!(this.Model.CurrentRequest.Value.StateLabel == null) && this.Model.CurrentRequest.Value.StateLabel.IsEnabled))) {
                    
                    #line 75 "ProcedureEditController.cs"
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.StateLabel);
                    
                    #line 75 "ProcedureEditController.cs"
                    nodeId.Name = "spnStateLabel";
                    
                    #line 75 "ProcedureEditController.cs"
                    this.Model.CurrentRequest.Value.StateLabel.NodeId = nodeId;
                }

                
                #line 75 "ProcedureEditController.cs"
                // The span is registered as "StateLabel", not under its Id "spnStateLabel", so a
                // lookup must use this name.
                this.AddViewElementInstance("StateLabel", this._spnStateLabel);
                
                #line 75 "ProcedureEditController.cs"
            }
            
            #line 75 "ProcedureEditController.cs"
        }
        
        /// <summary>
        /// Creates the third, "Validation" styled cell of header row 4 with no child elements and
        /// links it to whatever _tblHeaderTableTrRow4 holds at that moment. It runs only while the
        /// backing field is null.
        /// </summary>
        public virtual void InitializeHeaderTableRow4Cell3Element() {
            
            #line 111 "ProcedureEditController.cs"
            if ((this._tblHeaderTableTrRow4TdCell3 == null)) {
                
                #line 111 "ProcedureEditController.cs"
                ProcedureEditControllerGenerated component = this;
                
                #line 111 "ProcedureEditController.cs"
                MVCViewTableCell viewTableCell = new MVCViewTableCell(null);
                
                #line 111 "ProcedureEditController.cs"
                viewTableCell.Controller = this;
                
                #line 111 "ProcedureEditController.cs"
                viewTableCell.Id = "tblHeaderTable_trRow4_tdCell3";
                
                #line 111 "ProcedureEditController.cs"
                // The three cells of a header row are told apart by CssClass: Label, Field and
                // Validation.
                viewTableCell.CssClass = "Validation";
                
                #line 111 "ProcedureEditController.cs"
                viewTableCell.ParentElement = this._tblHeaderTableTrRow4;
                component._tblHeaderTableTrRow4TdCell3 = viewTableCell;
                
                #line 111 "ProcedureEditController.cs"
                this.AddViewElementInstance("HeaderTableRow4Cell3", this._tblHeaderTableTrRow4TdCell3);
                
                #line 111 "ProcedureEditController.cs"
            }
            
            #line 111 "ProcedureEditController.cs"
        }
        
        /// <summary>
        /// Creates header row 8 and its three cells, in the order label, field, validation. The
        /// row's visibility follows the IsPublic node of the current request.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        public virtual void InitializeHeaderTableRow8Element() {
            if ((this._tblHeaderTableTrRow8 == null)) {
                ProcedureEditControllerGenerated component = this;
                
                #line 133 "ProcedureEditController.cs"
                MVCViewTableRow temp = new MVCViewTableRow(null);
                
                #line 133 "ProcedureEditController.cs"
                temp.Controller = this;
                
                #line 133 "ProcedureEditController.cs"
                temp.Id = "tblHeaderTable_trRow8";
                MVCViewTableRow local = temp;
                
                #line 133 "ProcedureEditController.cs"
                // The null check always passes, so the lambda is always set. Through
                // DelegateValueWrapper the row's IsVisible is read from IsPublic.IsVisible each
                // time it is asked, so the row shows or hides as that node changes after this
                // method has run.
                Func<Nullable<Boolean>> boolFunc = null;
                if ((boolFunc == null)) {
                    boolFunc = ( () => this.Model.CurrentRequest.Value.IsPublic.IsVisible);
                }
                
                #line 133 "ProcedureEditController.cs"
                local.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(boolFunc);
                
                #line 133 "ProcedureEditController.cs"
                // The row's parent is the _tblHeaderTable field as it is now, which may still be
                // null if the table has not been created.
                temp.ParentElement = this._tblHeaderTable;
                // The row is stored here, before any cell is created, because each cell
                // initializer reads _tblHeaderTableTrRow8 as its ParentElement; doing this after
                // the cell calls would give the cells a null parent.
                component._tblHeaderTableTrRow8 = temp;
                
                #line 133 "ProcedureEditController.cs"
                // Set only on the first call because of the guard above, so cells are never added
                // twice to the row.
                this._tblHeaderTableTrRow8.Cells = new MVCViewTableCellCollection();
                
                #line 133 "ProcedureEditController.cs"
                // Each initializer fills its backing field, and the Add that follows puts that
                // field into Cells. The order of these pairs is the order of the cells in the row.
                this.InitializeHeaderTableRow8Cell1Element();
                
                #line 133 "ProcedureEditController.cs"
                this._tblHeaderTableTrRow8.Cells.Add(this._tblHeaderTableTrRow8TdCell1);
                
                #line 133 "ProcedureEditController.cs"
                this.InitializeHeaderTableRow8Cell2Element();
                
                #line 133 "ProcedureEditController.cs"
                this._tblHeaderTableTrRow8.Cells.Add(this._tblHeaderTableTrRow8TdCell2);
                
                #line 133 "ProcedureEditController.cs"
                this.InitializeHeaderTableRow8Cell3Element();
                
                #line 133 "ProcedureEditController.cs"
                this._tblHeaderTableTrRow8.Cells.Add(this._tblHeaderTableTrRow8TdCell3);
                
                #line 133 "ProcedureEditController.cs"
                this.AddViewElementInstance("HeaderTableRow8", this._tblHeaderTableTrRow8);
                
                #line 133 "ProcedureEditController.cs"
            }
            
            #line 133 "ProcedureEditController.cs"
        }
        
        /// <summary>
        /// Creates the "Label" cell of row 8 and puts the IsPublic label in it. It stores itself
        /// before creating the label so the label finds its parent already set.
        /// </summary>
        public virtual void InitializeHeaderTableRow8Cell1Element() {
            if ((this._tblHeaderTableTrRow8TdCell1 == null)) {
                ProcedureEditControllerGenerated component = this;
                
                #line 149 "ProcedureEditController.cs"
                MVCViewTableCell viewTableCell = new MVCViewTableCell(null);
                
                #line 149 "ProcedureEditController.cs"
                viewTableCell.Controller = this;
                
                #line 149 "ProcedureEditController.cs"
                viewTableCell.Id = "tblHeaderTable_trRow8_tdCell1";
                
                #line 149 "ProcedureEditController.cs"
                viewTableCell.CssClass = "Label";
                
                #line 149 "ProcedureEditController.cs"
                viewTableCell.ParentElement = this._tblHeaderTableTrRow8;
                component._tblHeaderTableTrRow8TdCell1 = viewTableCell;
                
                #line 149 "ProcedureEditController.cs"
                // Created inside the guard, so the label is added to this collection only once.
                this._tblHeaderTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #line 149 "ProcedureEditController.cs"
                this.InitializeIsPublicRequestLabelElement();
                
                #line 149 "ProcedureEditController.cs"
                // If the label was already created by an earlier direct call, its initializer
                // returns early and the existing label is added here.
                this._tblHeaderTableTrRow8TdCell1.ChildElements.Add(this._lblIsPublicRequestLabel);
                
                #line 149 "ProcedureEditController.cs"
                this.AddViewElementInstance("HeaderTableRow8Cell1", this._tblHeaderTableTrRow8TdCell1);
                
                #line 149 "ProcedureEditController.cs"
            }
            
            #line 149 "ProcedureEditController.cs"
        }
        
        /// <summary>
        /// Creates the IsPublic label with the fixed English text "Is Public". The same text is
        /// used for the help text, the title and the shown text, and the label is registered as
        /// "IsPublicRequestLabel".
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        public virtual void InitializeIsPublicRequestLabelElement() {
            if ((this._lblIsPublicRequestLabel == null)) {
                // A single wrapper instance is shared by HelpText, Title and Text, so changing its
                // value would change all three.
                StringValueWrapper helpTextWrapper = new StringValueWrapper("Is Public");
                ProcedureEditControllerGenerated component = this;
                
                #line 168 "ProcedureEditController.cs"
                // Unlike the table cells and rows, the label is built with a dotted key string
                // rather than null.
                MVCViewLabel viewLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblIsPublicRequestLabel");
                
                #line 168 "ProcedureEditController.cs"
                viewLabel.Controller = this;
                
                #line 168 "ProcedureEditController.cs"
                viewLabel.Id = "lblIsPublicRequestLabel";
                
                #line 168 "ProcedureEditController.cs"
                viewLabel.ParentElement = this._tblHeaderTableTrRow8TdCell1;
                
                #line 168 "ProcedureEditController.cs"
                viewLabel.HelpText = helpTextWrapper;
                
                #line 168 "ProcedureEditController.cs"
                viewLabel.Title = helpTextWrapper;
                
                #line 168 "ProcedureEditController.cs"
                viewLabel.Text = helpTextWrapper;
                component._lblIsPublicRequestLabel = viewLabel;
                
                #line 168 "ProcedureEditController.cs"
                // The same values-to-attribute step as for the state span: data-sentencevalues is
                // written only when Text is a StringFormatValueWrapper.
                if ((this._lblIsPublicRequestLabel.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper wrapper = ( this._lblIsPublicRequestLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in wrapper.Values) {
                        list.Add(new { 
                            name = string.Empty, 
                            value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    this._lblIsPublicRequestLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }

                
                #line 168 "ProcedureEditController.cs"
                // Registered as "IsPublicRequestLabel" while its Id is "lblIsPublicRequestLabel".
                this.AddViewElementInstance("IsPublicRequestLabel", this._lblIsPublicRequestLabel);
                
                #line 168 "ProcedureEditController.cs"
            }
            
            #line 168 "ProcedureEditController.cs"
        }
        
        /// <summary>
        /// Creates the "Field" cell of row 8 and puts the IsPublic radio group in it. The cell is
        /// stored before the group is created so the group gets it as its parent.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        public virtual void InitializeHeaderTableRow8Cell2Element() {
            if ((this._tblHeaderTableTrRow8TdCell2 == null)) {
                ProcedureEditControllerGenerated component = this;
                
                #line 195 "ProcedureEditController.cs"
                MVCViewTableCell viewTableCell = new MVCViewTableCell(null);
                
                #line 195 "ProcedureEditController.cs"
                viewTableCell.Controller = this;
                
                #line 195 "ProcedureEditController.cs"
                viewTableCell.Id = "tblHeaderTable_trRow8_tdCell2";
                
                #line 195 "ProcedureEditController.cs"
                viewTableCell.CssClass = "Field";
                
                #line 195 "ProcedureEditController.cs"
                viewTableCell.ParentElement = this._tblHeaderTableTrRow8;
                component._tblHeaderTableTrRow8TdCell2 = viewTableCell;
                
                #line 195 "ProcedureEditController.cs"
                this._tblHeaderTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                #line 195 "ProcedureEditController.cs"
                this.InitializeIsPublicFieldElement();
                
                #line 195 "ProcedureEditController.cs"
                // Adds whatever _rdbgIsPublicField holds after the call, including a group made by
                // an earlier call.
                this._tblHeaderTableTrRow8TdCell2.ChildElements.Add(this._rdbgIsPublicField);
                
                #line 195 "ProcedureEditController.cs"
                this.AddViewElementInstance("HeaderTableRow8Cell2", this._tblHeaderTableTrRow8TdCell2);
                
                #line 195 "ProcedureEditController.cs"
            }
            
            #line 195 "ProcedureEditController.cs"
        }
        
        /// <summary>
        /// Creates the Yes/No radio group for the request's IsPublic node, puts it in the field
        /// cell of row 8, and registers it as "IsPublicField". It runs only while the backing field
        /// is null.
        /// </summary>
        public virtual void InitializeIsPublicFieldElement() {
            
            #line 221 "ProcedureEditController.cs"
            if ((this._rdbgIsPublicField == null)) {
                
                #line 221 "ProcedureEditController.cs"
                StringValueWrapper helpTextWrapper = new StringValueWrapper("");
                
                #line 221 "ProcedureEditController.cs"
                ProcedureEditControllerGenerated component = this;
                
                #line 221 "ProcedureEditController.cs"
                MVCViewRadioButtonGroup temp = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgIsPublicFieldFalseText");
                
                #line 221 "ProcedureEditController.cs"
                temp.Controller = this;
                
                #line 221 "ProcedureEditController.cs"
                temp.Id = "rdbgIsPublicField";
                
                #line 221 "ProcedureEditController.cs"
                // Id and Name are both "rdbgIsPublicField", and the same string names the node
                // identifier below.
                temp.Name = "rdbgIsPublicField";
                MVCViewRadioButtonGroup local = temp;
                
                #line 221 "ProcedureEditController.cs"
                // The null check always passes; the lambda gives the group the IsPublic node each
                // time it reads its value.
                Func<INode> getNodeFunc = null;
                if ((getNodeFunc == null)) {
                    getNodeFunc = ( () => this.Model.CurrentRequest.Value.IsPublic);
                }
                
                #line 221 "ProcedureEditController.cs"
                local.ValueNode = getNodeFunc;
                
                #line 221 "ProcedureEditController.cs"
                temp.ParentElement = this._tblHeaderTableTrRow8TdCell2;
                
                #line 221 "ProcedureEditController.cs"
                // The help text and the title share one wrapper, and no Text is set on the group.
                temp.HelpText = helpTextWrapper;
                
                #line 221 "ProcedureEditController.cs"
                temp.Title = helpTextWrapper;
                component._rdbgIsPublicField = temp;
                
                #line 221 "ProcedureEditController.cs"
                // The item creator receives the IsPublic node object present at this moment, read
                // directly rather than through a lambda. It also receives the labels "Yes" and
                // "No" and a key string for each, in the order true first and false second.
                this._rdbgIsPublicField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgIsPublicField, this.Model.CurrentRequest.Value.IsPublic, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgIsPublicFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgIsPublicFieldFalseText");
                
                #line 221 "ProcedureEditController.cs"
                // IsPublic gets a NodeId pointing to the group only when a request is present and
                // the node is non-null and enabled, the same rule as for StateLabel.
                if ((this.Model.CurrentRequest.HasValue && (!(this.Model.CurrentRequest.Value.IsPublic == null) && this.Model.CurrentRequest.Value.IsPublic.IsEnabled))) {
                    
                    #line 221 "ProcedureEditController.cs"
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.IsPublic);
                    
                    #line 221 "ProcedureEditController.cs"
                    nodeId.Name = "rdbgIsPublicField";
                    
                    #line 221 "ProcedureEditController.cs"
                    this.Model.CurrentRequest.Value.IsPublic.NodeId = nodeId;
                }

                
                #line 221 "ProcedureEditController.cs"
                this.AddViewElementInstance("IsPublicField", this._rdbgIsPublicField);
                
                #line 221 "ProcedureEditController.cs"
            }
            
            #line 221 "ProcedureEditController.cs"
        }
        
        /// <summary>
        /// Creates the empty "Validation" cell that ends row 8. It links to the row through
        /// _tblHeaderTableTrRow8, which InitializeHeaderTableRow8Element sets before calling this.
        /// </summary>
        public virtual void InitializeHeaderTableRow8Cell3Element() {
            
            #line 236 "ProcedureEditController.cs"
            // As with every initializer here, a second call finds the field set and does nothing,
            // so no element is registered twice.
            if ((this._tblHeaderTableTrRow8TdCell3 == null)) {
                
                #line 236 "ProcedureEditController.cs"
                ProcedureEditControllerGenerated component = this;
                
                #line 236 "ProcedureEditController.cs"
                MVCViewTableCell viewTableCell = new MVCViewTableCell(null);
                
                #line 236 "ProcedureEditController.cs"
                viewTableCell.Controller = this;
                
                #line 236 "ProcedureEditController.cs"
                viewTableCell.Id = "tblHeaderTable_trRow8_tdCell3";
                
                #line 236 "ProcedureEditController.cs"
                viewTableCell.CssClass = "Validation";
                
                #line 236 "ProcedureEditController.cs"
                viewTableCell.ParentElement = this._tblHeaderTableTrRow8;
                component._tblHeaderTableTrRow8TdCell3 = viewTableCell;
                
                #line 236 "ProcedureEditController.cs"
                this.AddViewElementInstance("HeaderTableRow8Cell3", this._tblHeaderTableTrRow8TdCell3);
                
                #line 236 "ProcedureEditController.cs"
            }
            
            #line 236 "ProcedureEditController.cs"
        }
        
        /// <summary>
        /// Creates header row 9 with its three cells, in the same way as row 8. Its visibility
        /// follows the ShowAwardDetailsOnPublicSearch node instead of IsPublic.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        public virtual void InitializeHeaderTableRow9Element() {
            if ((this._tblHeaderTableTrRow9 == null)) {
                ProcedureEditControllerGenerated component = this;
                
                #line 258 "ProcedureEditController.cs"
                MVCViewTableRow temp = new MVCViewTableRow(null);
                
                #line 258 "ProcedureEditController.cs"
                temp.Controller = this;
                
                #line 258 "ProcedureEditController.cs"
                temp.Id = "tblHeaderTable_trRow9";
                MVCViewTableRow local = temp;
                
                #line 258 "ProcedureEditController.cs"
                // The lambda reads ShowAwardDetailsOnPublicSearch.IsVisible from the current model
                // each time visibility is checked, so changes to that node made after this point
                // still take effect.
                Func<Nullable<Boolean>> boolFunc = null;
                if ((boolFunc == null)) {
                    boolFunc = ( () => this.Model.CurrentRequest.Value.ShowAwardDetailsOnPublicSearch.IsVisible);
                }
                
                #line 258 "ProcedureEditController.cs"
                local.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(boolFunc);
                
                #line 258 "ProcedureEditController.cs"
                temp.ParentElement = this._tblHeaderTable;
                // Stored before the cell initializers below run, because they read
                // _tblHeaderTableTrRow9 as their parent.
                component._tblHeaderTableTrRow9 = temp;
                
                #line 258 "ProcedureEditController.cs"
                // The cells are added in the order label, field, validation, each right after its
                // initializer has set its backing field.
                this._tblHeaderTableTrRow9.Cells = new MVCViewTableCellCollection();
                
                #line 258 "ProcedureEditController.cs"
                this.InitializeHeaderTableRow9Cell1Element();
                
                #line 258 "ProcedureEditController.cs"
                this._tblHeaderTableTrRow9.Cells.Add(this._tblHeaderTableTrRow9TdCell1);
                
                #line 258 "ProcedureEditController.cs"
                this.InitializeHeaderTableRow9Cell2Element();
                
                #line 258 "ProcedureEditController.cs"
                this._tblHeaderTableTrRow9.Cells.Add(this._tblHeaderTableTrRow9TdCell2);
                
                #line 258 "ProcedureEditController.cs"
                this.InitializeHeaderTableRow9Cell3Element();
                
                #line 258 "ProcedureEditController.cs"
                this._tblHeaderTableTrRow9.Cells.Add(this._tblHeaderTableTrRow9TdCell3);
                
                #line 258 "ProcedureEditController.cs"
                // Registered as "HeaderTableRow9" only after its cells are in place, so the
                // registered row already holds all three.
                this.AddViewElementInstance("HeaderTableRow9", this._tblHeaderTableTrRow9);
                
                #line 258 "ProcedureEditController.cs"
            }
            
            #line 258 "ProcedureEditController.cs"
        }
    }
}
