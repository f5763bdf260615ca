/*
 * Builds, on first call, part of a page's view-element tree. It covers a yes/no radio-button group
 * bound to the model's LotsAssociatedToSMEs node, a validation cell for that row, and the
 * three-cell table row for the ComplyWithMinimalPurchaseFromSmallProducers question. Each
 * Initialize method returns at once if its backing field is already set; otherwise it constructs
 * the element with Controller, Id and ParentElement, runs its children's initializers, adds them
 * to its collection and registers itself by key through AddViewElementInstance. Control flows
 * top-down from row to cell to div or label. Each child reads its ParentElement from the parent's
 * field when it is constructed, so calling a child initializer before its parent exists leaves
 * that child with a null parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// The code is generated
    /// 
    /// MVC user controller for page AddNeedSupport.This file should contain elements only. Business logic code should be defined in a different file
    /// 
    /// </summary>
    public abstract partial class AddNeedSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        
        /// <summary>
        /// Creates the LotsAssociatedToSMEs radio-button group once, wires its yes/no item creator,
        /// tags the bound model node with the group's name when that node is enabled, and registers
        /// the group.
        /// </summary>
        public virtual void InitializeLotsAssociatedToSMEsFieldElement()
        {
            // The null check makes repeat calls no-ops, so parents can call this freely without
            // creating duplicate elements or registrations.
            if ((_rdbgLotsAssociatedToSMEsField == null))
            {
                // One empty wrapper serves as both HelpText and Title, so neither shows text
                // unless the element replaces them by its resource key.
                StringValueWrapper innerText = new StringValueWrapper("");
                AddNeedSupportControllerGenerated @this = this;
                // The constructor gets the resource key of the false-option text, and
                // ParentElement takes whatever the RB div field holds at this moment.
                _rdbgLotsAssociatedToSMEsField = new MVCViewRadioButtonGroup("BusinessLine.App.AddNeed.rdbgLotsAssociatedToSMEsFieldFalseText"
                        ) {Controller = this, Id = "rdbgLotsAssociatedToSMEsField", Name = "rdbgLotsAssociatedToSMEsField", ValueNode = new Func<INode>(() => 
                            {
                                // The lambda reads the model each time ValueNode is evaluated, so
                                // the group follows the node present at evaluation time rather
                                // than at construction.
                                return Model.CurrentAnnualPurchasingPlanN.Value.LotsAssociatedToSMEs;
                            }
                        ), ParentElement = this._divLotsAssociatedToSMEsRBDiv, HelpText = innerText, Title = innerText};
                {
                    // Unlike ValueNode, the creator receives the node evaluated right now, with
                    // "Yes" and "No" as default texts and one resource key each for the true and
                    // false items.
                    MVCViewRadioButtonBooleanCreator creator = new MVCViewRadioButtonBooleanCreator(this._rdbgLotsAssociatedToSMEsField, Model.CurrentAnnualPurchasingPlanN.Value.LotsAssociatedToSMEs, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.App.AddNeed.rdbgLotsAssociatedToSMEsFieldTrueText", "BusinessLine.App.AddNeed.rdbgLotsAssociatedToSMEsFieldFalseText"
                            );
                    // Attaching the creator as ItemCreator lets the group build its two boolean
                    // items from it instead of from a fixed item list.
                    this._rdbgLotsAssociatedToSMEsField.ItemCreator = creator;
                }
                // The NodeId is assigned only when the plan has a value, the node exists and the
                // node is enabled; a disabled or absent node keeps whatever NodeId it had.
                if (((Model.CurrentAnnualPurchasingPlanN.HasValue 
                            && (Model.CurrentAnnualPurchasingPlanN.Value.LotsAssociatedToSMEs != null)) 
                            && Model.CurrentAnnualPurchasingPlanN.Value.LotsAssociatedToSMEs.IsEnabled))
                {
                    // The identifier wraps the node and is named after the radio group's Name,
                    // linking the model node back to the posted field name
                    // "rdbgLotsAssociatedToSMEsField".
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanN.Value.LotsAssociatedToSMEs);
                    nodeId.Name = "rdbgLotsAssociatedToSMEsField";
                    Model.CurrentAnnualPurchasingPlanN.Value.LotsAssociatedToSMEs.NodeId = nodeId;
                }
                // The registration key "LotsAssociatedToSMEsField" differs from the element Id, so
                // lookups through AddViewElementInstance use the shorter key.
                this.AddViewElementInstance("LotsAssociatedToSMEsField", this._rdbgLotsAssociatedToSMEsField);
            }
        }
        
        /// <summary>
        /// Creates the third cell of the LotsAssociatedToSMEs row, styled "Validation" and given no
        /// child elements here.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell3Element()
        {
            if ((_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell3 == null))
            {
                AddNeedSupportControllerGenerated @this = this;
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell3 = new MVCViewTableCell(null) {Controller = this, Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trLotsAssociatedToSMEsRow_tdCell3", CssClass = "Validation", ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow};
                this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell3", this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell3);
            }
        }
        /// <summary>
        /// Holds the ComplyWithMinimalPurchaseFromSmallProducers row; it stays null until its
        /// initializer runs, and that null is what the initializer tests.
        /// </summary>
        protected MVCViewTableRow _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow;

        /// <summary>
        /// Builds the row, then its label, field and validation cells in that order, and registers
        /// it.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRowElement()
        {
            if ((_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow == null))
            {
                AddNeedSupportControllerGenerated @this = this;
                // IsVisible is a delegate, so the row's visibility follows the model node's
                // IsVisible each time it is read, not a value copied here.
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow = new MVCViewTableRow(null) {Controller = this, Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trComplyWithMinimalPurchaseFromSmallProducersRow", IsVisible = new DelegateValueWrapper<bool?>(() => 
                        {
                            return Model.CurrentAnnualPurchasingPlanN.Value.ComplyWithMinimalPurchaseFromSmallProducers.IsVisible;
                        }), ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTable};
                // The Cells collection must exist before the Add calls below; the order of the
                // Adds fixes the rendered cell order 1, 2, 3.
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add so the field is set when added, and
                // each cell's ParentElement picks up this row because the row field was assigned
                // just above.
                this.InitializeNeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRowCell1Element();
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow.Cells.Add(this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell1);
                this.InitializeNeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRowCell2Element();
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow.Cells.Add(this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell2);
                this.InitializeNeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRowCell3Element();
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow.Cells.Add(this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell3);
                this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRow", this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow);
            }
        }

        /// <summary>
        /// Builds the "Label" cell and places the question label inside it.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRowCell1Element()
        {
            if ((_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell1 == null))
            {
                AddNeedSupportControllerGenerated @this = this;
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trComplyWithMinimalPurchaseFromSmallProducersRow_tdCell1", CssClass = "Label", ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow};
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label's ParentElement reads this cell's field, which the constructor call
                // above has already assigned.
                this.InitializeComplyWithMinimalPurchaseLabelElement();
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell1.ChildElements.Add(this._lblComplyWithMinimalPurchaseLabel);
                this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRowCell1", this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the question label once, using one English text for Text, HelpText and Title,
        /// with the resource key passed to the constructor.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseLabelElement()
        {
            if ((_lblComplyWithMinimalPurchaseLabel == null))
            {
                StringValueWrapper innerText = new StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)"
                        );
                AddNeedSupportControllerGenerated @this = this;
                _lblComplyWithMinimalPurchaseLabel = new MVCViewLabel("BusinessLine.App.AddNeed.lblComplyWithMinimalPurchaseLabel") {Controller = this, Id = "lblComplyWithMinimalPurchaseLabel", ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell1, HelpText = innerText, Title = innerText, Text = innerText};
                // The branch runs only when Text holds a StringFormatValueWrapper; with the plain
                // StringValueWrapper assigned above the label gets no data-sentencevalues
                // attribute.
                if (_lblComplyWithMinimalPurchaseLabel.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper lblComplyWithMinimalPurchaseLabelStringFormat = (_lblComplyWithMinimalPurchaseLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceFormatValue in lblComplyWithMinimalPurchaseLabelStringFormat.Values)
                    {
                        // Each format value becomes a pair with an empty name, and a value without
                        // content becomes an empty string; for values "A" and one with no value
                        // the list is [{name:"",value:"A"},{name:"",value:""}].
                        values.Add(new { name = string.Empty, value = (sentenceFormatValue.HasValue ? sentenceFormatValue.Value : string.Empty) });
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute so it can
                    // be stored in the data-sentencevalues attribute.
                    _lblComplyWithMinimalPurchaseLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                this.AddViewElementInstance("ComplyWithMinimalPurchaseLabel", this._lblComplyWithMinimalPurchaseLabel);
            }
        }

        /// <summary>
        /// Builds the "Field" cell holding the radio-button div followed by the help-text span, in
        /// that child order.
        /// </summary>
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRowCell2Element()
        {
            if ((_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell2 == null))
            {
                AddNeedSupportControllerGenerated @this = this;
                _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell2 = new MVCViewTableCell(null) {Controller = this, Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable_trComplyWithMinimalPurchaseFromSmallProducersRow_tdCell2", CssClass = "Field", ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow};
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div is initialized and added before the span, so the radio buttons render
                // ahead of the help text inside this cell.
                this.InitializeComplyWithMinimalPurchaseRBDivElement();
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell2.ChildElements.Add(this._divComplyWithMinimalPurchaseRBDiv);
                this.InitializeComplyWithMinimalPurchaseInfoHelpTextSpanElement();
                this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell2.ChildElements.Add(this._spnComplyWithMinimalPurchaseInfoHelpTextSpan);
                this.AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRowCell2", this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell2);
            }
        }

        /// <summary>
        /// Creates an inline-block div, 20% wide, that wraps the ComplyWithMinimalPurchase
        /// radio-button group inside the field cell.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRBDivElement()
        {
            if ((_divComplyWithMinimalPurchaseRBDiv == null))
            {
                AddNeedSupportControllerGenerated @this = this;
                _divComplyWithMinimalPurchaseRBDiv = new MVCViewDiv(null) {Controller = this, Id = "divComplyWithMinimalPurchaseRBDiv", CssClass = "DisplayInlineBlock", Width = new Unit("20%"), ParentElement = this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell2};
                // The child collection must exist before the group is added to it.
                _divComplyWithMinimalPurchaseRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The group's initializer runs after the div field is assigned, so the group can
                // take this div as its parent before the Add below.
                this.InitializeComplyWithMinimalPurchaseFieldElement();
                this._divComplyWithMinimalPurchaseRBDiv.ChildElements.Add(this._rdbgComplyWithMinimalPurchaseField);
                this.AddViewElementInstance("ComplyWithMinimalPurchaseRBDiv", this._divComplyWithMinimalPurchaseRBDiv);
            }
        }
    }
}
