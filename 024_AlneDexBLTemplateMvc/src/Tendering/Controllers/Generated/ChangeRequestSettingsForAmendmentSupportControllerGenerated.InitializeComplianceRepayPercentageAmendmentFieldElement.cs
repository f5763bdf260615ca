/*
 * Lazily builds two elements of the amendment form: a numeric box bound to the compliance repay
 * percentage in the current amendment's financial settings, and a table cell holding the repay
 * start date label. Each initializer creates its element only while the backing field is still
 * null, configures it from the model and registers it with AddViewElementInstance, so later calls
 * reuse the first instance. Each element's parent is whatever
 * _tdComplianceRepayPercentageAmendmentFieldCell or _trComplianceRepayPercentageAmendmentRow holds
 * at call time, so those fields should be initialized first.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The controller that supports all GUI operations for amendment process on ProcurementProcedure profile on ChangeRequestSettingsForAmendment
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<Models.ProcedureEditModel>
    {

        /// <summary>
        /// Creates, configures and registers the percentage numeric box the first time it is
        /// called.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageAmendmentFieldElement()
        {
            /// Defined empty string which can be assigned to elements HelpText and Title properties
            IValueWrapper<string> emptyStr = new StringValueWrapper("");

            // Acts as the once-only guard: a second call finds the field set and changes nothing,
            // so model changes made later are not re-applied to the properties set here.
            if (this._nbxComplianceRepayPercentageAmendmentField == null)
            {
                // The ternary has lower precedence than the && chain, so the whole chain is its
                // condition. IsVisible is a delegate and is re-evaluated, showing the box only
                // when ComplianceRepayment and ComplianceRepayPercentageCheck are both true.
                // IsEnabled is computed once here: with repayment true, FinancialSettingsEditable
                // true and AdvancedContractManagementExpired false the box is enabled, but if the
                // expiry flag has no value it is disabled.
                this._nbxComplianceRepayPercentageAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceRepayPercentageAmendmentField")
                {
                    Controller = this,
                    Id = "nbxComplianceRepayPercentageAmendmentField",
                    Name = "nbxComplianceRepayPercentageAmendmentField",
                    ValueNode = () => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage,
                    CssClass = "WidthPixel150 AlignTextRight",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.HasValue
            && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment != null
            && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value
            && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.HasValue ? this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.Value.Value : false),
                    IsEnabled = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.HasValue
            && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment != null
            && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value
            && this.Model.FinancialSettingsEditable != null && this.Model.FinancialSettingsEditable.Value.HasValue && this.Model.FinancialSettingsEditable.Value.Value
            && this.Model.AdvancedContractManagementExpired.Value.HasValue ? !this.Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = this._tdComplianceRepayPercentageAmendmentFieldCell,
                    HelpText = emptyStr, 
                    Title = emptyStr}; // Default settings for help and title are clearing help and title
                // Restricts input to decimal numbers.
                this._nbxComplianceRepayPercentageAmendmentField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal;

                // Seeds the displayed value from the same model node that ValueNode points to.
                this._nbxComplianceRepayPercentageAmendmentField.Value = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage;

                // A minimum is applied only when the node defines one; otherwise MinValue is left
                // at the element's own default.
                if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage != null
            && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue != null
            && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue.HasValue)
                {
                    // Copies the node's minimum wrapper as it is.
                    this._nbxComplianceRepayPercentageAmendmentField.MinValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue;
                }

                // The node's maximum wins when it has one.
                if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage != null
            && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue != null
            && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue.HasValue)
                {
                    // Copies the node's maximum wrapper as it is.
                    this._nbxComplianceRepayPercentageAmendmentField.MaxValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue;
                }
                else
                {
                    // Without a node maximum the box is capped at 100, matching a percentage range
                    // of 0 to 100 together with the non-negative rule below.
                    this._nbxComplianceRepayPercentageAmendmentField.MaxValue = new DecimalValueWrapper(100);
                }

                // These three settings give the box two decimal digits, kept fixed, and reject
                // negative input.
                this._nbxComplianceRepayPercentageAmendmentField.DecimalDigits = new ShortValueWrapper(2);
                this._nbxComplianceRepayPercentageAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
                this._nbxComplianceRepayPercentageAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The node id is attached only when the amendment and its financial settings have
                // values and the percentage node exists and is enabled; a disabled node keeps
                // whatever NodeId it already had.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue
            && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage, null)
            && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage.IsEnabled)
                {
                    // Builds an identifier from the model node and names it after the box, so the
                    // node can be matched to this element by its Id.
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage);
                    nodeId.Name = "nbxComplianceRepayPercentageAmendmentField";
                    this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage.NodeId = nodeId;
                }

                // Registers the box under its name without the nbx prefix.
                this.AddViewElementInstance("ComplianceRepayPercentageAmendmentField", this._nbxComplianceRepayPercentageAmendmentField);
            }
        }

        /// <summary>
        /// Creates the label cell for the repay start date once, in the percentage row, and fills
        /// it with its label.
        /// </summary>
        public virtual void InitializeComplianceRepayStartDateAmendmentLabelCellElement()
        {
            if (this._tdComplianceRepayStartDateAmendmentLabelCell == null)
            {
                this._tdComplianceRepayStartDateAmendmentLabelCell = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdComplianceRepayStartDateAmendmentLabelCell", 
                    CssClass = "NoWrapText", 
                    ParentElement = this._trComplianceRepayPercentageAmendmentRow};
                // The child collection must exist before the label is added to it.
                this._tdComplianceRepayStartDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is initialized before being added, so the collection receives the
                // label field's current instance.
                this.InitializeComplianceRepayStartDateAmendmentLabelElement();
                this._tdComplianceRepayStartDateAmendmentLabelCell.ChildElements.Add(this._lblComplianceRepayStartDateAmendmentLabel);
                // Registration comes last, after the cell already holds its child.
                this.AddViewElementInstance("ComplianceRepayStartDateAmendmentLabelCell", this._tdComplianceRepayStartDateAmendmentLabelCell);
            }
        }
    }
}
