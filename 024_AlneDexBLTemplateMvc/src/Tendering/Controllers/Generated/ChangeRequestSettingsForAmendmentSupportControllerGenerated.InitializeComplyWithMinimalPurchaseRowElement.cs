/*
 * Builds, on first use, the view elements for one table row: a label cell, a field cell holding a
 * yes/no radio group with a help span beside it, and a third cell. The row initializer calls each
 * cell initializer, and each cell initializer calls the initializers of its own children, so a
 * single call to the row initializer builds the whole subtree. Every element is kept in a private
 * field of the partial class and registered by name through AddViewElementInstance. The radio
 * group is bound to a node of the model's current amendment and, when clicked, sends its value by
 * Ajax to a controller action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Initializes the ComplyWithMinimalPurchaseRow element, if it has not already been initialized
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRowElement()
        {
            // The null check makes this method idempotent: a second call leaves the existing row
            // untouched and does not register it again.
            if (this._trComplyWithMinimalPurchaseRow == null)
            {
                // ParentElement takes whatever the table field holds at this moment, so the table
                // element must already be initialized for the row to be linked to it. The row is
                // stored in its field before its cells are built, so each cell's own ParentElement
                // can point back to it.
                this._trComplyWithMinimalPurchaseRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplyWithMinimalPurchaseRow",
                    ParentElement = this._fdsDecree248TblDecree248Table,
                };
                
                // The order of the Add calls sets the column order: label cell, then field cell,
                // then third cell.
                this._trComplyWithMinimalPurchaseRow.Cells = new MVCViewTableCellCollection();
                InitializeComplyWithMinimalPurchaseRowCell1Element();
                this._trComplyWithMinimalPurchaseRow.Cells.Add(this._trComplyWithMinimalPurchaseRowTdCell1);
                InitializeComplyWithMinimalPurchaseRowCell2Element();
                this._trComplyWithMinimalPurchaseRow.Cells.Add(this._trComplyWithMinimalPurchaseRowTdCell2);
                InitializeComplyWithMinimalPurchaseRowCell3Element();
                this._trComplyWithMinimalPurchaseRow.Cells.Add(this._trComplyWithMinimalPurchaseRowTdCell3);
                // The row is registered only after all its cells, so every descendant is
                // registered before its ancestor.
                AddViewElementInstance("ComplyWithMinimalPurchaseRow", this._trComplyWithMinimalPurchaseRow);
            }
        }
        
        /// <summary>
        /// Initializes the ComplyWithMinimalPurchaseRowCell1 element, if it has not already been initialized
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRowCell1Element()
        {
            // If this method runs before the row initializer has assigned the row field, the cell
            // is created with a null parent, and the null check keeps it that way on later calls.
            if (this._trComplyWithMinimalPurchaseRowTdCell1 == null)
            {
                this._trComplyWithMinimalPurchaseRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplyWithMinimalPurchaseRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trComplyWithMinimalPurchaseRow,
                };
                
                // The label is built and added here, so it exists before the radio group in the
                // field cell is created and can be linked to it.
                this._trComplyWithMinimalPurchaseRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplyWithMinimalPurchaseRowLabelElement();
                this._trComplyWithMinimalPurchaseRowTdCell1.ChildElements.Add(this._lblComplyWithMinimalPurchaseRowLabel);
                AddViewElementInstance("ComplyWithMinimalPurchaseRowCell1", this._trComplyWithMinimalPurchaseRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the ComplyWithMinimalPurchaseRowLabel element, if it has not already been initialized
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRowLabelElement()
        {
            // Already-built labels are returned unchanged, which keeps a single instance shared by
            // the cell and the radio group.
            if (this._lblComplyWithMinimalPurchaseRowLabel == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                StringValueWrapper valueWrapper_1 = new StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (Decree 248 of 2021)?");
                // AssociatedElementId matches the Id given to the radio group, which ties the
                // label to that control in the rendered output.
                this._lblComplyWithMinimalPurchaseRowLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplyWithMinimalPurchaseRowLabel")
                {
                    Controller = this,
                    Id = "lblComplyWithMinimalPurchaseRowLabel",
                    ParentElement = this._trComplyWithMinimalPurchaseRowTdCell1,
                    HelpText = valueWrapper_1,
                    Title = valueWrapper_1,
                    Text = valueWrapper_1,
                    AssociatedElementId = "rdbgComplyWithMinimalPurchaseValue"
                };
                
                // The extra attribute is written only when the text is a format wrapper; a plain
                // string wrapper gets no data-sentencevalues attribute.
                if (this._lblComplyWithMinimalPurchaseRowLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var wrapperStringFormat = this._lblComplyWithMinimalPurchaseRowLabel.Text as StringFormatValueWrapper;
                    foreach (var adv in wrapperStringFormat.Values)
                    {
                        // Each format value becomes an object with an empty key; a value with no
                        // content is written as an empty string, so the list always has one entry
                        // per format value.
                        sentenceValues.Add(new { key = string.Empty, value = adv.HasValue ? adv.Value : string.Empty });
                    }
                    // The list is serialized to JSON suitable for an HTML attribute and stored as
                    // data-sentencevalues on the label.
                    this._lblComplyWithMinimalPurchaseRowLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                AddViewElementInstance("ComplyWithMinimalPurchaseRowLabel", this._lblComplyWithMinimalPurchaseRowLabel);
            }
        }
        
        /// <summary>
        /// Initializes the ComplyWithMinimalPurchaseRowCell2 element, if it has not already been initialized
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRowCell2Element()
        {
            // The second cell is styled as the field column and holds both the radio group
            // container and the help span.
            if (this._trComplyWithMinimalPurchaseRowTdCell2 == null)
            {
                this._trComplyWithMinimalPurchaseRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplyWithMinimalPurchaseRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trComplyWithMinimalPurchaseRow,
                };
                
                this._trComplyWithMinimalPurchaseRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The container is added before the span, so the radio buttons render first and
                // the help text follows on the same line.
                InitializeComplyWithMinimalPurchaseRBDivElement();
                this._trComplyWithMinimalPurchaseRowTdCell2.ChildElements.Add(this._divComplyWithMinimalPurchaseRBDiv);
                InitializeComplyWithMinimalPurchaseInfoHelpTextSpanElement();
                this._trComplyWithMinimalPurchaseRowTdCell2.ChildElements.Add(this._spnComplyWithMinimalPurchaseInfoHelpTextSpan);
                AddViewElementInstance("ComplyWithMinimalPurchaseRowCell2", this._trComplyWithMinimalPurchaseRowTdCell2);
            }
        }
        
        /// <summary>
        /// Initializes the ComplyWithMinimalPurchaseRBDiv element, if it has not already been initialized
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRBDivElement()
        {
            if (this._divComplyWithMinimalPurchaseRBDiv == null)
            {
                // Both this div and the help span are inline blocks, at 30% and 70% width, so
                // together they fill the cell side by side.
                this._divComplyWithMinimalPurchaseRBDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divComplyWithMinimalPurchaseRBDiv",
                    CssClass = "DisplayInlineBlock",
                    Width = new Unit("30%"),
                    ParentElement = this._trComplyWithMinimalPurchaseRowTdCell2,
                };
                
                this._divComplyWithMinimalPurchaseRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplyWithMinimalPurchaseValueElement();
                this._divComplyWithMinimalPurchaseRBDiv.ChildElements.Add(this._rdbgComplyWithMinimalPurchaseValue);
                AddViewElementInstance("ComplyWithMinimalPurchaseRBDiv", this._divComplyWithMinimalPurchaseRBDiv);
            }
        }
        
        /// <summary>
        /// Initializes the ComplyWithMinimalPurchaseValue element, if it has not already been initialized
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseValueElement()
        {
            // The radio group is created once; later calls neither rebuild its items nor add a
            // second click trigger.
            if (this._rdbgComplyWithMinimalPurchaseValue == null)
            {
                StringValueWrapper valueWrapper_1 = new StringValueWrapper("");
                // ValueNode is a lambda, so the bound node is read from the model each time it is
                // evaluated, not captured at construction.
                this._rdbgComplyWithMinimalPurchaseValue = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgComplyWithMinimalPurchaseValueFalseText")
                {
                    Controller = this,
                    Id = "rdbgComplyWithMinimalPurchaseValue",
                    Name = "rdbgComplyWithMinimalPurchaseValue",
                    ValueNode = () => this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers,
                    ParentElement = this._divComplyWithMinimalPurchaseRBDiv,
                    HelpText = valueWrapper_1,
                    Title = valueWrapper_1,
                };
                
                // The label field is read at this point; it is set only if the label initializer
                // has already run, as it does when the row initializer is the entry point.
                this._rdbgComplyWithMinimalPurchaseValue.AssociatedLabel = this._lblComplyWithMinimalPurchaseRowLabel;
                // Clicking sends an Ajax GET to the ComplyWithMinimalPurchaseValueChanged action
                // of this controller's area and controller, and the form is blocked while the
                // request runs.
                this._rdbgComplyWithMinimalPurchaseValue.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "ComplyWithMinimalPurchaseValueChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "value",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => this._rdbgComplyWithMinimalPurchaseValue,
                            AddEncodeUri = true,
                        },
                    }),
                });
                
                // The item creator turns the boolean node into two options, Yes and No, each with
                // its own sentence code for translation. Unlike the block below, this call reads
                // CurrentAmendment.Value directly.
                this._rdbgComplyWithMinimalPurchaseValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    this._rdbgComplyWithMinimalPurchaseValue, this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers,
                    new StringValueWrapper("Yes"), // trueText
                    new StringValueWrapper("No"), // falseText
                    "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgComplyWithMinimalPurchaseValueTrueText", // trueTextSentenceCode
                    "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgComplyWithMinimalPurchaseValueFalseText" // falseTextSentenceCode
                    );
                // A node identifier is attached only when there is a current amendment, its node
                // is not null and the node is enabled; in any other case the node keeps whatever
                // NodeId it already had.
                if (this.Model.CurrentAmendment.HasValue &&
                    !ReferenceEquals(this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers, null) &&
                    this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers.IsEnabled)
                {
                    // The identifier reuses the radio group's Name and the label's text and
                    // sentence code, so the node can be traced back to the control and the
                    // question it answers.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers);
                    nodeIdentifier.Name = "rdbgComplyWithMinimalPurchaseValue";
                    nodeIdentifier.Label = new StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (Decree 248 of 2021)?");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplyWithMinimalPurchaseRowLabel");
                    this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers.NodeId = nodeIdentifier;
                }
                // The element is passed to GetServiceActionConfiguration together with the service
                // action name that matches the click action.
                GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.ComplyWithMinimalPurchaseValueChanged" }, this._rdbgComplyWithMinimalPurchaseValue);
                AddViewElementInstance("ComplyWithMinimalPurchaseValue", this._rdbgComplyWithMinimalPurchaseValue);
            }
        }
        
        /// <summary>
        /// Initializes the ComplyWithMinimalPurchaseInfoHelpTextSpan element, if it has not already been initialized
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseInfoHelpTextSpanElement()
        {
            // The help span follows the same create-once rule as the other elements in this row.
            if (this._spnComplyWithMinimalPurchaseInfoHelpTextSpan == null)
            {
                // One wrapper again supplies help text, title and text, so hovering over the span
                // shows the same explanation that is displayed.
                StringValueWrapper valueWrapper_1 = new StringValueWrapper("Decree 248 of 2021, obliges entities that manage public resources to acquire food purchased from small farmers and/or local peasant, family or community agriculture producers and their organizations, at least 30% of the budget allocated to the purchase of food.");
                this._spnComplyWithMinimalPurchaseInfoHelpTextSpan = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnComplyWithMinimalPurchaseInfoHelpTextSpan")
                {
                    Controller = this,
                    Id = "spnComplyWithMinimalPurchaseInfoHelpTextSpan",
                    CssClass = "DisplayInlineBlock",
                    Width = new Unit("70%"),
                    ParentElement = this._trComplyWithMinimalPurchaseRowTdCell2,
                    HelpText = valueWrapper_1,
                    Title = valueWrapper_1,
                    Text = valueWrapper_1,
                };
                
                // As with the label, the sentence values attribute is added only when the span's
                // text is a format wrapper.
                if (this._spnComplyWithMinimalPurchaseInfoHelpTextSpan.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var wrapperStringFormat = this._spnComplyWithMinimalPurchaseInfoHelpTextSpan.Text as StringFormatValueWrapper;
                    foreach (var adv in wrapperStringFormat.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = adv.HasValue ? adv.Value : string.Empty });
                    }
                    this._spnComplyWithMinimalPurchaseInfoHelpTextSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                // The span is registered before the second cell, which is registered only after
                // both of its children.
                AddViewElementInstance("ComplyWithMinimalPurchaseInfoHelpTextSpan", this._spnComplyWithMinimalPurchaseInfoHelpTextSpan);
            }
        }
    }
}
