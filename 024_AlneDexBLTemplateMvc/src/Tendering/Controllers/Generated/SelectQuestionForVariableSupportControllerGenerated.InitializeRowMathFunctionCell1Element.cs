/*
 * Builds the view elements for a formula row and the start of a top-boundary settings row for the
 * controller's variable editor. Every Initialize method creates its element only while its field
 * is still null. It then sets Controller, Id and ParentElement. Where an element has children, it
 * calls each child's Initialize method before adding that child's field, so the parent field is
 * already set when the child reads it as its ParentElement. The label, span and text area take
 * their caption, text or value from Model.VariableInEdition and its AssociatedFunction. The text
 * area also registers a node identifier back onto the model's formula node.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conventions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers.Serialization;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class SelectQuestionForVariableSupportControllerGenerated : BusinessLineSupportControllerBase<EvaluationConfigEditModel> {

        /// <summary>
        /// Initializes the MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeRowMathFunctionCell1Element() {
            // Repeat calls find the field set and return, so the label is never added to
            // ChildElements twice.
            if(_trRowMathFunctionTdCell1 == null) {
                _trRowMathFunctionTdCell1 = new MVCViewTableCell();
                _trRowMathFunctionTdCell1.Controller = this;
                _trRowMathFunctionTdCell1.Id = "trRowMathFunction_tdCell1";
                _trRowMathFunctionTdCell1.CssClass = @"Label";
                // The current value of _trRowMathFunction is passed here, so the row field should
                // already be set when this method runs.
                _trRowMathFunctionTdCell1.ParentElement = this._trRowMathFunction; 				
                _trRowMathFunctionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built before Add because Add takes the field's current value. The
                // label's own ParentElement reads _trRowMathFunctionTdCell1, which was assigned
                // above.
                InitializeFormulaLabelElement();
                _trRowMathFunctionTdCell1.ChildElements.Add(_lblFormulaLabel);
            }
        }

        /// <summary>
        /// Initializes the MVCViewLabel element.
        /// </summary>
        public virtual void InitializeFormulaLabelElement() {
            if(_lblFormulaLabel == null) {
                // One wrapper is shared by help text, title and visible text, so all three show
                // the same fixed caption.
                var helpTextValueWrapper = new StringValueWrapper(@"Formula: ");
                _lblFormulaLabel = new MVCViewLabel("BusinessLine.Tendering.SelectQuestionForVariable.lblFormulaLabel");
                _lblFormulaLabel.Controller = this;
                _lblFormulaLabel.Id = "lblFormulaLabel";
                _lblFormulaLabel.CssClass = @"Bold";
                _lblFormulaLabel.ParentElement = this._trRowMathFunctionTdCell1; 				
                _lblFormulaLabel.HelpText = helpTextValueWrapper;
                _lblFormulaLabel.Title = helpTextValueWrapper;
                _lblFormulaLabel.Text = helpTextValueWrapper;
                // Only a format wrapper gets the data-sentencevalues attribute. Its values are
                // turned into a JSON list suited to an HTML attribute.
                if (_lblFormulaLabel.Text is StringFormatValueWrapper) {
                    var labelValues = new List<object>();
                    var sentenceWrapper = _lblFormulaLabel.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceWrapper.Values) {
                        // Each format value becomes an entry with an empty placeHolder. For
                        // example, values "3" and one with no value give entries with defaultValue
                        // "3" and defaultValue "".
                        labelValues.Add(new { placeHolder = string.Empty, defaultValue = item.HasValue? item.Value : string.Empty });
                    }
                    _lblFormulaLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(labelValues);
                }
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeRowMathFunctionCell2Element() {
            if(_trRowMathFunctionTdCell2 == null) {
                _trRowMathFunctionTdCell2 = new MVCViewTableCell();
                _trRowMathFunctionTdCell2.Controller = this;
                _trRowMathFunctionTdCell2.Id = "trRowMathFunction_tdCell2";
                _trRowMathFunctionTdCell2.CssClass = @"Field";
                // The cell is given a column span of 2 in the same step as its parent is set.
                _trRowMathFunctionTdCell2.ParentElement = this._trRowMathFunction; 				_trRowMathFunctionTdCell2.ColumnSpan = new IntValueWrapper(2);
                _trRowMathFunctionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are built and added in this order: span, line break, text area. That is
                // the order they are stored in ChildElements.
                InitializeRowMathFunctionCell2MathFunctionElement();
                _trRowMathFunctionTdCell2.ChildElements.Add(_trRowMathFunctionTdCell2SpnMathFunction);
                InitializeRowMathFunctionCell2brElement();
                _trRowMathFunctionTdCell2.ChildElements.Add(_trRowMathFunctionTdCell2Brkbr);
                InitializeFriendlyFormulaElement();
                _trRowMathFunctionTdCell2.ChildElements.Add(_txaFriendlyFormula);
                _trRowMathFunctionTdCell2.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initializes the MVCViewSpan element.
        /// </summary>
        public virtual void InitializeRowMathFunctionCell2MathFunctionElement() {
            if(_trRowMathFunctionTdCell2SpnMathFunction == null) {
                _trRowMathFunctionTdCell2SpnMathFunction = new MVCViewSpan();
                _trRowMathFunctionTdCell2SpnMathFunction.Controller = this;
                _trRowMathFunctionTdCell2SpnMathFunction.Id = "trRowMathFunction_tdCell2_spnMathFunction";
                _trRowMathFunctionTdCell2SpnMathFunction.ParentElement = this._trRowMathFunctionTdCell2; 				
                // The text is set only when the variable in edition, its associated function and
                // that function's label all have values. Otherwise it is null, and the is check
                // below is false, so no data-sentencevalues attribute is added.
                _trRowMathFunctionTdCell2SpnMathFunction.Text = Model.VariableInEdition.HasValue && Model.VariableInEdition.Value.AssociatedFunction.HasValue && Model.VariableInEdition.Value.AssociatedFunction.Value.Label.HasValue ? Model.VariableInEdition.Value.AssociatedFunction.Value.Label : null;
                if (_trRowMathFunctionTdCell2SpnMathFunction.Text is StringFormatValueWrapper) {
                    var labelValues = new List<object>();
                    var sentenceWrapper = _trRowMathFunctionTdCell2SpnMathFunction.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceWrapper.Values) {
                        labelValues.Add(new { placeHolder = string.Empty, defaultValue = item.HasValue? item.Value : string.Empty });
                    }
                    // The serialized list lets each format value travel with the span as an HTML
                    // attribute.
                    _trRowMathFunctionTdCell2SpnMathFunction.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(labelValues);
                }
            }
        }

        /// <summary>
        /// Initializes the MVCViewBreakline element.
        /// </summary>
        public virtual void InitializeRowMathFunctionCell2brElement() {
            if(_trRowMathFunctionTdCell2Brkbr == null) {
                _trRowMathFunctionTdCell2Brkbr = new MVCViewBreakline();
                _trRowMathFunctionTdCell2Brkbr.Controller = this;
                _trRowMathFunctionTdCell2Brkbr.Id = "trRowMathFunction_tdCell2_brkbr";
                // The line break has no content of its own and only separates the span from the
                // text area inside the cell.
                _trRowMathFunctionTdCell2Brkbr.ParentElement = this._trRowMathFunctionTdCell2; 				
            }
        }

        /// <summary>
        /// Initializes the MVCViewTextArea element.
        /// </summary>
        public virtual void InitializeFriendlyFormulaElement() {
            if(_txaFriendlyFormula == null) {
                // An empty shared wrapper fills both help text and title, so the text area shows
                // neither.
                var helpTextValueWrapper = new StringValueWrapper(@"");
                _txaFriendlyFormula = new MVCViewTextArea("BusinessLine.Tendering.SelectQuestionForVariable.txaFriendlyFormula");
                _txaFriendlyFormula.Controller = this;
                _txaFriendlyFormula.Id = "txaFriendlyFormula";
                _txaFriendlyFormula.Name = "txaFriendlyFormula";
                // ValueNode is a lambda, so the model path is read each time the element asks for
                // its node, not at this point.
                _txaFriendlyFormula.ValueNode = () => Model.VariableInEdition.Value.AssociatedFunction.Value.FriendlyFormula; 
                _txaFriendlyFormula.ParentElement = this._trRowMathFunctionTdCell2; 				
                _txaFriendlyFormula.HelpText = helpTextValueWrapper;
                _txaFriendlyFormula.Title = helpTextValueWrapper;
                // Value is read from FriendlyFormula right away, and is null when there is no
                // variable in edition or it has no associated function.
                _txaFriendlyFormula.Value= Model.VariableInEdition.HasValue && Model.VariableInEdition.Value.AssociatedFunction.HasValue ? Model.VariableInEdition.Value.AssociatedFunction.Value.FriendlyFormula : null;					
                // The text area is given a height of three rows.
                _txaFriendlyFormula.Rows = new ShortValueWrapper(3);
                // The node id is attached only when a variable and function exist and the
                // FriendlyFormula node is present and enabled. A missing or disabled node keeps
                // whatever NodeId it already had.
                if(Model.VariableInEdition.HasValue && Model.VariableInEdition.Value.AssociatedFunction.HasValue && 
						!object.ReferenceEquals(Model.VariableInEdition.Value.AssociatedFunction.Value.FriendlyFormula, null) && 
						Model.VariableInEdition.Value.AssociatedFunction.Value.FriendlyFormula.IsEnabled) {
                    // The identifier wraps the formula node and is named like the text area's Id
                    // and Name.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.VariableInEdition.Value.AssociatedFunction.Value.FriendlyFormula);
                    nodeId.Name = "txaFriendlyFormula";
                    Model.VariableInEdition.Value.AssociatedFunction.Value.FriendlyFormula.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableRow element.
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryElement() {
            if(_fdsVariableSettingsTblTableSettingsTrRowTopBoundary == null) {
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundary = new MVCViewTableRow();
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Controller = this;
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary";
                // The visibility delegate is evaluated each time it is read, so the row follows
                // the current ValueAssignment. object.Equals gives true only for TopBoundary and
                // false for any other assignment.
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundary.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.VariableInEdition.Value.ValueAssignment.Value, ValueAssignmentTypeDataContract.TopBoundary));
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundary.ParentElement = this._fdsVariableSettingsTblTableSettings; 				
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Cells = new MVCViewTableCellCollection();
                // The three cells are each initialized just before they are added, so the Cells
                // collection holds them in order 1, 2, 3.
                InitializeVariableSettingsTableSettingsRowTopBoundaryCell1Element();
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Cells.Add(_fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1);
                InitializeVariableSettingsTableSettingsRowTopBoundaryCell2Element();
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Cells.Add(_fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2);
                InitializeVariableSettingsTableSettingsRowTopBoundaryCell3Element();
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundary.Cells.Add(_fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryCell1Element() {
            if(_fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1 == null) {
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1 = new MVCViewTableCell();
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1.Controller = this;
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell1";
                // The Label class marks this as the caption cell of the top-boundary row.
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1.CssClass = @"Label";
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary; 				
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span must be built first; its field is what gets added to this cell's
                // ChildElements.
                InitializeDefineTopBoundarySpanElement();
                _fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1.ChildElements.Add(_lblDefineTopBoundarySpan);
            }
        }
    }
}
