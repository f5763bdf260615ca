/*
 * Builds, on first use, part of the view-element tree for the amendment financial settings form: a
 * date box for the compliance works end date, a third cell in the compliance works value row, and
 * the compliance service quality row with its label cell. Each Initialize method does work only
 * while its backing field is null, so later calls reuse the stored instance. Each one sets
 * controller, id and parent, stores the element in its field, and registers it through
 * AddViewElementInstance under a key. Container methods call their child initializers and then add
 * the filled fields to their collections.
 */
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Translator;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Controllers.Tendering;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;


// generated code 

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
	/// Class that implements the controller for ChangeRequestSettingsForAmendment
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
        public virtual void InitializeComplianceWorksEndDateAmendmentBoxElement()
        {
            // The null check makes this method idempotent: once the field is set, a second call
            // returns without building or registering anything.
            if (_dtmbComplianceWorksEndDateAmendmentBox == null) {
                // One empty wrapper is shared by HelpText and Title below, so both start as the
                // same empty text.
                StringValueWrapper cvt = new StringValueWrapper("");
                ChangeRequestSettingsForAmendmentSupportControllerGenerated codeBehindController = this;
                MVCViewDateTimeBox viewElement = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceWorksEndDateAmendmentBox");
                viewElement.Controller = this;
                viewElement.Id = "dtmbComplianceWorksEndDateAmendmentBox";
                viewElement.Name = "dtmbComplianceWorksEndDateAmendmentBox";
                // ValueNode is a delegate, so the model node is looked up each time it is invoked,
                // unlike Value further down, which is read once here.
                viewElement.ValueNode = () =>
                     Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksEndDate;
                // Visibility is wrapped in a delegate and re-evaluated against the current model:
                // the box shows only when ComplianceWorksQuality has a value and that inner value
                // is true. The HasValue test comes first, so the inner value is not read when the
                // flag is unset.
                viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value))));
                // Enabled state is computed once, at construction. All of these must hold:
                // ComplianceWorksQuality is true, FinancialSettingsEditable is non-null and true,
                // and AdvancedContractManagementExpired has a value that is false. For example,
                // quality true, editable true and expired false gives enabled; expired true gives
                // disabled. Short-circuiting means the final negation is reached only after
                // Expired.Value.HasValue was confirmed.
                viewElement.IsEnabled = ((this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality != null && ((this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksQuality.Value.Value && this.Model.FinancialSettingsEditable != null) && ((this.Model.FinancialSettingsEditable.Value.HasValue && (this.Model.FinancialSettingsEditable.Value.Value && this.Model.AdvancedContractManagementExpired.Value.HasValue)))))) && !this.Model.AdvancedContractManagementExpired.Value.Value);
                viewElement.ParentElement = _tdComplianceWorksEndDateAmendmentFieldCell;
                viewElement.HelpText = cvt;
                viewElement.Title = cvt;
                // This is a snapshot of the node taken at initialization. Later model changes
                // reach the box only through ValueNode.
                viewElement.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksEndDate;
                viewElement.TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode;
                // The field is assigned before the label and the working-hours check, so both
                // operate on the stored instance.
                this._dtmbComplianceWorksEndDateAmendmentBox = viewElement;
                _dtmbComplianceWorksEndDateAmendmentBox.AssociatedLabel = _lblComplianceWorksEndDateAmendmentLabel;
                // ValidateWorkingHours is called once, here. Its boolean result is wrapped as a
                // fixed value, keyed by the model path with underscores in place of dots.
                _dtmbComplianceWorksEndDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceWorksEndDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceWorksEndDate"));
                // An identifier is attached only when the amendment and financial settings have
                // values and the end-date node exists and is enabled. Otherwise the node keeps
                // whatever NodeId it already had.
                if ((this.Model.CurrentAmendment.HasValue && (this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && !object.ReferenceEquals((object)this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksEndDate, null))) && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksEndDate.IsEnabled)
                {
                    // The identifier wraps the model node itself. Its name adds a _txt suffix to
                    // the box name, and its sentence code points at the label's code rather than
                    // the box's.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksEndDate);
                    nodeId.Name = "dtmbComplianceWorksEndDateAmendmentBox_txt";
                    nodeId.Label = new StringValueWrapper("Warranty End Date");
                    nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceWorksEndDateAmendmentLabel");
                    this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksEndDate.NodeId = nodeId;
                }
                // Registration happens last, after the element is fully configured and stored.
                AddViewElementInstance("ComplianceWorksEndDateAmendmentBox", _dtmbComplianceWorksEndDateAmendmentBox);
            }
        }
        public virtual void InitializeComplianceWorksValueAmendmentRowCell3Element()
        {
            // This uses the same null guard as the other initializers, so the cell is created and
            // registered at most once per controller instance.
            if (_trComplianceWorksValueAmendmentRowTdCell3 == null) {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated codeBehindController = this;
                MVCViewTableCell viewElement = new MVCViewTableCell(null);
                viewElement.Controller = this;
                viewElement.Id = "trComplianceWorksValueAmendmentRow_tdCell3";
                // This cell has a Validation CSS class and no child elements. Its parent is the
                // compliance works value row field, which is read here as it currently stands.
                viewElement.CssClass = "Validation";
                viewElement.ParentElement = _trComplianceWorksValueAmendmentRow;
                this._trComplianceWorksValueAmendmentRowTdCell3 = viewElement;
                AddViewElementInstance("ComplianceWorksValueAmendmentRowCell3", _trComplianceWorksValueAmendmentRowTdCell3);
            }
        }
        public virtual void InitializeComplianceServiceQualityAmendmentRowElement()
        {
            if (_trComplianceServiceQualityAmendmentRow == null) {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated codeBehindController = this;
                MVCViewTableRow viewElement = new MVCViewTableRow(null);
                viewElement.Controller = this;
                viewElement.Id = "trComplianceServiceQualityAmendmentRow";
                // The row is visible only when both the Warranties and Compliance flags have
                // values that are true. Each flag's HasValue is checked before its inner value,
                // and the delegate re-reads the model on every evaluation.
                viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value)) && ((this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value)))));
                viewElement.ParentElement = _tblFinancialSettingsAmendmentTable;
                // The row is stored before its cells are built, so each cell initializer that sets
                // ParentElement from this field sees the row rather than null.
                this._trComplianceServiceQualityAmendmentRow = viewElement;
                // Cells are added in a fixed order: label cell, field cell, then the third cell.
                // Each is initialized immediately before it is added, so no null field enters the
                // collection through a skipped initializer.
                _trComplianceServiceQualityAmendmentRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceServiceQualityAmendmentLabelCellElement();
                _trComplianceServiceQualityAmendmentRow.Cells.Add(_tdComplianceServiceQualityAmendmentLabelCell);
                InitializeComplianceServiceQualityAmendmentFieldCellElement();
                _trComplianceServiceQualityAmendmentRow.Cells.Add(_tdComplianceServiceQualityAmendmentFieldCell);
                InitializeComplianceServiceQualityAmendmentRowCell3Element();
                _trComplianceServiceQualityAmendmentRow.Cells.Add(_trComplianceServiceQualityAmendmentRowTdCell3);
                AddViewElementInstance("ComplianceServiceQualityAmendmentRow", _trComplianceServiceQualityAmendmentRow);
            }
        }
        public virtual void InitializeComplianceServiceQualityAmendmentLabelCellElement()
        {
            if (_tdComplianceServiceQualityAmendmentLabelCell == null) {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated codeBehindController = this;
                MVCViewTableCell viewElement = new MVCViewTableCell(null);
                viewElement.Controller = this;
                viewElement.Id = "tdComplianceServiceQualityAmendmentLabelCell";
                viewElement.CssClass = "Label";
                // This relies on the row field already being set. When called from the row
                // initializer it is; when called directly first, the parent is whatever the field
                // holds at that moment.
                viewElement.ParentElement = _trComplianceServiceQualityAmendmentRow;
                this._tdComplianceServiceQualityAmendmentLabelCell = viewElement;
                // The label cell's only child is the compliance service quality checkbox. It is
                // built by its own initializer and added once the field is set.
                _tdComplianceServiceQualityAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceServiceQualityAmendmentCBElement();
                _tdComplianceServiceQualityAmendmentLabelCell.ChildElements.Add(_chkComplianceServiceQualityAmendmentCB);
                AddViewElementInstance("ComplianceServiceQualityAmendmentLabelCell", _tdComplianceServiceQualityAmendmentLabelCell);
            }
        }
    }
}
