/*
 * Builds, on demand, part of a tree of view elements for the auction-details field set of the
 * procedure edit page: a text box bound to the request type, a validation cell, and a table row
 * holding a label and a radio button group for automatic extra time. Each Initialize method
 * creates its element only while the backing field is null, sets Controller, Id, CSS class and
 * ParentElement, and registers it with AddViewElementInstance under a key. A container method
 * first assigns its own field, then calls its children's initializers and adds the resulting
 * fields to ChildElements or Cells, so calling the table initializer builds the whole row subtree.
 * ParentElement takes whatever the parent field holds at call time, so parents must be initialized
 * before their children. Displayed values and visibility are read from Model.CurrentRequest and
 * Model.CurrentEAuctionRequest.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BusinessItemLibrary.Common;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Resources;
    
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel> {
        
        /// <summary>
        /// Root field set of this section; it becomes the ParentElement of the
        /// AllowAutomaticExtraTime table, so it must be assigned before
        /// InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerElement runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAuctionDetailsFieldSet;
        
        /// <summary>
        /// Row of the ProcedureType table; Cell3 takes it as ParentElement when Cell3 is
        /// initialized.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1;
        
        /// <summary>
        /// Second cell of the ProcedureType row; the request type text box takes it as
        /// ParentElement, so it should exist before InitializeProcedureType_FieldElement is called.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2;
        
        /// <summary>
        /// Text box showing the request type; created and registered once by
        /// InitializeProcedureType_FieldElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtProcedureType_Field;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3;
        
        /// <summary>
        /// Table wrapping the automatic extra time row; its child collection receives the row built
        /// by the row initializer.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllowAutomaticExtraTime_Label;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2;
        
        /// <summary>
        /// Radio button group for the automatic extra time choice;
        /// InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell2Element
        /// creates it and places it in Cell2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgAllowAutomaticExtraTime_Field;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell3;

        #region Methods

        /// <summary>
        /// These attributes only silence code analysis warnings about complexity and coupling; they
        /// have no effect at run time.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        public virtual void InitializeProcedureType_FieldElement() {
            // The null check makes the method idempotent: a second call keeps the first instance
            // and does not register it again, so the tree and the registry hold one object per
            // key.
            if ((this._txtProcedureType_Field == null))
            {
                // One empty wrapper serves as both HelpText and Title, so the field shows no
                // tooltip text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // BEGIN: init ProcedureType_Field
                this._txtProcedureType_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtProcedureType_Field");
                this._txtProcedureType_Field.Controller = this;
                this._txtProcedureType_Field.Id = "txtProcedureType_Field";
                this._txtProcedureType_Field.Name = "txtProcedureType_Field";
                // ValueNode is a delegate, so it reads Model at the moment it is invoked; if
                // Model.CurrentRequest changes later, ValueNode follows the new request type while
                // Value, assigned below, keeps the object read during initialization.
                this._txtProcedureType_Field.ValueNode = () =>
                {
                    // BEGIN: ValueNodePath
                    return Model.CurrentRequest.Value.RequestType;
                    // END: ValueNodePath
                };
                // CSS classes for the field, its width and its alignment, applied as written.
                this._txtProcedureType_Field.CssClass = "Field Width60 AlignLeft";
                // The parent is read from the Cell2 field now; if that cell has not been
                // initialized yet, the text box gets a null ParentElement.
                this._txtProcedureType_Field.ParentElement = this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2;
                this._txtProcedureType_Field.HelpText = helpText;
                this._txtProcedureType_Field.Title = helpText;
                this._txtProcedureType_Field.Value = Model.CurrentRequest.Value.RequestType;
                // A node identifier is attached only when the request has a value, its RequestType
                // is not null and that node is enabled; the trailing "&& true" adds no condition.
                // For example, a disabled RequestType keeps whatever NodeId it already had.
                if ((((Model.CurrentRequest.HasValue 
                            && (Model.CurrentRequest.Value.RequestType != null)) 
                            && Model.CurrentRequest.Value.RequestType.IsEnabled) 
                            && true))
                {
                    // The identifier wraps the RequestType node itself and carries the element
                    // name, linking the model node back to this text box.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
                    nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.RequestType);
                    // The name matches the text box's Id and Name, so the node and the element
                    // refer to the same form field.
                    nodeIdentifier.Name = "txtProcedureType_Field";
                    Model.CurrentRequest.Value.RequestType.NodeId = nodeIdentifier;
                }
                // Registration uses the key "ProcedureType_Field", which differs from the element
                // Id "txtProcedureType_Field"; lookups by key must use this form.
                AddViewElementInstance("ProcedureType_Field", this._txtProcedureType_Field);
                // END: init ProcedureType_Field
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        public virtual void InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell3Element() {
            // Third cell of the ProcedureType row, styled "Validation"; unlike the container cells
            // it gets no ChildElements collection here.
            if ((this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3 == null))
            {
                // BEGIN: init AuctionDetailsFieldSetProcedureType_ContainerRow1Cell3
                this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3.Controller = this;
                this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3.Id = "fdsAuctionDetailsFieldSet_tblProcedureType_Container_trRow1_tdCell3";
                this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3.CssClass = "Validation";
                // Parent is read from the row field at call time, so the ProcedureType row should
                // be initialized before this cell.
                this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3.ParentElement = this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1;
                AddViewElementInstance("AuctionDetailsFieldSetProcedureType_ContainerRow1Cell3", this._fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3);
                // END: init AuctionDetailsFieldSetProcedureType_ContainerRow1Cell3
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        public virtual void InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerElement() {
            // Creates the automatic extra time table once and hangs it under the root field set.
            if ((this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container == null))
            {
                // BEGIN: init AuctionDetailsFieldSetAllowAutomaticExtraTime_Container
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container.Controller = this;
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container.Id = "fdsAuctionDetailsFieldSet_tblAllowAutomaticExtraTime_Container";
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container.CssClass = "Form";
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container.ParentElement = this._fdsAuctionDetailsFieldSet;
                // The child collection must exist before the row is added, and the table field is
                // already assigned, so the row initializer sees a non-null parent when it sets
                // ParentElement.
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the row was built earlier, this call returns at once and the existing row,
                // with the ParentElement it got then, is the one added.
                InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Element();
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container.ChildElements.Add(this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1);
                AddViewElementInstance("AuctionDetailsFieldSetAllowAutomaticExtraTime_Container", this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container);
                // END: init AuctionDetailsFieldSetAllowAutomaticExtraTime_Container
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        public virtual void InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Element() {
            // Builds the single row of the automatic extra time table with its three cells.
            if ((this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1 == null))
            {
                // BEGIN: init AuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.Controller = this;
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.Id = "fdsAuctionDetailsFieldSet_tblAllowAutomaticExtraTime_Container_trRow1";
                // Visibility is a lazily evaluated wrapper, so the row shows or hides according to
                // AllowAutomaticAuctionExtraTime.IsVisible on Model.CurrentEAuctionRequest each
                // time the wrapper is read, not according to its value at initialization.
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // BEGIN: Visible Expression
                    return Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.IsVisible;
                    // END: Visible Expression
                });
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.ParentElement = this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_Container;
                // Cells are created and added in order 1, 2, 3, which fixes their rendering order:
                // label cell, field cell, then the third cell.
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer runs before its field is added, so the row always adds a
                // built cell rather than a null one, provided each initializer assigns its field.
                InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell1Element();
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1);
                InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell2Element();
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2);
                InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell3Element();
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1.Cells.Add(this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell3);
                AddViewElementInstance("AuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1", this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1);
                // END: init AuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        public virtual void InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell1Element() {
            // First cell of the row, styled "Label", holding the label element.
            if ((this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1 == null))
            {
                // BEGIN: init AuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell1
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1.Controller = this;
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1.Id = "fdsAuctionDetailsFieldSet_tblAllowAutomaticExtraTime_Container_trRow1_tdCell1";
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1.CssClass = "Label";
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1.ParentElement = this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1;
                // The collection is created before the label initializer runs, so the label can be
                // added right after it is built.
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAllowAutomaticExtraTime_LabelElement();
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1.ChildElements.Add(this._lblAllowAutomaticExtraTime_Label);
                AddViewElementInstance("AuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell1", this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1);
                // END: init AuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell1
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        public virtual void InitializeAllowAutomaticExtraTime_LabelElement() {
            if ((this._lblAllowAutomaticExtraTime_Label == null))
            {
                // The same literal wrapper supplies HelpText, Title and the visible Text of the
                // label.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Allow automatic extra time");
                // BEGIN: init AllowAutomaticExtraTime_Label
                this._lblAllowAutomaticExtraTime_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAllowAutomaticExtraTime_Label");
                this._lblAllowAutomaticExtraTime_Label.Controller = this;
                this._lblAllowAutomaticExtraTime_Label.Id = "lblAllowAutomaticExtraTime_Label";
                this._lblAllowAutomaticExtraTime_Label.ParentElement = this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell1;
                this._lblAllowAutomaticExtraTime_Label.HelpText = helpText;
                this._lblAllowAutomaticExtraTime_Label.Title = helpText;
                this._lblAllowAutomaticExtraTime_Label.Text = helpText;
                // The sentence-values block runs only when the label's Text is a
                // StringFormatValueWrapper; any other wrapper type skips it and no
                // data-sentencevalues attribute is written.
                if (((this._lblAllowAutomaticExtraTime_Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) != null))
                {
                    // Collects one entry per format value, in the same order as
                    // sentenceFormats.Values.
                    var valuesCollection = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormats = this._lblAllowAutomaticExtraTime_Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in sentenceFormats.Values)
                    {
                        // Each entry has an empty ValueToken, and values without content become
                        // empty strings, so positions stay aligned with the format values. For
                        // example, values "5" and an unset value give ValueText "5" and "" in two
                        // entries.
                        valuesCollection.Add(new { ValueToken = string.Empty , ValueText = ((value.HasValue) ? value.Value : string.Empty) });
                    }
                    // The list is serialized as JSON for use in an HTML attribute, so client code
                    // can read the sentence values from data-sentencevalues.
                    this._lblAllowAutomaticExtraTime_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesCollection);
                }
                // Registered last, after all properties and attributes are set, so the registered
                // instance is complete.
                AddViewElementInstance("AllowAutomaticExtraTime_Label", this._lblAllowAutomaticExtraTime_Label);
                // END: init AllowAutomaticExtraTime_Label
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        public virtual void InitializeAuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell2Element() {
            // Second cell of the row, styled "Field", holding the radio button group.
            if ((this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2 == null))
            {
                // BEGIN: init AuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell2
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2.Controller = this;
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2.Id = "fdsAuctionDetailsFieldSet_tblAllowAutomaticExtraTime_Container_trRow1_tdCell2";
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2.CssClass = "Field";
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2.ParentElement = this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1;
                // The collection is created before the radio group initializer runs, so the group
                // can be added as soon as it exists.
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group's ParentElement is taken from this cell, whose field is already
                // assigned at this point.
                InitializeAllowAutomaticExtraTime_FieldElement();
                this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2.ChildElements.Add(this._rdbgAllowAutomaticExtraTime_Field);
                // Registered after its child is added, so the registered cell already contains the
                // radio button group.
                AddViewElementInstance("AuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell2", this._fdsAuctionDetailsFieldSetTblAllowAutomaticExtraTime_ContainerTrRow1TdCell2);
                // END: init AuctionDetailsFieldSetAllowAutomaticExtraTime_ContainerRow1Cell2
            }
        }
        #endregion
    }
}
