/*
 * Lazily builds part of a math-function edit form's view element tree: a toolbar Back button, and
 * a container row whose single cell holds a "Form" table of rows, the first of which has label and
 * field cells. Each Initialize method creates its element only while the backing field is null,
 * then sets controller, id and parent, calls its children's initializers and adds the resulting
 * fields to its collection. The tree is therefore built top-down from whichever method is called
 * first, and repeat calls change nothing. Button and label text use invariant string wrappers, and
 * a format-wrapper text has its values serialized into a data-sentencevalues attribute.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Nodes;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.EvaluationManagement.Mvc.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modifiers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Enums;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// Controller partial class with all elements generated based on the markup implementation.
    /// Any method must remain.
    /// </summary>
    public abstract partial class MathFunctionEditControllerGenerated : EvaluationManagementControllerBase<MathFunctionEditModel>
    {
        
        /// <summary>
        /// Creates the dynamic string resource initialization section for the 'Back' string resource.
        /// </summary>
        public virtual void InitializeToolbarBackElement()
        {
            // The null check makes the method idempotent, so a second call keeps the existing
            // button and its settings.
            if ((this._tbToolbarBtnBack == null))
            {
                // One wrapper instance is shared by help text, title and text, so all three show
                // the same string.
                StringValueWrapper textInvariant = new StringValueWrapper("Back");
                // The constructor takes a dotted key ending in the element id, while the Id set
                // below is only the short id.
                this._tbToolbarBtnBack = new MVCViewButton("EvaluationManagement.Evaluation.MathFunctionEdit.tbToolbar_btnBack");
                this._tbToolbarBtnBack.Controller = this;
                this._tbToolbarBtnBack.Id = "tbToolbar_btnBack";
                // The toolbar field is not created here, so it must be initialized first for the
                // parent link to be non-null.
                this._tbToolbarBtnBack.ParentElement = this._tbToolbar;
                this._tbToolbarBtnBack.HelpText = textInvariant;
                this._tbToolbarBtnBack.Title = textInvariant;
                this._tbToolbarBtnBack.Text = textInvariant;
                // Whether this branch runs depends on the runtime type of the wrapper just
                // assigned to Text.
                if ((this._tbToolbarBtnBack.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._tbToolbarBtnBack.Text as StringFormatValueWrapper);
                    // Create a object with the key/valye pair for each value that belongs to a string format resource.
                    foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
                    {
                        // Each format value becomes an anonymous object with an empty key, and an
                        // unset value becomes an empty string; values "3" and an unset one give
                        // [{StringFormatKey:"", Value:"3"}, {StringFormatKey:"", Value:""}].
                        sentenceValues.Add(new
                                {
                                    StringFormatKey = string.Empty,
                                    Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                                });
                    }
                    // The list is serialized into an HTML attribute on the button, overwriting any
                    // earlier value under the same attribute name.
                    this._tbToolbarBtnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the dynamic element initialization section for the 'trRowContent' HTML content.
        /// </summary>
        public virtual void InitializeContainerRowContentElement()
        {
            if ((this._tblContainerTrRowContent == null))
            {
                // Structural elements get a null constructor argument, unlike the button and
                // label, which receive a dotted key.
                this._tblContainerTrRowContent = new MVCViewTableRow(null);
                this._tblContainerTrRowContent.Controller = this;
                this._tblContainerTrRowContent.Id = "tblContainer_trRowContent";
                // The parent is read from the container table field, which this method does not
                // create.
                this._tblContainerTrRowContent.ParentElement = this._tblContainer;
                // Setup element child "Cells".
                this._tblContainerTrRowContent.Cells = new MVCViewTableCellCollection();
                // Setup element "tdCell1".
                this.InitializeContainerRowContentCell1Element();
                // The child initializer runs first because it is what assigns the field added
                // here.
                this._tblContainerTrRowContent.Cells.Add(this._tblContainerTrRowContentTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the dynamic element initialization section for the 'tdCell1' HTML content.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1Element()
        {
            if ((this._tblContainerTrRowContentTdCell1 == null))
            {
                this._tblContainerTrRowContentTdCell1 = new MVCViewTableCell(null);
                this._tblContainerTrRowContentTdCell1.Controller = this;
                this._tblContainerTrRowContentTdCell1.Id = "tblContainer_trRowContent_tdCell1";
                this._tblContainerTrRowContentTdCell1.ParentElement = this._tblContainerTrRowContent;
                // Setup element child "Control".
                this._tblContainerTrRowContentTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Setup element "tblRenderElement".
                this.InitializeRenderElementElement();
                // The cell's only child is the form table, which in turn pulls in its whole row
                // subtree.
                this._tblContainerTrRowContentTdCell1.ChildElements.Add(this._tblRenderElement);
            }
        }
        
        /// <summary>
        /// Creates the dynamic element initialization section for the 'tblRenderElement' HTML content.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if ((this._tblRenderElement == null))
            {
                // Created with a null constructor argument like the other structural elements.
                this._tblRenderElement = new MVCViewTable(null);
                this._tblRenderElement.Controller = this;
                this._tblRenderElement.Id = "tblRenderElement";
                // "Form" is the CSS class on the table, while the cells below use "Label" and
                // "Field".
                this._tblRenderElement.CssClass = "Form";
                // If this method is called before the cell initializer, the parent link is set to
                // null, because the cell field is only assigned there.
                this._tblRenderElement.ParentElement = this._tblContainerTrRowContentTdCell1;
                // Setup element child "Control".
                this._tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Setup element "Row1".
                this.InitializeRenderElementRow1Element();
                // Rows are added in call order, Row1 to Row4, then Separator, then Row5 and Row6,
                // and that order is the child order of the table.
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow1);
                // Setup element "Row2".
                this.InitializeRenderElementRow2Element();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow2);
                // Setup element "Row3".
                this.InitializeRenderElementRow3Element();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow3);
                // Setup element "Row4".
                this.InitializeRenderElementRow4Element();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow4);
                // Setup element "Separator".
                this.InitializeRenderElementSeparatorElement();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrSeparator);
                // Setup element "Row5".
                this.InitializeRenderElementRow5Element();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow5);
                // Setup element "Row6".
                this.InitializeRenderElementRow6Element();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow6);
                // The table is registered under the name "RenderElement" only after every row has
                // been attached, so the registered instance is complete.
                this.AddViewElementInstance("RenderElement", this._tblRenderElement);
            }
        }
        
        /// <summary>
        /// Creates the dynamic element initialization section for the 'trRow1' HTML content.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if ((this._tblRenderElementTrRow1 == null))
            {
                this._tblRenderElementTrRow1 = new MVCViewTableRow(null);
                this._tblRenderElementTrRow1.Controller = this;
                this._tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
                // Visibility is a delegate, so it is evaluated against the current model each time
                // it is read rather than once here. It yields true only when
                // CurrentFunction.IsEnabled is true and the nested AllowOtherFunctionSelection
                // value equals true. The ternary always returns a non-null bool?, so IsEnabled
                // true with a selection flag of false gives false.
                this._tblRenderElementTrRow1.IsVisible = ((IValueWrapper<Nullable<bool>>)(new DelegateValueWrapper<Nullable<bool>>(() => 
                        {
                            return (bool?)((this.Model.CurrentFunction.IsEnabled && object.Equals(this.Model.AllowOtherFunctionSelection.Value.Value, true)) ? true : false);
                        })));
                this._tblRenderElementTrRow1.ParentElement = this._tblRenderElement;
                // Setup element child "Cells".
                this._tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                // Setup element "tdCell1".
                this.InitializeRenderElementRow1Cell1Element();
                // Cells are added in order, label, then field, then a third cell, which fixes
                // their left-to-right order in the row.
                this._tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell1);
                // Setup element "tdCell2".
                this.InitializeRenderElementRow1Cell2Element();
                this._tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell2);
                // Setup element "tdCell3".
                this.InitializeRenderElementRow1Cell3Element();
                this._tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the dynamic element initialization section for the 'tdCell1' HTML content.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell1 == null))
            {
                this._tblRenderElementTrRow1TdCell1 = new MVCViewTableCell(null);
                this._tblRenderElementTrRow1TdCell1.Controller = this;
                this._tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
                // "Label" styles this cell as the label column.
                this._tblRenderElementTrRow1TdCell1.CssClass = "Label";
                this._tblRenderElementTrRow1TdCell1.ParentElement = this._tblRenderElementTrRow1;
                // Setup element child "Control".
                this._tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Setup element "SelectFunctionLabel".
                this.InitializeSelectFunctionLabelElement();
                this._tblRenderElementTrRow1TdCell1.ChildElements.Add(this._lblSelectFunctionLabel);
            }
        }
        
        /// <summary>
        /// Creates the dynamic string resource initialization section for the 'Select available function' string resource.
        /// </summary>
        public virtual void InitializeSelectFunctionLabelElement()
        {
            if ((this._lblSelectFunctionLabel == null))
            {
                // The label's text, title and help text share this single invariant wrapper.
                StringValueWrapper textInvariant = new StringValueWrapper("Select available function");
                this._lblSelectFunctionLabel = new MVCViewLabel("EvaluationManagement.Evaluation.MathFunctionEdit.lblSelectFunctionLabel");
                this._lblSelectFunctionLabel.Controller = this;
                this._lblSelectFunctionLabel.Id = "lblSelectFunctionLabel";
                this._lblSelectFunctionLabel.ParentElement = this._tblRenderElementTrRow1TdCell1;
                this._lblSelectFunctionLabel.HelpText = textInvariant;
                this._lblSelectFunctionLabel.Title = textInvariant;
                this._lblSelectFunctionLabel.Text = textInvariant;
                // The label is tied to the element with id "txtFunctionSelectText", not to an
                // element created in this method.
                this._lblSelectFunctionLabel.AssociatedElementId = "txtFunctionSelectText";
                // Same type-dependent branch as for the Back button.
                if ((this._lblSelectFunctionLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._lblSelectFunctionLabel.Text as StringFormatValueWrapper);
                    // Create a object with the key/valye pair for each value that belongs to a string format resource.
                    foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
                    {
                        // As for the button, each value is paired with an empty key, and unset
                        // values become empty strings.
                        sentenceValues.Add(new
                                {
                                    StringFormatKey = string.Empty,
                                    Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                                });
                    }
                    // The serialized list is stored under the same attribute name used for the
                    // button.
                    this._lblSelectFunctionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the dynamic element initialization section for the 'tdCell2' HTML content.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2 == null))
            {
                this._tblRenderElementTrRow1TdCell2 = new MVCViewTableCell(null);
                this._tblRenderElementTrRow1TdCell2.Controller = this;
                this._tblRenderElementTrRow1TdCell2.Id = "tblRenderElement_trRow1_tdCell2";
                // "Field" styles this cell as the input column next to the label cell.
                this._tblRenderElementTrRow1TdCell2.CssClass = "Field";
                this._tblRenderElementTrRow1TdCell2.ParentElement = this._tblRenderElementTrRow1;
                // Setup element child "Control".
                this._tblRenderElementTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Setup element "FunctionSelect".
                this.InitializeFunctionSelectElement();
                // The lookup field is added after its initializer has assigned it, and it is the
                // cell's only child.
                this._tblRenderElementTrRow1TdCell2.ChildElements.Add(this._lkpFunctionSelect);
            }
        }
    }
}
