/*
 * Builds part of the contract notice view's financial-settings table as a tree of view elements,
 * each created lazily: an Initialize method does nothing once its backing field is set, and
 * otherwise builds the element and links it to the controller and to its parent field. Container
 * initializers assign their own field first and only then call the child initializers, so each
 * child's ParentElement points at the container rather than null. Visibility and value bindings
 * are delegates that read Model.CurrentNotice and FinancialSettings each time they are evaluated,
 * whereas Text and the node identifier are read once, during initialization.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The <see cref="ContractNoticeViewControllerGenerated"/> provides code generated methods for overriding in <see cref="ContractNoticeViewController"/> in order to dynamically generate the 
    /// <see cref="MVCViewElement"/> objects shown on the ContractNoticeView.cshtml.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// <inheritdoc cref="MVCViewSpan" path="/summary"/>
        /// </summary>
        protected MVCViewSpan _spnAdvancePayOtherDescriptionField;


        /// <summary>
        /// Builds the "Other:" label span, using one wrapper instance as help text, title and text.
        /// ParentElement takes whatever _tdAdvancePayOtherLabelCell holds at this moment, so this
        /// span is parented correctly only if that cell was created first.
        /// </summary>
        public virtual void InitializeAdvancePayOtherSpanElement()
        {
            if (_spnAdvancePayOtherSpan == null)
            {
                var text = new StringValueWrapper("Other:");

                // <Expression:MVCViewSpan var="_spnAdvancePayOtherSpan" id="spnAdvancePayOtherSpan">
                this._spnAdvancePayOtherSpan = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnAdvancePayOtherSpan")
                {
                    Controller = this,
                    Id = "spnAdvancePayOtherSpan",
                    ParentElement = _tdAdvancePayOtherLabelCell,
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                // Fix the sentences
                if (_spnAdvancePayOtherSpan.Text is StringFormatValueWrapper)
                {
                    // For formatted text, each format value becomes an entry with an empty
                    // MarkedParameterValue and its actual value, or an empty string when it has
                    // none. For example, two values, "A" and one without a value, give ActualValue
                    // "A" and "". The list is serialized into the data-sentencevalues attribute.
                    var sentenceValues = new List<object>();
                    var formatWrapper = _spnAdvancePayOtherSpan.Text as StringFormatValueWrapper;
                    foreach (var wrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            MarkedParameterValue = string.Empty,
                            ActualValue = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }

                    _spnAdvancePayOtherSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell spanning four columns. The cell is stored in its field before the
        /// description initializer runs, so the description span's ParentElement resolves to this
        /// cell.
        /// </summary>
        public virtual void InitializeAdvancePayOtherFieldCellElement()
        {
            if (_tdAdvancePayOtherFieldCell == null)
            {
                // <Expression:MVCViewTableCell var="_tdAdvancePayOtherFieldCell" id="tdAdvancePayOtherFieldCell" cssClassFixedValue="Field">
                this._tdAdvancePayOtherFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdAdvancePayOtherFieldCell",
                    CssClass = "Field",
                    ParentElement = _trAdvancePayOtherRow,
                    ColumnSpan = new IntValueWrapper(4)
                };
                // The collection is created here because the Add below needs it, and the child
                // initializer must run first so that the span field is set when it is added.
                _tdAdvancePayOtherFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAdvancePayOtherDescriptionFieldElement();
                _tdAdvancePayOtherFieldCell.ChildElements.Add(_spnAdvancePayOtherDescriptionField);
                // </Expression:MVCViewTableCell>
                _tdAdvancePayOtherFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }

        /// <summary>
        /// Builds the span that shows the advance-pay "Other" description. The span is visible only
        /// when AdvancePayOtherCheck has a value whose inner value is true. Both the ValueNode and
        /// IsVisible delegates go through CurrentNotice.Value and FinancialSettings.Value when they
        /// are evaluated, without the HasValue checks used below.
        /// </summary>
        public virtual void InitializeAdvancePayOtherDescriptionFieldElement()
        {
            if (_spnAdvancePayOtherDescriptionField == null)
            {
                // <Expression:MVCViewDataField var="_spnAdvancePayOtherDescriptionField" id="spnAdvancePayOtherDescriptionField">
                this._spnAdvancePayOtherDescriptionField = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnAdvancePayOtherDescriptionField",
                    ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherDescription,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherCheck.Value.Value),
                    ParentElement = _tdAdvancePayOtherFieldCell
                };
                // Text is taken once from the model. It is null when the notice, its financial
                // settings or the description is missing. For example, if
                // FinancialSettings.HasValue is false, Text is null and the sentence-value step
                // below is skipped.
                _spnAdvancePayOtherDescriptionField.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherDescription.HasValue ? Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherDescription : null;

                // Fix the sentences
                if (_spnAdvancePayOtherDescriptionField.Text is StringFormatValueWrapper)
                {
                    // Same sentence-value serialization as for the label span, applied to the
                    // description text when it is a format wrapper.
                    var sentenceValues = new List<object>();
                    var formatWrapper = _spnAdvancePayOtherDescriptionField.Text as StringFormatValueWrapper;
                    foreach (var wrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            MarkedParameterValue = string.Empty,
                            ActualValue = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    _spnAdvancePayOtherDescriptionField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Only an existing, enabled description node receives an identifier. The
                // identifier is named after the span's id, which ties the model node back to this
                // element, and a disabled node is left without one.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherDescription != null && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherDescription.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherDescription);
                    nodeId.Name = "spnAdvancePayOtherDescriptionField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayOtherDescription.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Builds the row's third cell, which has the Validation CSS class. It has no children and
        /// its parent is the "Other" row.
        /// </summary>
        public virtual void InitializeAdvancePayOtherRowCell3Element()
        {
            if (_trAdvancePayOtherRowTdCell3 == null)
            {
                // <Expression:MVCViewTableCell var="_trAdvancePayOtherRowTdCell3" id="trAdvancePayOtherRow_tdCell3" cssClassFixedValue="Validation">
                this._trAdvancePayOtherRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAdvancePayOtherRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trAdvancePayOtherRow
                };
                // </Expression:MVCViewTableCell>
            }
        }
        
        /// <summary>
        /// Builds the repayment plan row. It is visible only when AdvancePayments has a value that
        /// is true and FinancialSettingsDoc exists with a Name that has a value. The row is stored
        /// before its cells are built so that each cell's ParentElement is this row.
        /// </summary>
        public virtual void InitializeRepaymentPlanRowElement()
        {
            if (_trRepaymentPlanRow == null)
            {
                // <Expression:MVCViewTableRow var="_trRepaymentPlanRow" id="trRepaymentPlanRow" isVisibleQueryModel="(Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value &amp;&amp; Model.FinancialSettingsDoc.HasValue &amp;&amp; Model.FinancialSettingsDoc.Value.Name.HasValue)">
                this._trRepaymentPlanRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRepaymentPlanRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value && Model.FinancialSettingsDoc.HasValue && Model.FinancialSettingsDoc.Value.Name.HasValue),
                    ParentElement = _tblFinancialSettingsTable
                };
                // </Expression:MVCViewTableRow>
                _trRepaymentPlanRow.Cells = new MVCViewTableCellCollection();
                // Cells are added in the order label, field, validation. Each initializer runs
                // just before its Add so that the field being added is already set.
                InitializeRepaymentPlanLabelCellElement();
                _trRepaymentPlanRow.Cells.Add(_tdRepaymentPlanLabelCell);
                InitializeRepaymentPlanFieldCellElement();
                _trRepaymentPlanRow.Cells.Add(_tdRepaymentPlanFieldCell);
                InitializeRepaymentPlanRowCell3Element();
                _trRepaymentPlanRow.Cells.Add(_trRepaymentPlanRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell, which holds the repayment plan label. The cell is assigned before
        /// InitializeRepaymentPlanLabelElement runs, the collection exists before Add, and the
        /// label field is set by that call before it is added.
        /// </summary>
        public virtual void InitializeRepaymentPlanLabelCellElement()
        {
            if (_tdRepaymentPlanLabelCell == null)
            {
                // <Expression:MVCViewTableCell var="_tdRepaymentPlanLabelCell" id="tdRepaymentPlanLabelCell" cssClassFixedValue="Label">
                this._tdRepaymentPlanLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdRepaymentPlanLabelCell",
                    CssClass = "Label",
                    ParentElement = _trRepaymentPlanRow
                };
                _tdRepaymentPlanLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRepaymentPlanLabelElement();
                _tdRepaymentPlanLabelCell.ChildElements.Add(_lblRepaymentPlanLabel);
                // </Expression:MVCViewTableCell>
            }
        }
    }
}
