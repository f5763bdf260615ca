/*
 * Builds the view elements for one part of a tendering opportunity-detail form: a read-only
 * numeric box bound to the compliance works percentage, plus the table cells and the label for a
 * start date field. Each Initialize method builds its element only while its backing field is
 * null, so later calls reuse the same instance. A cell initializer assigns its own field first,
 * then calls its child's initializer and adds that child to ChildElements, so the child's
 * ParentElement already points at the new cell.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.Translator.Mvc.ViewElements;
using Fenlalio.CommonLibrary.Mvc.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Sets up the percentage box once: binding, visibility rule, mask, value bounds, digit
        /// rules and, when the model node allows it, the node identifier.
        /// </summary>
        public virtual void InitializeComplianceWorksPercentageFieldElement()
        {
            if (_nbxComplianceWorksPercentageField == null)
            {
                // A single empty-text wrapper is shared by HelpText and Title.
                var v_StringEmptyExpression_7 = new StringValueWrapper ("");
                _nbxComplianceWorksPercentageField = new MvcViewNumericBox (id: "Community.Tendering.OpportunityDetail.nbxComplianceWorksPercentageField") {
                    Controller = this,
                    Id = "nbxComplianceWorksPercentageField",
                    Name = "nbxComplianceWorksPercentageField",
                    ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage,
                    CssClass = "WidthPixel150 AlignTextRight",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    {
                        // Visibility is wrapped in a delegate, so the model is read when the
                        // wrapper is evaluated, not when the box is built. The box shows only when
                        // ComplianceWorksQuality is set and true and
                        // ComplianceWorksPercentageCheck has a value; then that check's stored
                        // flag decides.
                        if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.HasValue)
                        {
                            return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.Value.Value;
                        }
                        // Covers every other case, e.g. Quality true but the percentage check
                        // never set, which hides the box.
                        return false;
                    }),
                    IsEnabled = false,
                    ParentElement = _tdComplianceWorksPercentageFieldCell,
                    HelpText = v_StringEmptyExpression_7,
                    Title = v_StringEmptyExpression_7
                };
                // The two-decimal mask matches the DecimalDigits and FixedDecimalDigits settings
                // applied further down.
                _nbxComplianceWorksPercentageField.MaskType = NumberDataMask.Two_DecimalNumber;
                // Seeds the displayed value from the same model node that ValueNode points at.
                _nbxComplianceWorksPercentageField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage;
                if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue.HasValue)
                {
                    // A lower bound carried by the model node overrides the default.
                    _nbxComplianceWorksPercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue;
                }
                else
                {
                    // With no model minimum, the floor is decimal zero (the constructor's parts
                    // are all zero, with scale 0), which matches AllowNegativeValues being false.
                    _nbxComplianceWorksPercentageField.MinValue = new DecimalValueWrapper (value: new System.Decimal(0, 0, 0, false, 0));
                }

                if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue.HasValue)
                {
                    // A model upper bound overrides the default.
                    _nbxComplianceWorksPercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue;
                }
                else
                {
                    // With no model maximum the ceiling is 100, so an input such as 120 lies
                    // outside the range.
                    _nbxComplianceWorksPercentageField.MaxValue = new DecimalValueWrapper (value: decimal.Parse ("100"));
                }

                _nbxComplianceWorksPercentageField.DecimalDigits = new ShortValueWrapper (2);
                _nbxComplianceWorksPercentageField.AllowNegativeValues = new BooleanValueWrapper (false);
                // Together with the two-digit setting, a value is kept at exactly two decimals,
                // e.g. 12.5 becomes 12.50.
                _nbxComplianceWorksPercentageField.FixedDecimalDigits = new BooleanValueWrapper (true);
                // The node identifier is attached only when the percentage node exists and reports
                // itself enabled; otherwise NodeId is left as it was.
                if ((Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.IsEnabled))
                {
                    // The identifier wraps the model node and carries the element's name, which
                    // links the model value to this box.
                    var v_MVCViewElementNodeIdentifier_466 = new MVCViewElementNodeIdentifier (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage);
                    v_MVCViewElementNodeIdentifier_466.Name = "nbxComplianceWorksPercentageField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.NodeId = v_MVCViewElementNodeIdentifier_466;
                }
            }
        }

        /// <summary>
        /// Builds the cell in the compliance works percentage row that holds the start date label.
        /// </summary>
        public virtual void InitializeComplianceWorksStartDateLabelCellElement()
        {
            if (_tdComplianceWorksStartDateLabelCell == null)
            {
                _tdComplianceWorksStartDateLabelCell = new MVCViewTableCell () {
                    Controller = this,
                    Id = "tdComplianceWorksStartDateLabelCell",
                    ParentElement = _trComplianceWorksPercentageRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field is already assigned here, so the label's initializer picks it up
                // as ParentElement; the label is added to the cell only after it is built.
                InitializeComplianceWorksStartDateLabelElement ();
                _tdComplianceWorksStartDateLabelCell.ChildElements.Add (_lblComplianceWorksStartDateLabel);
            }
        }

        public virtual void InitializeComplianceWorksStartDateLabelElement()
        {
            if (_lblComplianceWorksStartDateLabel == null)
            {
                // This one wrapper supplies the label's help text, title and visible text.
                var v_StringEmptyExpression_343 = new StringValueWrapper ("Warranty Start Date");
                _lblComplianceWorksStartDateLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceWorksStartDateLabel") {
                    Controller = this,
                    Id = "lblComplianceWorksStartDateLabel",
                    ParentElement = _tdComplianceWorksStartDateLabelCell,
                    HelpText = v_StringEmptyExpression_343,
                    Title = v_StringEmptyExpression_343,
                    Text = v_StringEmptyExpression_343,
                    AssociatedElementId = "dtmbComplianceWorksStartDateBox"
                };
                // Runs only when the label text is a format wrapper; it then exports the format's
                // values for client use.
                if (_lblComplianceWorksStartDateLabel.Text is StringFormatValueWrapper)
                {
                    var v_List_504 = new List<object> ();
                    var stringFormatValues = _lblComplianceWorksStartDateLabel.Text as StringFormatValueWrapper;
                    foreach (var expressionWrapper in stringFormatValues.Values)
                    {
                        // Each format value becomes an entry with an empty Key, and its Value is
                        // an empty string when the wrapper holds no value.
                        v_List_504.Add (new { 
                            Key = string.Empty,
                            Value = expressionWrapper.HasValue ? expressionWrapper.Value : string.Empty
                        });
                    }
                    // The list is serialized as JSON into the data-sentencevalues HTML attribute.
                    _lblComplianceWorksStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute (v_List_504);
                }
            }
        }

        /// <summary>
        /// Builds the cell in the same row that holds the start date box, the element the label's
        /// AssociatedElementId names.
        /// </summary>
        public virtual void InitializeComplianceWorksStartDateFieldCellElement()
        {
            if (_tdComplianceWorksStartDateFieldCell == null)
            {
                _tdComplianceWorksStartDateFieldCell = new MVCViewTableCell () {
                    Controller = this,
                    Id = "tdComplianceWorksStartDateFieldCell",
                    ParentElement = _trComplianceWorksPercentageRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // As with the label cell, the box's initializer runs after the cell field is set,
                // and the box is added to ChildElements only afterwards.
                InitializeComplianceWorksStartDateBoxElement ();
                _tdComplianceWorksStartDateFieldCell.ChildElements.Add (_dtmbComplianceWorksStartDateBox);
            }
        }
    }
}
