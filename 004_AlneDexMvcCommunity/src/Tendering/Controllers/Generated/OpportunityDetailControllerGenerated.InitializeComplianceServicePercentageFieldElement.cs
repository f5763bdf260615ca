/*
 * Builds, on first request, the view elements for part of an opportunity detail form: a read-only
 * numeric box for the compliance service percentage, and the label and field table cells for the
 * compliance service start date. Each Initialize method creates its element only while the backing
 * field is still null, so repeated calls reuse the first instance. A cell initializer creates the
 * cell, calls its child's initializer and then adds that child to the cell. Each child reads its
 * parent field through ParentElement when it is built, so a child created before its parent would
 * get a null parent.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Usings

    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MetaModels.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Enumerations;
    using AlneDex.Services.Community.Contracts.Interfaces;

    using StarterSTSLib;

    #endregion

    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        public virtual void InitializeComplianceServicePercentageFieldElement()
        {
            if (_nbxComplianceServicePercentageField == null)
            {
                StringValueWrapper blankString = new StringValueWrapper("");
                // ValueNode and IsVisible are delegates, so they read the model each time they are
                // evaluated. The box is visible only when ComplianceServiceQuality has a value
                // that is true and ComplianceServicePercentageCheck also has a value that is true.
                // A missing check counts as false, so quality true with no check hides the box.
                // IsEnabled false keeps it read-only.
                _nbxComplianceServicePercentageField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceServicePercentageField"){Controller = this, Id = "nbxComplianceServicePercentageField", Name = "nbxComplianceServicePercentageField", ValueNode = () =>
                            Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage
                         , CssClass = "WidthPixel150 AlignTextRight", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value && (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.HasValue ? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.Value.Value : false)), IsEnabled = false, ParentElement = _tdComplianceServicePercentageFieldCell, HelpText = blankString, Title = blankString};
                _nbxComplianceServicePercentageField.MaskType = NumberDataMask.Numeric;
                // Value is taken once at creation, unlike ValueNode, which is read through its
                // delegate.
                _nbxComplianceServicePercentageField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage;
                // The node's own MinValue is used only when the node and its MinValue exist and
                // MinValue has a value. Otherwise the minimum falls back to 0, so a node without a
                // minimum gets a 0 lower bound.
                _nbxComplianceServicePercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue.HasValue ? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue : new DecimalValueWrapper(0);
                // The same rule applies to the maximum, with 100 as the fallback, so an unbounded
                // node is limited to the 0 to 100 percentage range.
                _nbxComplianceServicePercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue.HasValue ? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue : new DecimalValueWrapper(100);
                // Values use two decimal digits, set as fixed, and negative input is not allowed.
                _nbxComplianceServicePercentageField.DecimalDigits = new ShortValueWrapper(2);
                _nbxComplianceServicePercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxComplianceServicePercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                //<ControllerGeneratedElementAfterInitialize id=":E45">
                if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.IsEnabled)
                {
                    // This runs only when the notice and financial settings are present and the
                    // percentage node is enabled. It tags the model node with an identifier named
                    // after this box, which ties the node to the element id
                    // "nbxComplianceServicePercentageField".
                    MVCViewElementNodeIdentifier ComplianceServicePercentageViewNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage);
                    ComplianceServicePercentageViewNodeIdentifier.Name = "nbxComplianceServicePercentageField";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServicePercentage.NodeId = ComplianceServicePercentageViewNodeIdentifier;
                }
//</ControllerGeneratedElementAfterInitialize>
            }
        }

        public virtual void InitializeComplianceServiceStartDateLabelCellElement()
        {
            if (_tdComplianceServiceStartDateLabelCell == null)
            {
                // The cell belongs to the percentage row, so it is built from
                // _trComplianceServicePercentageRow as it stands at this moment.
                _tdComplianceServiceStartDateLabelCell = new MVCViewTableCell(null){Controller = this, Id = "tdComplianceServiceStartDateLabelCell", ParentElement = _trComplianceServicePercentageRow};
                _tdComplianceServiceStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //<ControllerGeneratedElementAfterInitialize id=":E6F">
                InitializeComplianceServiceStartDateLabelElement();
                // The label initializer runs first, so the label field is set before it is added
                // to the cell.
                _tdComplianceServiceStartDateLabelCell.ChildElements.Add(_lblComplianceServiceStartDateLabel);
//</ControllerGeneratedElementAfterInitialize>
            }
        }

        public virtual void InitializeComplianceServiceStartDateLabelElement()
        {
            if (_lblComplianceServiceStartDateLabel == null)
            {
                // One wrapper serves as help text, title and visible text.
                StringValueWrapper displayValue = new StringValueWrapper("Warranty Start Date");
                // AssociatedElementId points the label at the start date box by that box's id.
                _lblComplianceServiceStartDateLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceServiceStartDateLabel"){Controller = this, Id = "lblComplianceServiceStartDateLabel", ParentElement = _tdComplianceServiceStartDateLabelCell, HelpText = displayValue, Title = displayValue, Text = displayValue, AssociatedElementId = "dtmbComplianceServiceStartDateBox"};
                //<ControllerGeneratedElementAfterInitialize id=":E6P">
                if(_lblComplianceServiceStartDateLabel.Text is StringFormatValueWrapper)
                {
                    // This branch runs only when Text is a StringFormatValueWrapper. Each format
                    // value becomes an entry with an empty Label and the value itself, or an empty
                    // string when the value has none.
                    var sentenceValues = new List<object>();
                    var sentenceWrapper = _lblComplianceServiceStartDateLabel.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceWrapper.Values)
                        sentenceValues.Add(new { Label = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    // The entries are serialized into the data-sentencevalues HTML attribute.
                    _lblComplianceServiceStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
//</ControllerGeneratedElementAfterInitialize>
            }
        }

        public virtual void InitializeComplianceServiceStartDateFieldCellElement()
        {
            if (_tdComplianceServiceStartDateFieldCell == null)
            {
                // This follows the label cell's pattern, under the same percentage row.
                _tdComplianceServiceStartDateFieldCell = new MVCViewTableCell(null){Controller = this, Id = "tdComplianceServiceStartDateFieldCell", ParentElement = _trComplianceServicePercentageRow};
                _tdComplianceServiceStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //<ControllerGeneratedElementAfterInitialize id=":E7J">
                InitializeComplianceServiceStartDateBoxElement();
                // The start date box is initialized just before this, so its field is set when it
                // is added to the cell.
                _tdComplianceServiceStartDateFieldCell.ChildElements.Add(_dtmbComplianceServiceStartDateBox);
//</ControllerGeneratedElementAfterInitialize>
            }
        }

    }
}
