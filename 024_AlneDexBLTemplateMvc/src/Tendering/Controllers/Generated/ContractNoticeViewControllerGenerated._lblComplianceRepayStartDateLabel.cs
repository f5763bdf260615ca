/*
 * Lazily builds three elements of the contract notice view: a read-only numeric box for the
 * compliance repayment percentage, the table cell that holds the start-date label, and that label.
 * Each initializer checks its backing field for null, so repeated calls reuse the element already
 * built. The cell initializer stores itself in its field before calling the label initializer,
 * then adds the label to its children, so the label picks up the cell as its parent. Values and
 * visibility come from Model.CurrentNotice's financial settings through lambdas and value
 * wrappers.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModel;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Translations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {

        /// <summary>
        /// Stays null until InitializeComplianceRepayStartDateLabelElement runs; that null check is
        /// what makes creation happen once.
        /// </summary>
        protected MVCViewLabel _lblComplianceRepayStartDateLabel;

        public virtual void InitializeComplianceRepayPercentageFieldElement() {
            if (_nbxComplianceRepayPercentageField == null) {
                StringValueWrapper titleStringValueWrapper = new StringValueWrapper("");
                MvcViewNumericBox temp1 = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceRepayPercentageField");
                temp1.Controller = this;
                temp1.Id = "nbxComplianceRepayPercentageField";
                temp1.Name = "nbxComplianceRepayPercentageField";
                // A lambda, so the box reads the model node whenever it asks for its value, not
                // only at creation.
                temp1.ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage;
                temp1.CssClass = "WidthPixel150 AlignTextRight";
                // && binds tighter than ?:, so the box shows only when ComplianceRepayment is true
                // and ComplianceRepayPercentageCheck has a value that is true; with
                // ComplianceRepayment true and the check null the result is false and the box
                // stays hidden.
                temp1.IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.Value == true && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.HasValue ? this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.Value == true : false));
                // Always disabled, so the box only displays the percentage.
                temp1.IsEnabled = false;
                // Reads the cell field at this moment; if that cell has not been initialized yet,
                // the parent is null.
                temp1.ParentElement = this._tdComplianceRepayPercentageFieldCell;
                // One empty wrapper is shared by help text and title.
                temp1.HelpText = titleStringValueWrapper;
                temp1.Title = titleStringValueWrapper;
                this._nbxComplianceRepayPercentageField = temp1;
                _nbxComplianceRepayPercentageField.MaskType = NumberDataMask.DecimalNumber;
                // Set from the same node that ValueNode returns, so the box has a value before the
                // lambda is first read.
                _nbxComplianceRepayPercentageField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage;
                // Bounds carried by the model node win; otherwise the range falls back to 0
                // through 100.
                if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue.HasValue) {
                    _nbxComplianceRepayPercentageField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue;
                } else {
                    _nbxComplianceRepayPercentageField.MinValue = new DecimalValueWrapper(0);
                }
                if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue.HasValue) {
                    _nbxComplianceRepayPercentageField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue;
                } else {
                    _nbxComplianceRepayPercentageField.MaxValue = new DecimalValueWrapper(100);
                }
                // Two decimal digits, fixed, and no negative values, matching the non-negative
                // default range.
                _nbxComplianceRepayPercentageField.DecimalDigits = new ShortValueWrapper(2);
                _nbxComplianceRepayPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxComplianceRepayPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The node id is set only when the notice and its settings have values and the
                // node is enabled; it ties the model node to the box by the name
                // nbxComplianceRepayPercentageField.
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.IsEnabled == true) {
                    MVCViewElementNodeIdentifier tempId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage);
                    tempId.Name = "nbxComplianceRepayPercentageField";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.NodeId = tempId;
                }
            }
        }

        /// <summary>
        /// Builds the cell and, through it, the label, so calling this is enough to get both.
        /// </summary>
        public virtual void InitializeComplianceRepayStartDateLabelCellElement() {
            if (_tdComplianceRepayStartDateLabelCell == null) {
                MVCViewTableCell temp2 = new MVCViewTableCell((string)null);
                temp2.Controller = this;
                temp2.Id = "tdComplianceRepayStartDateLabelCell";
                temp2.ParentElement = this._trComplianceRepayPercentageRow;
                // Assigned before the label initializer runs, because the label reads this field
                // to set its ParentElement.
                this._tdComplianceRepayStartDateLabelCell = temp2;
                // A new collection replaces any earlier one, so the label is the only child added
                // here.
                _tdComplianceRepayStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceRepayStartDateLabelElement();
                _tdComplianceRepayStartDateLabelCell.ChildElements.Add(_lblComplianceRepayStartDateLabel);
            }
        }

        public virtual void InitializeComplianceRepayStartDateLabelElement() {
            if (_lblComplianceRepayStartDateLabel == null) {
                // One fixed English string serves as help text, title and visible text.
                StringValueWrapper titleStringValueWrapper = new StringValueWrapper("Warranty Start Date");
                MVCViewLabel temp3 = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceRepayStartDateLabel");
                temp3.Controller = this;
                temp3.Id = "lblComplianceRepayStartDateLabel";
                temp3.ParentElement = this._tdComplianceRepayStartDateLabelCell;
                temp3.HelpText = titleStringValueWrapper;
                temp3.Title = titleStringValueWrapper;
                temp3.Text = titleStringValueWrapper;
                // Links the label by id to the start date box, dtmbComplianceRepayStartDateBox.
                temp3.AssociatedElementId = "dtmbComplianceRepayStartDateBox";
                this._lblComplianceRepayStartDateLabel = temp3;
                // Runs only when Text holds a StringFormatValueWrapper; each format value becomes
                // an entry with an empty key and its text, or an empty string if it has none. For
                // values "A" and a missing one the list is [{Key:"",Value:"A"},{Key:"",Value:""}],
                // serialized into the data-sentencevalues attribute.
                if (this._lblComplianceRepayStartDateLabel.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValue = this._lblComplianceRepayStartDateLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValue.Values) {
                        sentenceValues.Add(new { Key = String.Empty, Value = (value.HasValue ? value.Value : String.Empty) });
                    }
                    this._lblComplianceRepayStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

    }

}
