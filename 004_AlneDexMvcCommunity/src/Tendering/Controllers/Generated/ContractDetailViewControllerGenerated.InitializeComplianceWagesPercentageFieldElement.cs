/*
 * Lazily builds part of the contract detail view: a read-only numeric box showing the
 * compliance-wages percentage, plus the label cell, label and field cell for a start date. Each
 * initializer builds its element only while the backing field is null, so repeated calls reuse the
 * first instance. Cell initializers assign their own field before calling the child initializer,
 * which lets the child's ParentElement point at the new cell. The child is then added to the
 * cell's ChildElements. ParentElement values are read from the parent fields at call time, so
 * parents must be built first.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// The base class for the ContractDetailView controller.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
        /// <summary>
        /// Initialize the _nbxComplianceWagesPercentageField element and its settings
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageFieldElement() {
            // Skipping when already set keeps the method idempotent; later model changes reach the
            // box only through its delegates.
            if (_nbxComplianceWagesPercentageField == null) {
                // A single empty wrapper instance backs both HelpText and Title.
                StringValueWrapper title = new StringValueWrapper("");
                // ValueNode and IsVisible are lambdas, so they read the model when invoked. The
                // box shows only when ComplianceWages is non-null, has a value and is true, and
                // ComplianceWagesPercentageCheck also has a true value. IsEnabled is false, so the
                // box is display-only.
                _nbxComplianceWagesPercentageField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceWagesPercentageField") {
                    Controller = this,
                    Id = "nbxComplianceWagesPercentageField",
                    Name = "nbxComplianceWagesPercentageField",
                    ValueNode = () => (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage),
                    CssClass = "WidthPixel50 AlignTextRight",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.Value.Value) && (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.Value.Value))),
                    IsEnabled = false,
                    ParentElement = _tdComplianceWagesPercentageFieldCell,
                    HelpText = title,
                    Title = title
                };
                _nbxComplianceWagesPercentageField.MaskType = NumberDataMask.Decimal;
                // Value is a snapshot of the model node taken at initialization, separate from the
                // lazy ValueNode.
                _nbxComplianceWagesPercentageField.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage;
                // The model's own MinValue is used only when the node and its MinValue both exist
                // and hold a value. Otherwise the lower bound falls back to 0.
                if ((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue.HasValue)) {
                    _nbxComplianceWagesPercentageField.MinValue = (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue);
                } else {
                    _nbxComplianceWagesPercentageField.MinValue = new DecimalValueWrapper(0);
                }
                // The upper bound follows the same rule with a fallback of 100. A node with
                // neither bound therefore gets the range 0 to 100.
                if ((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue.HasValue)) {
                    _nbxComplianceWagesPercentageField.MaxValue = (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue);
                } else {
                    _nbxComplianceWagesPercentageField.MaxValue = new DecimalValueWrapper(100);
                }
                // The box uses two decimal digits, a fixed digit count, and no negative numbers,
                // in line with a percentage.
                _nbxComplianceWagesPercentageField.DecimalDigits = new ShortValueWrapper(2);
                _nbxComplianceWagesPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxComplianceWagesPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The node gets an identifier only when ContractDetail and FinancialSettings hold
                // values and the percentage node exists and is enabled. The identifier's Name
                // matches the box Id, tying the model node to this element.
                if (((Model.ContractDetail.HasValue && (Model.ContractDetail.Value.FinancialSettings.HasValue && (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage != null))) && (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage.IsEnabled))) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage);
                    nodeId.Name = "nbxComplianceWagesPercentageField";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesPercentage.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Initialize the _tdComplianceWagesStartDateLabelCell element and its settings
        /// </summary>
        public virtual void InitializeComplianceWagesStartDateLabelCellElement() {
            if (_tdComplianceWagesStartDateLabelCell == null) {
                // The cell is parented to whatever _trComplianceWagesPercentageRow holds at this
                // moment. It starts with an empty child collection.
                _tdComplianceWagesStartDateLabelCell = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tdComplianceWagesStartDateLabelCell",
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceWagesPercentageRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // If the label was built earlier, its initializer returns at once. That existing
                // label, with its earlier ParentElement, is then added here.
                InitializeComplianceWagesStartDateLabelElement();
                _tdComplianceWagesStartDateLabelCell.ChildElements.Add(_lblComplianceWagesStartDateLabel);
            }
        }
        /// <summary>
        /// Initialize the _lblComplianceWagesStartDateLabel element and its settings
        /// </summary>
        public virtual void InitializeComplianceWagesStartDateLabelElement() {
            if (_lblComplianceWagesStartDateLabel == null) {
                // One wrapper supplies HelpText, Title and Text. AssociatedElementId links the
                // label to the start-date box by that box's Id.
                StringValueWrapper title = new StringValueWrapper("Warranty Start Date");
                _lblComplianceWagesStartDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceWagesStartDateLabel") {
                    Controller = this,
                    Id = "lblComplianceWagesStartDateLabel",
                    ParentElement = _tdComplianceWagesStartDateLabelCell,
                    HelpText = title,
                    Title = title,
                    Text = title,
                    AssociatedElementId = "dtmbComplianceWagesStartDateBox"
                };
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty Text and its Value, or an empty string when it
                // has none. The list is serialized into the data-sentencevalues attribute.
                if ((_lblComplianceWagesStartDateLabel.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in (_lblComplianceWagesStartDateLabel.Text as StringFormatValueWrapper).Values) {
                        sentenceValues.Add(new {
                            Text = string.Empty, 
                            Value = ((value.HasValue ? value.Value : string.Empty))
                        });
                    }
                    _lblComplianceWagesStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initialize the _tdComplianceWagesStartDateFieldCell element and its settings
        /// </summary>
        public virtual void InitializeComplianceWagesStartDateFieldCellElement() {
            if (_tdComplianceWagesStartDateFieldCell == null) {
                // Same pattern as the label cell, parented to the same row field.
                _tdComplianceWagesStartDateFieldCell = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tdComplianceWagesStartDateFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceWagesPercentageRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The date box is built or reused first, then attached as this cell's only child.
                InitializeComplianceWagesStartDateBoxElement();
                _tdComplianceWagesStartDateFieldCell.ChildElements.Add(_dtmbComplianceWagesStartDateBox);
            }
        }
    }
}
